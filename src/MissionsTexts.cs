/*
 * Builds a 53-slot table of two-line mission captions each time Start runs, and localizes it to
 * the device language. Start first fills mText with blank localizeMissions entries, then writes an
 * English caption into every slot, then runs a chain of separate language checks that each rewrite
 * all 53 slots with their own translation. The checks are independent ifs, so when two apply the
 * later one wins; only the Chinese check can apply alongside another, because it also reads a
 * saved "language" preference. A slot's index identifies its mission, not the order of the writes,
 * and every language block uses the same 53 indices.
 */
using System;
using Boo.Lang.Runtime;
using UnityScript.Lang;

/// <summary>
/// Unity component whose only state is mText. The table exists only after Start has run. A caller
/// that reads mText before then sees the field's earlier value, not a caption. A caller that reads
/// it after a second Start sees a freshly built table, because Start never adds to an existing one.
/// </summary>
[Serializable]
public class MissionsTexts : UnityEngine.MonoBehaviour
{
	/// <summary>
	/// Caption table indexed by mission slot 0 to 52, with one localizeMissions per slot, each
	/// carrying line1 and line2. UnityScript.Lang.Array stores its elements as object, so every
	/// read in Start goes through a type test and a cast before a field can be set. Start assigns a
	/// brand-new Array here, so anything the field held before is dropped, not merged.
	/// </summary>
	public UnityScript.Lang.Array mText;

	/// <summary>
	/// Does no setup of its own. mText is first assigned in Start, so between construction and
	/// Start the field keeps its default value.
	/// </summary>
	public MissionsTexts()
	{
	}

	/// <summary>
	/// Rebuilds mText in three phases: 53 blank entries, then an English caption for every slot,
	/// then language overrides. The overrides are chosen from
	/// UnityEngine.Application.systemLanguage and, for Chinese only, also from PlayerPrefs. Unity
	/// calls Start once before the component's first Update. Calling it again repeats all three
	/// phases and re-reads both the system language and the saved preference, so a changed
	/// "language" preference only shows up after the next call.
	/// </summary>
	public virtual void Start()
	{
		// Starting from an empty Array is what makes the loop below produce exactly indices 0 to
		// 52. Every later write assumes that count and that layout.
		mText = new UnityScript.Lang.Array();
		int num = 0;
		// The checked context makes num + 1 throw on integer overflow instead of wrapping. The
		// loop stops at 53, far below that limit, so the context never changes the result.
		checked
		{
			num = 0;
			while (true)
			{
				// The loop runs for num = 0 through 52 and stops when num reaches 53. That is 53
				// passes with one Add each, so the element at index i is the object added on pass
				// i.
				int num2 = num;
				// 53 is the number of caption slots, and every later index must lie below it.
				// Adding a mission takes three matching changes: raise this bound, add a default
				// English write for the new index, and add a write for it in each language block.
				// Without the last step, the new slot keeps English text in some languages;
				// without the default write, it keeps empty lines on devices with no block of
				// their own.
				int num3 = 53;
				if (num2 >= num3)
				{
					break;
				}
				// Each pass creates its own object with both lines empty, so all 53 slots are
				// distinct instances. A write to one slot never shows up in another, even where
				// two slots end up with the same text. For example, after the loop mText holds 53
				// elements, and mText[52] is a different object from mText[0] although both start
				// with empty lines.
				mText.Add(new localizeMissions
				{
					line1 = string.Empty,
					line2 = string.Empty
				});
				num = num + 1;
			}
		}
		// Phase two, the English defaults. Every slot from 0 to 52 is written exactly once in this
		// run of writes, so a device whose language has no block below, for example Dutch, ends
		// with these captions. Slot 0 holds the Story Mode trailer mission.
		object obj = mText[0];
		// Indexing the Array returns object. Every element was added as localizeMissions just
		// above, so this test is true and the conversion is skipped; that branch only matters if
		// something else had stored a different type in the slot. The same read, test, convert and
		// cast pattern wraps every single write in this method.
		if (!(obj is localizeMissions))
		{
			// RuntimeServices.Coerce asks the Boo runtime to convert the value to
			// localizeMissions. The cast that follows succeeds only if the value it returns is a
			// localizeMissions.
			obj = RuntimeServices.Coerce(obj, typeof(localizeMissions));
		}
		// The local reuses the type's own name; in the is tests and typeof expressions that
		// follow, the name still denotes the type. Setting fields through this reference changes
		// the object already stored in mText. That depends on localizeMissions being a reference
		// type: a struct would be unboxed into a copy here, and the new text would never reach the
		// table.
		localizeMissions localizeMissions = (localizeMissions)obj;
		localizeMissions.line1 = "Watch the Story Mode";
		localizeMissions.line2 = "trailer on Store";
		// Single-race shoe series: slots 1, 6, 34 and 45 hold the 10, 25, 45 and 50 shoe targets.
		// The indices do not follow target order, and slot 45 is written much further down, after
		// the power-up unlocks. To find a caption, search for its index rather than reading the
		// writes in sequence.
		object obj2 = mText[1];
		if (!(obj2 is localizeMissions))
		{
			obj2 = RuntimeServices.Coerce(obj2, typeof(localizeMissions));
		}
		localizeMissions = (localizeMissions)obj2;
		localizeMissions.line1 = "Collect 10 shoes";
		localizeMissions.line2 = "in a single race";
		object obj3 = mText[6];
		if (!(obj3 is localizeMissions))
		{
			obj3 = RuntimeServices.Coerce(obj3, typeof(localizeMissions));
		}
		localizeMissions = (localizeMissions)obj3;
		localizeMissions.line1 = "Collect 25 shoes";
		localizeMissions.line2 = "in a single race";
		object obj4 = mText[34];
		if (!(obj4 is localizeMissions))
		{
			obj4 = RuntimeServices.Coerce(obj4, typeof(localizeMissions));
		}
		localizeMissions = (localizeMissions)obj4;
		localizeMissions.line1 = "Collect 45 shoes";
		localizeMissions.line2 = "in a single race";
		// Single-race coin series at slots 2, 10, 20 and 37, for 50, 250, 300 and 500 coins. Slot
		// 37 and slot 4 share the line1 text "Collect 500 coins"; only line2 tells the single-race
		// version from the lifetime version.
		object obj5 = mText[2];
		if (!(obj5 is localizeMissions))
		{
			obj5 = RuntimeServices.Coerce(obj5, typeof(localizeMissions));
		}
		localizeMissions = (localizeMissions)obj5;
		localizeMissions.line1 = "Collect 50 coins";
		localizeMissions.line2 = "in a single race";
		object obj6 = mText[10];
		if (!(obj6 is localizeMissions))
		{
			obj6 = RuntimeServices.Coerce(obj6, typeof(localizeMissions));
		}
		localizeMissions = (localizeMissions)obj6;
		localizeMissions.line1 = "Collect 250 coins";
		localizeMissions.line2 = "in a single race";
		object obj7 = mText[20];
		if (!(obj7 is localizeMissions))
		{
			obj7 = RuntimeServices.Coerce(obj7, typeof(localizeMissions));
		}
		localizeMissions = (localizeMissions)obj7;
		localizeMissions.line1 = "Collect 300 coins";
		localizeMissions.line2 = "in a single race";
		object obj8 = mText[37];
		if (!(obj8 is localizeMissions))
		{
			obj8 = RuntimeServices.Coerce(obj8, typeof(localizeMissions));
		}
		localizeMissions = (localizeMissions)obj8;
		localizeMissions.line1 = "Collect 500 coins";
		localizeMissions.line2 = "in a single race";
		// Pickup-free distance missions come in two pairs. Slots 11 and 27 forbid coins over 600
		// and 900 m; slots 22 and 39 forbid shoes over 500 and 800 m. In every block, the 900 and
		// 800 m entries are written later, after the power-up unlocks.
		object obj9 = mText[11];
		if (!(obj9 is localizeMissions))
		{
			obj9 = RuntimeServices.Coerce(obj9, typeof(localizeMissions));
		}
		localizeMissions = (localizeMissions)obj9;
		localizeMissions.line1 = "Run 600 meters whithout";
		localizeMissions.line2 = "pick up coins";
		object obj10 = mText[22];
		if (!(obj10 is localizeMissions))
		{
			obj10 = RuntimeServices.Coerce(obj10, typeof(localizeMissions));
		}
		localizeMissions = (localizeMissions)obj10;
		localizeMissions.line1 = "Run 500 meters whithout";
		localizeMissions.line2 = "collect shoes";
		// Slot 21 is the only slide mission and has no higher tier. The single-race distance
		// series starts right after it.
		object obj11 = mText[21];
		if (!(obj11 is localizeMissions))
		{
			obj11 = RuntimeServices.Coerce(obj11, typeof(localizeMissions));
		}
		localizeMissions = (localizeMissions)obj11;
		localizeMissions.line1 = "Slide 200 meters";
		localizeMissions.line2 = "in a single race";
		// Single-race distance series at slots 3, 23, 25 and 48, for 1500, 2500, 4000 and 5200 m.
		// Slot 25 and slot 12 both name 4000 m; their line2 values, "in a single race" versus "in
		// total", are the only difference between the two English captions.
		object obj12 = mText[3];
		if (!(obj12 is localizeMissions))
		{
			obj12 = RuntimeServices.Coerce(obj12, typeof(localizeMissions));
		}
		localizeMissions = (localizeMissions)obj12;
		localizeMissions.line1 = "Run 1500 meters";
		localizeMissions.line2 = "in a single race";
		object obj13 = mText[23];
		if (!(obj13 is localizeMissions))
		{
			obj13 = RuntimeServices.Coerce(obj13, typeof(localizeMissions));
		}
		localizeMissions = (localizeMissions)obj13;
		localizeMissions.line1 = "Run 2500 meters";
		localizeMissions.line2 = "in a single race";
		object obj14 = mText[25];
		if (!(obj14 is localizeMissions))
		{
			obj14 = RuntimeServices.Coerce(obj14, typeof(localizeMissions));
		}
		localizeMissions = (localizeMissions)obj14;
		localizeMissions.line1 = "Run 4000 meters";
		localizeMissions.line2 = "in a single race";
		object obj15 = mText[48];
		if (!(obj15 is localizeMissions))
		{
			obj15 = RuntimeServices.Coerce(obj15, typeof(localizeMissions));
		}
		localizeMissions = (localizeMissions)obj15;
		localizeMissions.line1 = "Run 5200 meters";
		localizeMissions.line2 = "in a single race";
		// Lifetime distance series at slots 12, 35, 47 and 49, covering 4000, 10000, 40000 and
		// 120000 m. Each tier is 2.5, 4 and 3 times the one before it, so the largest target is 30
		// times the smallest.
		object obj16 = mText[12];
		if (!(obj16 is localizeMissions))
		{
			obj16 = RuntimeServices.Coerce(obj16, typeof(localizeMissions));
		}
		localizeMissions = (localizeMissions)obj16;
		localizeMissions.line1 = "Run 4000 meters";
		localizeMissions.line2 = "in total";
		object obj17 = mText[35];
		if (!(obj17 is localizeMissions))
		{
			obj17 = RuntimeServices.Coerce(obj17, typeof(localizeMissions));
		}
		localizeMissions = (localizeMissions)obj17;
		localizeMissions.line1 = "Run 10000 meters";
		localizeMissions.line2 = "in total";
		object obj18 = mText[47];
		if (!(obj18 is localizeMissions))
		{
			obj18 = RuntimeServices.Coerce(obj18, typeof(localizeMissions));
		}
		localizeMissions = (localizeMissions)obj18;
		localizeMissions.line1 = "Run 40000 meters";
		localizeMissions.line2 = "in total";
		object obj19 = mText[49];
		if (!(obj19 is localizeMissions))
		{
			obj19 = RuntimeServices.Coerce(obj19, typeof(localizeMissions));
		}
		localizeMissions = (localizeMissions)obj19;
		localizeMissions.line1 = "Run 120000 meters";
		localizeMissions.line2 = "in total";
		// Lifetime coin series at slots 4, 13 and 24, for 500, 2000 and 5000 coins, each with the
		// "in total" qualifier as line2.
		object obj20 = mText[4];
		if (!(obj20 is localizeMissions))
		{
			obj20 = RuntimeServices.Coerce(obj20, typeof(localizeMissions));
		}
		localizeMissions = (localizeMissions)obj20;
		localizeMissions.line1 = "Collect 500 coins";
		localizeMissions.line2 = "in total";
		object obj21 = mText[13];
		if (!(obj21 is localizeMissions))
		{
			obj21 = RuntimeServices.Coerce(obj21, typeof(localizeMissions));
		}
		localizeMissions = (localizeMissions)obj21;
		localizeMissions.line1 = "Collect 2000 coins";
		localizeMissions.line2 = "in total";
		object obj22 = mText[24];
		if (!(obj22 is localizeMissions))
		{
			obj22 = RuntimeServices.Coerce(obj22, typeof(localizeMissions));
		}
		localizeMissions = (localizeMissions)obj22;
		localizeMissions.line1 = "Collect 5000 coins";
		localizeMissions.line2 = "in total";
		// Lifetime shoe series at slots 14, 26 and 36, for 250, 500 and 650 shoes. The step from
		// 500 to 650 is smaller than the earlier step from 250 to 500.
		object obj23 = mText[14];
		if (!(obj23 is localizeMissions))
		{
			obj23 = RuntimeServices.Coerce(obj23, typeof(localizeMissions));
		}
		localizeMissions = (localizeMissions)obj23;
		localizeMissions.line1 = "Collect 250 shoes";
		localizeMissions.line2 = "in total";
		object obj24 = mText[26];
		if (!(obj24 is localizeMissions))
		{
			obj24 = RuntimeServices.Coerce(obj24, typeof(localizeMissions));
		}
		localizeMissions = (localizeMissions)obj24;
		localizeMissions.line1 = "Collect 500 shoes";
		localizeMissions.line2 = "in total";
		object obj25 = mText[36];
		if (!(obj25 is localizeMissions))
		{
			obj25 = RuntimeServices.Coerce(obj25, typeof(localizeMissions));
		}
		localizeMissions = (localizeMissions)obj25;
		localizeMissions.line1 = "Collect 650 shoes";
		localizeMissions.line2 = "in total";
		// No-jump pair: slot 38 asks for 1200 m in a single race, and slot 28, written later, for
		// 850 m in a race. English carries the no-jump condition across into line2. The Korean,
		// Japanese and Chinese blocks move it into line1 instead, so line lengths differ from
		// language to language.
		object obj26 = mText[38];
		if (!(obj26 is localizeMissions))
		{
			obj26 = RuntimeServices.Coerce(obj26, typeof(localizeMissions));
		}
		localizeMissions = (localizeMissions)obj26;
		localizeMissions.line1 = "Run 1200 meters without";
		localizeMissions.line2 = "jump in a single race";
		// Slot 19's sentence runs across both lines and breaks inside a phrase, so neither line
		// reads as a complete caption on its own. This is the near-miss dodge mission, counted in
		// total rather than per race.
		object obj27 = mText[19];
		if (!(obj27 is localizeMissions))
		{
			obj27 = RuntimeServices.Coerce(obj27, typeof(localizeMissions));
		}
		localizeMissions = (localizeMissions)obj27;
		localizeMissions.line1 = "Dodge 25 enemies by the skin";
		localizeMissions.line2 = "of your teeth in total";
		// Power-up unlock tiers at slots 5, 8 and 15: two, three and all. Here line2 is a single
		// space, not an empty string. The Russian, Japanese and Chinese blocks use string.Empty
		// for all three slots, and Portuguese does so for slots 5 and 8. Code that tests line2 for
		// emptiness would therefore treat those languages differently from English.
		object obj28 = mText[5];
		if (!(obj28 is localizeMissions))
		{
			obj28 = RuntimeServices.Coerce(obj28, typeof(localizeMissions));
		}
		localizeMissions = (localizeMissions)obj28;
		localizeMissions.line1 = "Unlock 2 Power-Ups";
		localizeMissions.line2 = " ";
		object obj29 = mText[8];
		if (!(obj29 is localizeMissions))
		{
			obj29 = RuntimeServices.Coerce(obj29, typeof(localizeMissions));
		}
		localizeMissions = (localizeMissions)obj29;
		localizeMissions.line1 = "Unlock 3 Power-Ups";
		localizeMissions.line2 = " ";
		object obj30 = mText[15];
		if (!(obj30 is localizeMissions))
		{
			obj30 = RuntimeServices.Coerce(obj30, typeof(localizeMissions));
		}
		localizeMissions = (localizeMissions)obj30;
		localizeMissions.line1 = "Unlock all Power-Ups";
		localizeMissions.line2 = " ";
		object obj31 = mText[27];
		if (!(obj31 is localizeMissions))
		{
			obj31 = RuntimeServices.Coerce(obj31, typeof(localizeMissions));
		}
		localizeMissions = (localizeMissions)obj31;
		localizeMissions.line1 = "Run 900 meters without";
		localizeMissions.line2 = "pick up coins";
		object obj32 = mText[39];
		if (!(obj32 is localizeMissions))
		{
			obj32 = RuntimeServices.Coerce(obj32, typeof(localizeMissions));
		}
		localizeMissions = (localizeMissions)obj32;
		localizeMissions.line1 = "Run 800 meters without";
		localizeMissions.line2 = "collect shoes";
		object obj33 = mText[45];
		if (!(obj33 is localizeMissions))
		{
			obj33 = RuntimeServices.Coerce(obj33, typeof(localizeMissions));
		}
		localizeMissions = (localizeMissions)obj33;
		// Slot 45 completes the single-race shoe series begun at slot 1, with the 50-shoe tier. It
		// is written between the shoe-free run at slot 39 and the 850 m no-jump run at slot 28.
		localizeMissions.line1 = "Collect 50 shoes";
		localizeMissions.line2 = "in a single race";
		object obj34 = mText[28];
		if (!(obj34 is localizeMissions))
		{
			obj34 = RuntimeServices.Coerce(obj34, typeof(localizeMissions));
		}
		localizeMissions = (localizeMissions)obj34;
		localizeMissions.line1 = "Run 850 meters without";
		localizeMissions.line2 = "jump in a race";
		// Character missions at slots 33, 40 and 46 each pair a distance with a named character
		// and a location: 2000 m in the forest, 3000 m on the route, 4000 m in the city. The
		// Korean and Russian blocks transliterate the names, so a search for a character name in
		// Latin letters misses those entries.
		object obj35 = mText[33];
		if (!(obj35 is localizeMissions))
		{
			obj35 = RuntimeServices.Coerce(obj35, typeof(localizeMissions));
		}
		localizeMissions = (localizeMissions)obj35;
		localizeMissions.line1 = "Reach 2000m as Ycell";
		localizeMissions.line2 = "at Forest";
		object obj36 = mText[40];
		if (!(obj36 is localizeMissions))
		{
			obj36 = RuntimeServices.Coerce(obj36, typeof(localizeMissions));
		}
		localizeMissions = (localizeMissions)obj36;
		localizeMissions.line1 = "Reach 3000m as Kastor";
		localizeMissions.line2 = "at Route";
		object obj37 = mText[46];
		if (!(obj37 is localizeMissions))
		{
			obj37 = RuntimeServices.Coerce(obj37, typeof(localizeMissions));
		}
		localizeMissions = (localizeMissions)obj37;
		localizeMissions.line1 = "Reach 4000m as Suggy ";
		localizeMissions.line2 = "at City";
		// Slot 7 is the store purchase mission and slot 9 the revive mission. From here to slot
		// 43, most one-line captions set line2 to a single space.
		object obj38 = mText[7];
		if (!(obj38 is localizeMissions))
		{
			obj38 = RuntimeServices.Coerce(obj38, typeof(localizeMissions));
		}
		localizeMissions = (localizeMissions)obj38;
		localizeMissions.line1 = "Purchase 1 Single";
		localizeMissions.line2 = "Use in Store";
		object obj39 = mText[9];
		if (!(obj39 is localizeMissions))
		{
			obj39 = RuntimeServices.Coerce(obj39, typeof(localizeMissions));
		}
		localizeMissions = (localizeMissions)obj39;
		localizeMissions.line1 = "Come back to life!!";
		localizeMissions.line2 = " ";
		// Slot 29 is the rocket mission. Slots 30 and 41 are the 25 and 50 tiers of the piñata
		// mission; they are written next to each other although their indices are eleven apart.
		object obj40 = mText[29];
		if (!(obj40 is localizeMissions))
		{
			obj40 = RuntimeServices.Coerce(obj40, typeof(localizeMissions));
		}
		localizeMissions = (localizeMissions)obj40;
		localizeMissions.line1 = "Use the Rocket";
		localizeMissions.line2 = " ";
		object obj41 = mText[30];
		if (!(obj41 is localizeMissions))
		{
			obj41 = RuntimeServices.Coerce(obj41, typeof(localizeMissions));
		}
		localizeMissions = (localizeMissions)obj41;
		localizeMissions.line1 = "Brake 25 pinatas!";
		localizeMissions.line2 = " ";
		object obj42 = mText[41];
		if (!(obj42 is localizeMissions))
		{
			obj42 = RuntimeServices.Coerce(obj42, typeof(localizeMissions));
		}
		localizeMissions = (localizeMissions)obj42;
		localizeMissions.line1 = "Brake 50 pinatas!";
		localizeMissions.line2 = " ";
		// Death-range pair: slot 31 needs a death between 2800 and 2900 m, a 100 m window, and
		// slot 44 between 4500 and 5000 m, a 500 m window. The bounds appear only in the caption
		// text; nothing in this component checks a distance.
		object obj43 = mText[31];
		if (!(obj43 is localizeMissions))
		{
			obj43 = RuntimeServices.Coerce(obj43, typeof(localizeMissions));
		}
		localizeMissions = (localizeMissions)obj43;
		localizeMissions.line1 = "Die between 2800 and 2900";
		localizeMissions.line2 = "meters in a race";
		object obj44 = mText[44];
		if (!(obj44 is localizeMissions))
		{
			obj44 = RuntimeServices.Coerce(obj44, typeof(localizeMissions));
		}
		localizeMissions = (localizeMissions)obj44;
		localizeMissions.line1 = "Die between 4500 and 5000";
		localizeMissions.line2 = "meters in a race";
		// Death-count missions: slot 16 is three deaths in a gap, slot 32 is ten by exhaustion
		// over 1200 m, slot 17 is five by a kick and slot 42 is seven by a trip. Their writes run
		// 16, 32, 17, 42, alternating between low and high indices.
		object obj45 = mText[16];
		if (!(obj45 is localizeMissions))
		{
			obj45 = RuntimeServices.Coerce(obj45, typeof(localizeMissions));
		}
		localizeMissions = (localizeMissions)obj45;
		localizeMissions.line1 = "Die 3 times in a";
		localizeMissions.line2 = "gap";
		object obj46 = mText[32];
		if (!(obj46 is localizeMissions))
		{
			obj46 = RuntimeServices.Coerce(obj46, typeof(localizeMissions));
		}
		localizeMissions = (localizeMissions)obj46;
		localizeMissions.line1 = "Die 10 times by exhaustion";
		localizeMissions.line2 = "over 1200m";
		object obj47 = mText[17];
		if (!(obj47 is localizeMissions))
		{
			obj47 = RuntimeServices.Coerce(obj47, typeof(localizeMissions));
		}
		localizeMissions = (localizeMissions)obj47;
		localizeMissions.line1 = "Die 5 times by";
		localizeMissions.line2 = "a kick";
		object obj48 = mText[42];
		if (!(obj48 is localizeMissions))
		{
			obj48 = RuntimeServices.Coerce(obj48, typeof(localizeMissions));
		}
		localizeMissions = (localizeMissions)obj48;
		localizeMissions.line1 = "Die 7 times by";
		localizeMissions.line2 = "a trip";
		// Slot 18 is the city boost-ramp mission with 15 flights. Slot 43, written right after it,
		// is the 40-biker dodge, the last numbered mission before the three closing slots.
		object obj49 = mText[18];
		if (!(obj49 is localizeMissions))
		{
			obj49 = RuntimeServices.Coerce(obj49, typeof(localizeMissions));
		}
		localizeMissions = (localizeMissions)obj49;
		localizeMissions.line1 = "Fly 15 times with a city";
		localizeMissions.line2 = "boost ramp";
		object obj50 = mText[43];
		if (!(obj50 is localizeMissions))
		{
			obj50 = RuntimeServices.Coerce(obj50, typeof(localizeMissions));
		}
		localizeMissions = (localizeMissions)obj50;
		localizeMissions.line1 = "Dodge 40 bikers";
		localizeMissions.line2 = " ";
		// Slots 50, 51 and 52 all read "No more challenges", with a space as line2. They are
		// separate objects, so each needs its own write. Every language block below writes this
		// same English text to these three slots instead of a translation.
		object obj51 = mText[50];
		if (!(obj51 is localizeMissions))
		{
			obj51 = RuntimeServices.Coerce(obj51, typeof(localizeMissions));
		}
		localizeMissions = (localizeMissions)obj51;
		localizeMissions.line1 = "No more challenges";
		localizeMissions.line2 = " ";
		object obj52 = mText[51];
		if (!(obj52 is localizeMissions))
		{
			obj52 = RuntimeServices.Coerce(obj52, typeof(localizeMissions));
		}
		localizeMissions = (localizeMissions)obj52;
		localizeMissions.line1 = "No more challenges";
		localizeMissions.line2 = " ";
		object obj53 = mText[52];
		if (!(obj53 is localizeMissions))
		{
			obj53 = RuntimeServices.Coerce(obj53, typeof(localizeMissions));
		}
		localizeMissions = (localizeMissions)obj53;
		localizeMissions.line1 = "No more challenges";
		localizeMissions.line2 = " ";
		// Phase three: one if per language, each rewriting all 53 slots in the same index order as
		// the defaults. systemLanguage has a single value, so at most one of the checks that test
		// only systemLanguage runs; the Chinese check can run as well, through PlayerPrefs. On a
		// French device this block replaces every English default, so editing a default caption
		// changes nothing there.
		if (UnityEngine.Application.systemLanguage == UnityEngine.SystemLanguage.French)
		{
			object obj54 = mText[0];
			if (!(obj54 is localizeMissions))
			{
				obj54 = RuntimeServices.Coerce(obj54, typeof(localizeMissions));
			}
			localizeMissions = (localizeMissions)obj54;
			// French keeps the English split for most single-race and lifetime missions: the count
			// and object in line1, and the qualifier "en une course" or "au total" in line2. For
			// slot 0, French puts the trailer in line1 and the Story mode in line2, the reverse of
			// the English order.
			localizeMissions.line1 = "Regarder la bande-annonce";
			localizeMissions.line2 = "du mode Histoire";
			object obj55 = mText[1];
			if (!(obj55 is localizeMissions))
			{
				obj55 = RuntimeServices.Coerce(obj55, typeof(localizeMissions));
			}
			localizeMissions = (localizeMissions)obj55;
			localizeMissions.line1 = "Récupérer 10 chaussures";
			localizeMissions.line2 = "en une course";
			object obj56 = mText[6];
			if (!(obj56 is localizeMissions))
			{
				obj56 = RuntimeServices.Coerce(obj56, typeof(localizeMissions));
			}
			localizeMissions = (localizeMissions)obj56;
			localizeMissions.line1 = "Récupérer 25 chaussures";
			localizeMissions.line2 = "en une course";
			object obj57 = mText[34];
			if (!(obj57 is localizeMissions))
			{
				obj57 = RuntimeServices.Coerce(obj57, typeof(localizeMissions));
			}
			localizeMissions = (localizeMissions)obj57;
			localizeMissions.line1 = "Récupérer 45 chaussures";
			localizeMissions.line2 = "en une course";
			object obj58 = mText[2];
			if (!(obj58 is localizeMissions))
			{
				obj58 = RuntimeServices.Coerce(obj58, typeof(localizeMissions));
			}
			localizeMissions = (localizeMissions)obj58;
			localizeMissions.line1 = "Récupérer 50 pièces";
			localizeMissions.line2 = "en une course";
			object obj59 = mText[10];
			if (!(obj59 is localizeMissions))
			{
				obj59 = RuntimeServices.Coerce(obj59, typeof(localizeMissions));
			}
			localizeMissions = (localizeMissions)obj59;
			localizeMissions.line1 = "Récupérer 250 pièces";
			localizeMissions.line2 = "en une course";
			object obj60 = mText[20];
			if (!(obj60 is localizeMissions))
			{
				obj60 = RuntimeServices.Coerce(obj60, typeof(localizeMissions));
			}
			localizeMissions = (localizeMissions)obj60;
			localizeMissions.line1 = "Récupérer 300 pièces";
			localizeMissions.line2 = "en une course";
			object obj61 = mText[37];
			if (!(obj61 is localizeMissions))
			{
				obj61 = RuntimeServices.Coerce(obj61, typeof(localizeMissions));
			}
			localizeMissions = (localizeMissions)obj61;
			localizeMissions.line1 = "Récupérer 500 pièces";
			localizeMissions.line2 = "en une course";
			object obj62 = mText[11];
			if (!(obj62 is localizeMissions))
			{
				obj62 = RuntimeServices.Coerce(obj62, typeof(localizeMissions));
			}
			localizeMissions = (localizeMissions)obj62;
			localizeMissions.line1 = "Courir 600 mètres sans";
			localizeMissions.line2 = "récupérer de pièces";
			object obj63 = mText[22];
			if (!(obj63 is localizeMissions))
			{
				obj63 = RuntimeServices.Coerce(obj63, typeof(localizeMissions));
			}
			localizeMissions = (localizeMissions)obj63;
			localizeMissions.line1 = "Courir 500 mètres sans";
			localizeMissions.line2 = "récupérer de chaussures";
			object obj64 = mText[21];
			if (!(obj64 is localizeMissions))
			{
				obj64 = RuntimeServices.Coerce(obj64, typeof(localizeMissions));
			}
			localizeMissions = (localizeMissions)obj64;
			localizeMissions.line1 = "Glisser sur 200 mètres";
			localizeMissions.line2 = "en une course";
			object obj65 = mText[3];
			if (!(obj65 is localizeMissions))
			{
				obj65 = RuntimeServices.Coerce(obj65, typeof(localizeMissions));
			}
			localizeMissions = (localizeMissions)obj65;
			localizeMissions.line1 = "Courir 1500 mètres";
			localizeMissions.line2 = "en une course";
			object obj66 = mText[23];
			if (!(obj66 is localizeMissions))
			{
				obj66 = RuntimeServices.Coerce(obj66, typeof(localizeMissions));
			}
			localizeMissions = (localizeMissions)obj66;
			localizeMissions.line1 = "Courir 2500 mètres";
			localizeMissions.line2 = "en une course";
			object obj67 = mText[25];
			if (!(obj67 is localizeMissions))
			{
				obj67 = RuntimeServices.Coerce(obj67, typeof(localizeMissions));
			}
			localizeMissions = (localizeMissions)obj67;
			localizeMissions.line1 = "Courir 4000 mètres";
			localizeMissions.line2 = "en une course";
			object obj68 = mText[48];
			if (!(obj68 is localizeMissions))
			{
				obj68 = RuntimeServices.Coerce(obj68, typeof(localizeMissions));
			}
			localizeMissions = (localizeMissions)obj68;
			localizeMissions.line1 = "Courir 5200 mètres";
			localizeMissions.line2 = "en une course";
			object obj69 = mText[12];
			if (!(obj69 is localizeMissions))
			{
				obj69 = RuntimeServices.Coerce(obj69, typeof(localizeMissions));
			}
			localizeMissions = (localizeMissions)obj69;
			// The French lifetime distance series at slots 12, 35, 47 and 49 uses "au total" as
			// line2. That is the only difference from the single-race captions, which reuse the
			// same line1 wording.
			localizeMissions.line1 = "Courir 4000 mètres";
			localizeMissions.line2 = "au total";
			object obj70 = mText[35];
			if (!(obj70 is localizeMissions))
			{
				obj70 = RuntimeServices.Coerce(obj70, typeof(localizeMissions));
			}
			localizeMissions = (localizeMissions)obj70;
			localizeMissions.line1 = "Courir 10000 mètres";
			localizeMissions.line2 = "au total";
			object obj71 = mText[47];
			if (!(obj71 is localizeMissions))
			{
				obj71 = RuntimeServices.Coerce(obj71, typeof(localizeMissions));
			}
			localizeMissions = (localizeMissions)obj71;
			localizeMissions.line1 = "Courir 40000 mètres";
			localizeMissions.line2 = "au total";
			object obj72 = mText[49];
			if (!(obj72 is localizeMissions))
			{
				obj72 = RuntimeServices.Coerce(obj72, typeof(localizeMissions));
			}
			localizeMissions = (localizeMissions)obj72;
			localizeMissions.line1 = "Courir 120000 mètres";
			localizeMissions.line2 = "au total";
			object obj73 = mText[4];
			if (!(obj73 is localizeMissions))
			{
				obj73 = RuntimeServices.Coerce(obj73, typeof(localizeMissions));
			}
			localizeMissions = (localizeMissions)obj73;
			localizeMissions.line1 = "Récupérer 500 pièces";
			localizeMissions.line2 = "au total";
			object obj74 = mText[13];
			if (!(obj74 is localizeMissions))
			{
				obj74 = RuntimeServices.Coerce(obj74, typeof(localizeMissions));
			}
			localizeMissions = (localizeMissions)obj74;
			localizeMissions.line1 = "Récupérer 2000 pièces";
			localizeMissions.line2 = "au total";
			object obj75 = mText[24];
			if (!(obj75 is localizeMissions))
			{
				obj75 = RuntimeServices.Coerce(obj75, typeof(localizeMissions));
			}
			localizeMissions = (localizeMissions)obj75;
			localizeMissions.line1 = "Récupérer 5000 pièces";
			localizeMissions.line2 = "au total";
			object obj76 = mText[14];
			if (!(obj76 is localizeMissions))
			{
				obj76 = RuntimeServices.Coerce(obj76, typeof(localizeMissions));
			}
			localizeMissions = (localizeMissions)obj76;
			localizeMissions.line1 = "Récupérer 250 chaussures";
			localizeMissions.line2 = "au total";
			object obj77 = mText[26];
			if (!(obj77 is localizeMissions))
			{
				obj77 = RuntimeServices.Coerce(obj77, typeof(localizeMissions));
			}
			localizeMissions = (localizeMissions)obj77;
			localizeMissions.line1 = "Récupérer 500 chaussures";
			localizeMissions.line2 = "au total";
			object obj78 = mText[36];
			if (!(obj78 is localizeMissions))
			{
				obj78 = RuntimeServices.Coerce(obj78, typeof(localizeMissions));
			}
			localizeMissions = (localizeMissions)obj78;
			localizeMissions.line1 = "Récupérer 650 chaussures";
			localizeMissions.line2 = "au total";
			object obj79 = mText[38];
			if (!(obj79 is localizeMissions))
			{
				obj79 = RuntimeServices.Coerce(obj79, typeof(localizeMissions));
			}
			localizeMissions = (localizeMissions)obj79;
			// The French captions for slots 38 and 32 write 1 200 with a space as the thousands
			// separator, while the other French distances have none. A text search for 1200 in
			// this block misses both.
			localizeMissions.line1 = "Courir 1 200 mètres sans";
			localizeMissions.line2 = "sauter en une course";
			object obj80 = mText[19];
			if (!(obj80 is localizeMissions))
			{
				obj80 = RuntimeServices.Coerce(obj80, typeof(localizeMissions));
			}
			localizeMissions = (localizeMissions)obj80;
			localizeMissions.line1 = "Éviter de justesse";
			localizeMissions.line2 = "25 ennemis";
			object obj81 = mText[5];
			if (!(obj81 is localizeMissions))
			{
				obj81 = RuntimeServices.Coerce(obj81, typeof(localizeMissions));
			}
			localizeMissions = (localizeMissions)obj81;
			// French power-up captions for slots 5, 8 and 15 keep line2 as a single space,
			// matching the English defaults rather than the blocks that use string.Empty.
			localizeMissions.line1 = "Débloquer 2 bonus";
			localizeMissions.line2 = " ";
			object obj82 = mText[8];
			if (!(obj82 is localizeMissions))
			{
				obj82 = RuntimeServices.Coerce(obj82, typeof(localizeMissions));
			}
			localizeMissions = (localizeMissions)obj82;
			localizeMissions.line1 = "Débloquer 3 bonus";
			localizeMissions.line2 = " ";
			object obj83 = mText[15];
			if (!(obj83 is localizeMissions))
			{
				obj83 = RuntimeServices.Coerce(obj83, typeof(localizeMissions));
			}
			localizeMissions = (localizeMissions)obj83;
			localizeMissions.line1 = "Débloquer tous les bonus";
			localizeMissions.line2 = " ";
			object obj84 = mText[27];
			if (!(obj84 is localizeMissions))
			{
				obj84 = RuntimeServices.Coerce(obj84, typeof(localizeMissions));
			}
			localizeMissions = (localizeMissions)obj84;
			localizeMissions.line1 = "Courir 900 mètres sans";
			localizeMissions.line2 = "récupérer de pièces";
			object obj85 = mText[39];
			if (!(obj85 is localizeMissions))
			{
				obj85 = RuntimeServices.Coerce(obj85, typeof(localizeMissions));
			}
			localizeMissions = (localizeMissions)obj85;
			localizeMissions.line1 = "Courir 800 mètres sans";
			localizeMissions.line2 = "récupérer de chaussures";
			object obj86 = mText[45];
			if (!(obj86 is localizeMissions))
			{
				obj86 = RuntimeServices.Coerce(obj86, typeof(localizeMissions));
			}
			localizeMissions = (localizeMissions)obj86;
			localizeMissions.line1 = "Récupérer 50 chaussures";
			localizeMissions.line2 = "en une course";
			object obj87 = mText[28];
			if (!(obj87 is localizeMissions))
			{
				obj87 = RuntimeServices.Coerce(obj87, typeof(localizeMissions));
			}
			localizeMissions = (localizeMissions)obj87;
			localizeMissions.line1 = "Courir 850 mètres sans";
			localizeMissions.line2 = "sauter en une course";
			object obj88 = mText[33];
			if (!(obj88 is localizeMissions))
			{
				obj88 = RuntimeServices.Coerce(obj88, typeof(localizeMissions));
			}
			localizeMissions = (localizeMissions)obj88;
			// French character captions keep the Latin character names in line1 and move the
			// location into line2, as the English ones do.
			localizeMissions.line1 = "Courir 2000m comme Ycell";
			localizeMissions.line2 = "dans la forêt";
			object obj89 = mText[40];
			if (!(obj89 is localizeMissions))
			{
				obj89 = RuntimeServices.Coerce(obj89, typeof(localizeMissions));
			}
			localizeMissions = (localizeMissions)obj89;
			localizeMissions.line1 = "Courir 3000m comme Kastor";
			localizeMissions.line2 = "sur la route";
			object obj90 = mText[46];
			if (!(obj90 is localizeMissions))
			{
				obj90 = RuntimeServices.Coerce(obj90, typeof(localizeMissions));
			}
			localizeMissions = (localizeMissions)obj90;
			localizeMissions.line1 = "Courir 4000m comme Suggy ";
			localizeMissions.line2 = "en ville";
			object obj91 = mText[7];
			if (!(obj91 is localizeMissions))
			{
				obj91 = RuntimeServices.Coerce(obj91, typeof(localizeMissions));
			}
			localizeMissions = (localizeMissions)obj91;
			localizeMissions.line1 = "Acheter une utilisation";
			localizeMissions.line2 = "unique dans la boutique";
			object obj92 = mText[9];
			if (!(obj92 is localizeMissions))
			{
				obj92 = RuntimeServices.Coerce(obj92, typeof(localizeMissions));
			}
			localizeMissions = (localizeMissions)obj92;
			localizeMissions.line1 = "Revenir à la vie!!";
			localizeMissions.line2 = " ";
			object obj93 = mText[29];
			if (!(obj93 is localizeMissions))
			{
				obj93 = RuntimeServices.Coerce(obj93, typeof(localizeMissions));
			}
			localizeMissions = (localizeMissions)obj93;
			localizeMissions.line1 = "Utiliser la fusée";
			localizeMissions.line2 = " ";
			object obj94 = mText[30];
			if (!(obj94 is localizeMissions))
			{
				obj94 = RuntimeServices.Coerce(obj94, typeof(localizeMissions));
			}
			localizeMissions = (localizeMissions)obj94;
			localizeMissions.line1 = "Éclater 25 piñatas!";
			localizeMissions.line2 = " ";
			object obj95 = mText[41];
			if (!(obj95 is localizeMissions))
			{
				obj95 = RuntimeServices.Coerce(obj95, typeof(localizeMissions));
			}
			localizeMissions = (localizeMissions)obj95;
			localizeMissions.line1 = "Éclater 50 piñatas!";
			localizeMissions.line2 = " ";
			object obj96 = mText[31];
			if (!(obj96 is localizeMissions))
			{
				obj96 = RuntimeServices.Coerce(obj96, typeof(localizeMissions));
			}
			localizeMissions = (localizeMissions)obj96;
			// French death-range captions put the metre bounds in line1 and the race qualifier in
			// line2, matching the English split, so slots 31 and 44 differ only in their numbers.
			localizeMissions.line1 = "Mourir entre 2800 et 2900";
			localizeMissions.line2 = "mètres dans une course";
			object obj97 = mText[44];
			if (!(obj97 is localizeMissions))
			{
				obj97 = RuntimeServices.Coerce(obj97, typeof(localizeMissions));
			}
			localizeMissions = (localizeMissions)obj97;
			localizeMissions.line1 = "Mourir entre 4500 et 5000";
			localizeMissions.line2 = "mètres dans une course";
			object obj98 = mText[16];
			if (!(obj98 is localizeMissions))
			{
				obj98 = RuntimeServices.Coerce(obj98, typeof(localizeMissions));
			}
			localizeMissions = (localizeMissions)obj98;
			localizeMissions.line1 = "Mourir 3 fois dans un";
			localizeMissions.line2 = "tunnel";
			object obj99 = mText[32];
			if (!(obj99 is localizeMissions))
			{
				obj99 = RuntimeServices.Coerce(obj99, typeof(localizeMissions));
			}
			localizeMissions = (localizeMissions)obj99;
			localizeMissions.line1 = "Mourir d'épuisement 10 fois";
			localizeMissions.line2 = "sur 1 200 mètres";
			object obj100 = mText[17];
			if (!(obj100 is localizeMissions))
			{
				obj100 = RuntimeServices.Coerce(obj100, typeof(localizeMissions));
			}
			localizeMissions = (localizeMissions)obj100;
			localizeMissions.line1 = "Mourir 5 fois d'un";
			localizeMissions.line2 = "coup de pied";
			object obj101 = mText[42];
			if (!(obj101 is localizeMissions))
			{
				obj101 = RuntimeServices.Coerce(obj101, typeof(localizeMissions));
			}
			localizeMissions = (localizeMissions)obj101;
			localizeMissions.line1 = "Mourir 7 fois d'un";
			localizeMissions.line2 = "faux pas";
			object obj102 = mText[18];
			if (!(obj102 is localizeMissions))
			{
				obj102 = RuntimeServices.Coerce(obj102, typeof(localizeMissions));
			}
			localizeMissions = (localizeMissions)obj102;
			localizeMissions.line1 = "Voler 15 fois à l'aide d'une";
			localizeMissions.line2 = "rampe d'accélération";
			object obj103 = mText[43];
			if (!(obj103 is localizeMissions))
			{
				obj103 = RuntimeServices.Coerce(obj103, typeof(localizeMissions));
			}
			localizeMissions = (localizeMissions)obj103;
			localizeMissions.line1 = "Éviter 40 motards";
			localizeMissions.line2 = " ";
			object obj104 = mText[50];
			if (!(obj104 is localizeMissions))
			{
				obj104 = RuntimeServices.Coerce(obj104, typeof(localizeMissions));
			}
			localizeMissions = (localizeMissions)obj104;
			localizeMissions.line1 = "No more challenges";
			localizeMissions.line2 = " ";
			object obj105 = mText[51];
			if (!(obj105 is localizeMissions))
			{
				obj105 = RuntimeServices.Coerce(obj105, typeof(localizeMissions));
			}
			localizeMissions = (localizeMissions)obj105;
			localizeMissions.line1 = "No more challenges";
			localizeMissions.line2 = " ";
			object obj106 = mText[52];
			if (!(obj106 is localizeMissions))
			{
				obj106 = RuntimeServices.Coerce(obj106, typeof(localizeMissions));
			}
			localizeMissions = (localizeMissions)obj106;
			localizeMissions.line1 = "No more challenges";
			localizeMissions.line2 = " ";
		}
		// Spanish block. It can never run alongside the French one, because both test the same
		// systemLanguage value. Single-race missions use "en una carrera" and lifetime ones "en
		// total" as line2.
		if (UnityEngine.Application.systemLanguage == UnityEngine.SystemLanguage.Spanish)
		{
			object obj478 = mText[0];
			if (!(obj478 is localizeMissions))
			{
				obj478 = RuntimeServices.Coerce(obj478, typeof(localizeMissions));
			}
			localizeMissions = (localizeMissions)obj478;
			localizeMissions.line1 = "Mira el Trailer del";
			localizeMissions.line2 = "Modo Historia";
			object obj479 = mText[1];
			if (!(obj479 is localizeMissions))
			{
				obj479 = RuntimeServices.Coerce(obj479, typeof(localizeMissions));
			}
			localizeMissions = (localizeMissions)obj479;
			localizeMissions.line1 = "Recoge 10 zapatillas";
			localizeMissions.line2 = "en una carrera";
			object obj480 = mText[6];
			if (!(obj480 is localizeMissions))
			{
				obj480 = RuntimeServices.Coerce(obj480, typeof(localizeMissions));
			}
			localizeMissions = (localizeMissions)obj480;
			localizeMissions.line1 = "Recoge 25 zapatillas";
			localizeMissions.line2 = "en una carrera";
			object obj481 = mText[34];
			if (!(obj481 is localizeMissions))
			{
				obj481 = RuntimeServices.Coerce(obj481, typeof(localizeMissions));
			}
			localizeMissions = (localizeMissions)obj481;
			localizeMissions.line1 = "Recoge 45 zapatillas";
			localizeMissions.line2 = "en una carrera";
			object obj482 = mText[2];
			if (!(obj482 is localizeMissions))
			{
				obj482 = RuntimeServices.Coerce(obj482, typeof(localizeMissions));
			}
			localizeMissions = (localizeMissions)obj482;
			localizeMissions.line1 = "Recoge 50 monedas";
			localizeMissions.line2 = "en una carrera";
			object obj483 = mText[10];
			if (!(obj483 is localizeMissions))
			{
				obj483 = RuntimeServices.Coerce(obj483, typeof(localizeMissions));
			}
			localizeMissions = (localizeMissions)obj483;
			localizeMissions.line1 = "Recoge 250 monedas";
			localizeMissions.line2 = "en una carrera";
			object obj484 = mText[20];
			if (!(obj484 is localizeMissions))
			{
				obj484 = RuntimeServices.Coerce(obj484, typeof(localizeMissions));
			}
			localizeMissions = (localizeMissions)obj484;
			localizeMissions.line1 = "Recoge 300 monedas";
			localizeMissions.line2 = "en una carrera";
			object obj485 = mText[37];
			if (!(obj485 is localizeMissions))
			{
				obj485 = RuntimeServices.Coerce(obj485, typeof(localizeMissions));
			}
			localizeMissions = (localizeMissions)obj485;
			localizeMissions.line1 = "Recoge 500 monedas";
			localizeMissions.line2 = "en una carrera";
			object obj486 = mText[11];
			if (!(obj486 is localizeMissions))
			{
				obj486 = RuntimeServices.Coerce(obj486, typeof(localizeMissions));
			}
			localizeMissions = (localizeMissions)obj486;
			localizeMissions.line1 = "Recorre 600 metros sin";
			localizeMissions.line2 = "coger monedas";
			object obj487 = mText[22];
			if (!(obj487 is localizeMissions))
			{
				obj487 = RuntimeServices.Coerce(obj487, typeof(localizeMissions));
			}
			localizeMissions = (localizeMissions)obj487;
			localizeMissions.line1 = "Recorre 500 metros sin";
			localizeMissions.line2 = "Recoge zapatillas";
			object obj488 = mText[21];
			if (!(obj488 is localizeMissions))
			{
				obj488 = RuntimeServices.Coerce(obj488, typeof(localizeMissions));
			}
			localizeMissions = (localizeMissions)obj488;
			localizeMissions.line1 = "Deslízate 200 metros";
			localizeMissions.line2 = "en una carrera";
			object obj489 = mText[3];
			if (!(obj489 is localizeMissions))
			{
				obj489 = RuntimeServices.Coerce(obj489, typeof(localizeMissions));
			}
			localizeMissions = (localizeMissions)obj489;
			localizeMissions.line1 = "Recorre 1500 metros";
			localizeMissions.line2 = "en una carrera";
			object obj490 = mText[23];
			if (!(obj490 is localizeMissions))
			{
				obj490 = RuntimeServices.Coerce(obj490, typeof(localizeMissions));
			}
			localizeMissions = (localizeMissions)obj490;
			localizeMissions.line1 = "Recorre 2500 metros";
			localizeMissions.line2 = "en una carrera";
			object obj491 = mText[25];
			if (!(obj491 is localizeMissions))
			{
				obj491 = RuntimeServices.Coerce(obj491, typeof(localizeMissions));
			}
			localizeMissions = (localizeMissions)obj491;
			localizeMissions.line1 = "Recorre 4000 metros";
			localizeMissions.line2 = "en una carrera";
			object obj492 = mText[48];
			if (!(obj492 is localizeMissions))
			{
				obj492 = RuntimeServices.Coerce(obj492, typeof(localizeMissions));
			}
			localizeMissions = (localizeMissions)obj492;
			localizeMissions.line1 = "Recorre 5200 metros";
			localizeMissions.line2 = "en una carrera";
			object obj493 = mText[12];
			if (!(obj493 is localizeMissions))
			{
				obj493 = RuntimeServices.Coerce(obj493, typeof(localizeMissions));
			}
			localizeMissions = (localizeMissions)obj493;
			// Spanish lifetime distance captions reuse the single-race line1 wording. For example,
			// slot 12 and slot 25 both read "Recorre 4000 metros" and differ only in line2.
			localizeMissions.line1 = "Recorre 4000 metros";
			localizeMissions.line2 = "en total";
			object obj494 = mText[35];
			if (!(obj494 is localizeMissions))
			{
				obj494 = RuntimeServices.Coerce(obj494, typeof(localizeMissions));
			}
			localizeMissions = (localizeMissions)obj494;
			localizeMissions.line1 = "Recorre 10000 metros";
			localizeMissions.line2 = "en total";
			object obj495 = mText[47];
			if (!(obj495 is localizeMissions))
			{
				obj495 = RuntimeServices.Coerce(obj495, typeof(localizeMissions));
			}
			localizeMissions = (localizeMissions)obj495;
			localizeMissions.line1 = "Recorre 40000 metros";
			localizeMissions.line2 = "en total";
			object obj496 = mText[49];
			if (!(obj496 is localizeMissions))
			{
				obj496 = RuntimeServices.Coerce(obj496, typeof(localizeMissions));
			}
			localizeMissions = (localizeMissions)obj496;
			localizeMissions.line1 = "Recorre 120000 metros";
			localizeMissions.line2 = "en total";
			object obj497 = mText[4];
			if (!(obj497 is localizeMissions))
			{
				obj497 = RuntimeServices.Coerce(obj497, typeof(localizeMissions));
			}
			localizeMissions = (localizeMissions)obj497;
			localizeMissions.line1 = "Recoge 500 monedas";
			localizeMissions.line2 = "en total";
			object obj498 = mText[13];
			if (!(obj498 is localizeMissions))
			{
				obj498 = RuntimeServices.Coerce(obj498, typeof(localizeMissions));
			}
			localizeMissions = (localizeMissions)obj498;
			localizeMissions.line1 = "Recoge 2000 monedas";
			localizeMissions.line2 = "en total";
			object obj499 = mText[24];
			if (!(obj499 is localizeMissions))
			{
				obj499 = RuntimeServices.Coerce(obj499, typeof(localizeMissions));
			}
			localizeMissions = (localizeMissions)obj499;
			localizeMissions.line1 = "Recoge 5000 monedas";
			localizeMissions.line2 = "en total";
			object obj500 = mText[14];
			if (!(obj500 is localizeMissions))
			{
				obj500 = RuntimeServices.Coerce(obj500, typeof(localizeMissions));
			}
			localizeMissions = (localizeMissions)obj500;
			localizeMissions.line1 = "Recoge 250 zapatillas";
			localizeMissions.line2 = "en total";
			object obj501 = mText[26];
			if (!(obj501 is localizeMissions))
			{
				obj501 = RuntimeServices.Coerce(obj501, typeof(localizeMissions));
			}
			localizeMissions = (localizeMissions)obj501;
			localizeMissions.line1 = "Recoge 500 zapatillas";
			localizeMissions.line2 = "en total";
			object obj502 = mText[36];
			if (!(obj502 is localizeMissions))
			{
				obj502 = RuntimeServices.Coerce(obj502, typeof(localizeMissions));
			}
			localizeMissions = (localizeMissions)obj502;
			localizeMissions.line1 = "Recoge 650 zapatillas";
			localizeMissions.line2 = "en total";
			object obj503 = mText[38];
			if (!(obj503 is localizeMissions))
			{
				obj503 = RuntimeServices.Coerce(obj503, typeof(localizeMissions));
			}
			localizeMissions = (localizeMissions)obj503;
			localizeMissions.line1 = "Recorre 1200 metros sin";
			localizeMissions.line2 = "saltar en una carrera";
			object obj504 = mText[19];
			if (!(obj504 is localizeMissions))
			{
				obj504 = RuntimeServices.Coerce(obj504, typeof(localizeMissions));
			}
			localizeMissions = (localizeMissions)obj504;
			localizeMissions.line1 = "Esquiva 25 enemigos";
			localizeMissions.line2 = "por los pelos";
			object obj505 = mText[5];
			if (!(obj505 is localizeMissions))
			{
				obj505 = RuntimeServices.Coerce(obj505, typeof(localizeMissions));
			}
			localizeMissions = (localizeMissions)obj505;
			localizeMissions.line1 = "Desbloquea 2 power-ups";
			localizeMissions.line2 = " ";
			object obj506 = mText[8];
			if (!(obj506 is localizeMissions))
			{
				obj506 = RuntimeServices.Coerce(obj506, typeof(localizeMissions));
			}
			localizeMissions = (localizeMissions)obj506;
			localizeMissions.line1 = "Desbloquea 3 power-ups";
			localizeMissions.line2 = " ";
			object obj507 = mText[15];
			if (!(obj507 is localizeMissions))
			{
				obj507 = RuntimeServices.Coerce(obj507, typeof(localizeMissions));
			}
			localizeMissions = (localizeMissions)obj507;
			// In Spanish, slot 15 spreads its caption over both lines and ends with "power-ups" in
			// line2, while slots 5 and 8 keep a single space there.
			localizeMissions.line1 = "Desbloquea todos los";
			localizeMissions.line2 = "power-ups";
			object obj508 = mText[27];
			if (!(obj508 is localizeMissions))
			{
				obj508 = RuntimeServices.Coerce(obj508, typeof(localizeMissions));
			}
			localizeMissions = (localizeMissions)obj508;
			localizeMissions.line1 = "Recorre 900 metros sin";
			localizeMissions.line2 = "coger monedas";
			object obj509 = mText[39];
			if (!(obj509 is localizeMissions))
			{
				obj509 = RuntimeServices.Coerce(obj509, typeof(localizeMissions));
			}
			localizeMissions = (localizeMissions)obj509;
			localizeMissions.line1 = "Recorre 800 metros sin";
			localizeMissions.line2 = "recoger zapatillas";
			object obj510 = mText[45];
			if (!(obj510 is localizeMissions))
			{
				obj510 = RuntimeServices.Coerce(obj510, typeof(localizeMissions));
			}
			localizeMissions = (localizeMissions)obj510;
			localizeMissions.line1 = "Recoge 50 zapatillas";
			localizeMissions.line2 = "en una carrera";
			object obj511 = mText[28];
			if (!(obj511 is localizeMissions))
			{
				obj511 = RuntimeServices.Coerce(obj511, typeof(localizeMissions));
			}
			localizeMissions = (localizeMissions)obj511;
			localizeMissions.line1 = "Recorre 850 metros sin";
			localizeMissions.line2 = "saltar en una carrera";
			object obj512 = mText[33];
			if (!(obj512 is localizeMissions))
			{
				obj512 = RuntimeServices.Coerce(obj512, typeof(localizeMissions));
			}
			localizeMissions = (localizeMissions)obj512;
			// Spanish reverses the English split for slots 33, 40 and 46: line1 names the
			// character, and line2 holds the distance and the location.
			localizeMissions.line1 = "Supera con  Ycell";
			localizeMissions.line2 = "2000m en el Bosque";
			object obj513 = mText[40];
			if (!(obj513 is localizeMissions))
			{
				obj513 = RuntimeServices.Coerce(obj513, typeof(localizeMissions));
			}
			localizeMissions = (localizeMissions)obj513;
			localizeMissions.line1 = "Supera con Kastor";
			localizeMissions.line2 = "3000m en la Ruta";
			object obj514 = mText[46];
			if (!(obj514 is localizeMissions))
			{
				obj514 = RuntimeServices.Coerce(obj514, typeof(localizeMissions));
			}
			localizeMissions = (localizeMissions)obj514;
			localizeMissions.line1 = "Supera con Suggy";
			localizeMissions.line2 = "4000m en la Ciudad";
			object obj515 = mText[7];
			if (!(obj515 is localizeMissions))
			{
				obj515 = RuntimeServices.Coerce(obj515, typeof(localizeMissions));
			}
			localizeMissions = (localizeMissions)obj515;
			// Spanish slot 7 keeps the English words Single and Use, split across line1 and line2,
			// so the item name is divided between the two lines.
			localizeMissions.line1 = "Adquiere 1 Single";
			localizeMissions.line2 = "Use en la Tienda";
			object obj516 = mText[9];
			if (!(obj516 is localizeMissions))
			{
				obj516 = RuntimeServices.Coerce(obj516, typeof(localizeMissions));
			}
			localizeMissions = (localizeMissions)obj516;
			localizeMissions.line1 = "Vuelve a la vida!!";
			localizeMissions.line2 = " ";
			object obj517 = mText[29];
			if (!(obj517 is localizeMissions))
			{
				obj517 = RuntimeServices.Coerce(obj517, typeof(localizeMissions));
			}
			localizeMissions = (localizeMissions)obj517;
			localizeMissions.line1 = "Usa el Rocket";
			localizeMissions.line2 = " ";
			object obj518 = mText[30];
			if (!(obj518 is localizeMissions))
			{
				obj518 = RuntimeServices.Coerce(obj518, typeof(localizeMissions));
			}
			localizeMissions = (localizeMissions)obj518;
			localizeMissions.line1 = "Rompe\t25 pinatas!";
			localizeMissions.line2 = " ";
			object obj519 = mText[41];
			if (!(obj519 is localizeMissions))
			{
				obj519 = RuntimeServices.Coerce(obj519, typeof(localizeMissions));
			}
			localizeMissions = (localizeMissions)obj519;
			localizeMissions.line1 = "Rompe 50 pinatas!";
			localizeMissions.line2 = " ";
			object obj520 = mText[31];
			if (!(obj520 is localizeMissions))
			{
				obj520 = RuntimeServices.Coerce(obj520, typeof(localizeMissions));
			}
			localizeMissions = (localizeMissions)obj520;
			localizeMissions.line1 = "Muere entre 2800 y 2900";
			localizeMissions.line2 = "metros en una carrera";
			object obj521 = mText[44];
			if (!(obj521 is localizeMissions))
			{
				obj521 = RuntimeServices.Coerce(obj521, typeof(localizeMissions));
			}
			localizeMissions = (localizeMissions)obj521;
			localizeMissions.line1 = "Muere entre 4500 y 5000";
			localizeMissions.line2 = "metros en una carrera";
			object obj522 = mText[16];
			if (!(obj522 is localizeMissions))
			{
				obj522 = RuntimeServices.Coerce(obj522, typeof(localizeMissions));
			}
			localizeMissions = (localizeMissions)obj522;
			localizeMissions.line1 = "Muere 3 veces en un";
			localizeMissions.line2 = "socavón";
			object obj523 = mText[32];
			if (!(obj523 is localizeMissions))
			{
				obj523 = RuntimeServices.Coerce(obj523, typeof(localizeMissions));
			}
			localizeMissions = (localizeMissions)obj523;
			localizeMissions.line1 = "Muere 10 veces agotado";
			localizeMissions.line2 = "por encima de 1200m";
			object obj524 = mText[17];
			if (!(obj524 is localizeMissions))
			{
				obj524 = RuntimeServices.Coerce(obj524, typeof(localizeMissions));
			}
			localizeMissions = (localizeMissions)obj524;
			localizeMissions.line1 = "Muere 5 veces por";
			localizeMissions.line2 = "una patada";
			object obj525 = mText[42];
			if (!(obj525 is localizeMissions))
			{
				obj525 = RuntimeServices.Coerce(obj525, typeof(localizeMissions));
			}
			localizeMissions = (localizeMissions)obj525;
			localizeMissions.line1 = "Muere 7 veces por";
			localizeMissions.line2 = "una zancadilla";
			object obj526 = mText[18];
			if (!(obj526 is localizeMissions))
			{
				obj526 = RuntimeServices.Coerce(obj526, typeof(localizeMissions));
			}
			localizeMissions = (localizeMissions)obj526;
			localizeMissions.line1 = "Vuela 15 veces con una";
			localizeMissions.line2 = "rampa en la ciudad";
			object obj527 = mText[43];
			if (!(obj527 is localizeMissions))
			{
				obj527 = RuntimeServices.Coerce(obj527, typeof(localizeMissions));
			}
			localizeMissions = (localizeMissions)obj527;
			localizeMissions.line1 = "Esquiva 40 moteros";
			localizeMissions.line2 = " ";
			object obj528 = mText[50];
			if (!(obj528 is localizeMissions))
			{
				obj528 = RuntimeServices.Coerce(obj528, typeof(localizeMissions));
			}
			localizeMissions = (localizeMissions)obj528;
			localizeMissions.line1 = "No more challenges";
			localizeMissions.line2 = " ";
			object obj529 = mText[51];
			if (!(obj529 is localizeMissions))
			{
				obj529 = RuntimeServices.Coerce(obj529, typeof(localizeMissions));
			}
			localizeMissions = (localizeMissions)obj529;
			localizeMissions.line1 = "No more challenges";
			localizeMissions.line2 = " ";
			object obj530 = mText[52];
			if (!(obj530 is localizeMissions))
			{
				obj530 = RuntimeServices.Coerce(obj530, typeof(localizeMissions));
			}
			localizeMissions = (localizeMissions)obj530;
			localizeMissions.line1 = "No more challenges";
			localizeMissions.line2 = " ";
		}
		// English block. It writes the same strings as the defaults, so on an English device the
		// table ends exactly as it was after phase two. Because both copies exist, a change to an
		// English caption has to be made in both places. Changing only the defaults would leave
		// English devices showing the old text while devices with no block of their own show the
		// new.
		if (UnityEngine.Application.systemLanguage == UnityEngine.SystemLanguage.English)
		{
			object obj531 = mText[0];
			if (!(obj531 is localizeMissions))
			{
				obj531 = RuntimeServices.Coerce(obj531, typeof(localizeMissions));
			}
			localizeMissions = (localizeMissions)obj531;
			localizeMissions.line1 = "Watch the Story Mode";
			localizeMissions.line2 = "trailer on Store";
			object obj532 = mText[1];
			if (!(obj532 is localizeMissions))
			{
				obj532 = RuntimeServices.Coerce(obj532, typeof(localizeMissions));
			}
			localizeMissions = (localizeMissions)obj532;
			localizeMissions.line1 = "Collect 10 shoes";
			localizeMissions.line2 = "in a single race";
			object obj533 = mText[6];
			if (!(obj533 is localizeMissions))
			{
				obj533 = RuntimeServices.Coerce(obj533, typeof(localizeMissions));
			}
			localizeMissions = (localizeMissions)obj533;
			localizeMissions.line1 = "Collect 25 shoes";
			localizeMissions.line2 = "in a single race";
			object obj534 = mText[34];
			if (!(obj534 is localizeMissions))
			{
				obj534 = RuntimeServices.Coerce(obj534, typeof(localizeMissions));
			}
			localizeMissions = (localizeMissions)obj534;
			localizeMissions.line1 = "Collect 45 shoes";
			localizeMissions.line2 = "in a single race";
			object obj535 = mText[2];
			if (!(obj535 is localizeMissions))
			{
				obj535 = RuntimeServices.Coerce(obj535, typeof(localizeMissions));
			}
			localizeMissions = (localizeMissions)obj535;
			localizeMissions.line1 = "Collect 50 coins";
			localizeMissions.line2 = "in a single race";
			object obj536 = mText[10];
			if (!(obj536 is localizeMissions))
			{
				obj536 = RuntimeServices.Coerce(obj536, typeof(localizeMissions));
			}
			localizeMissions = (localizeMissions)obj536;
			localizeMissions.line1 = "Collect 250 coins";
			localizeMissions.line2 = "in a single race";
			object obj537 = mText[20];
			if (!(obj537 is localizeMissions))
			{
				obj537 = RuntimeServices.Coerce(obj537, typeof(localizeMissions));
			}
			localizeMissions = (localizeMissions)obj537;
			localizeMissions.line1 = "Collect 300 coins";
			localizeMissions.line2 = "in a single race";
			object obj538 = mText[37];
			if (!(obj538 is localizeMissions))
			{
				obj538 = RuntimeServices.Coerce(obj538, typeof(localizeMissions));
			}
			localizeMissions = (localizeMissions)obj538;
			localizeMissions.line1 = "Collect 500 coins";
			localizeMissions.line2 = "in a single race";
			object obj539 = mText[11];
			if (!(obj539 is localizeMissions))
			{
				obj539 = RuntimeServices.Coerce(obj539, typeof(localizeMissions));
			}
			localizeMissions = (localizeMissions)obj539;
			localizeMissions.line1 = "Run 600 meters whithout";
			localizeMissions.line2 = "pick up coins";
			object obj540 = mText[22];
			if (!(obj540 is localizeMissions))
			{
				obj540 = RuntimeServices.Coerce(obj540, typeof(localizeMissions));
			}
			localizeMissions = (localizeMissions)obj540;
			localizeMissions.line1 = "Run 500 meters whithout";
			localizeMissions.line2 = "collect shoes";
			object obj541 = mText[21];
			if (!(obj541 is localizeMissions))
			{
				obj541 = RuntimeServices.Coerce(obj541, typeof(localizeMissions));
			}
			localizeMissions = (localizeMissions)obj541;
			localizeMissions.line1 = "Slide 200 meters";
			localizeMissions.line2 = "in a single race";
			object obj542 = mText[3];
			if (!(obj542 is localizeMissions))
			{
				obj542 = RuntimeServices.Coerce(obj542, typeof(localizeMissions));
			}
			localizeMissions = (localizeMissions)obj542;
			localizeMissions.line1 = "Run 1500 meters";
			localizeMissions.line2 = "in a single race";
			object obj543 = mText[23];
			if (!(obj543 is localizeMissions))
			{
				obj543 = RuntimeServices.Coerce(obj543, typeof(localizeMissions));
			}
			localizeMissions = (localizeMissions)obj543;
			localizeMissions.line1 = "Run 2500 meters";
			localizeMissions.line2 = "in a single race";
			object obj544 = mText[25];
			if (!(obj544 is localizeMissions))
			{
				obj544 = RuntimeServices.Coerce(obj544, typeof(localizeMissions));
			}
			localizeMissions = (localizeMissions)obj544;
			localizeMissions.line1 = "Run 4000 meters";
			localizeMissions.line2 = "in a single race";
			object obj545 = mText[48];
			if (!(obj545 is localizeMissions))
			{
				obj545 = RuntimeServices.Coerce(obj545, typeof(localizeMissions));
			}
			localizeMissions = (localizeMissions)obj545;
			localizeMissions.line1 = "Run 5200 meters";
			localizeMissions.line2 = "in a single race";
			object obj546 = mText[12];
			if (!(obj546 is localizeMissions))
			{
				obj546 = RuntimeServices.Coerce(obj546, typeof(localizeMissions));
			}
			localizeMissions = (localizeMissions)obj546;
			localizeMissions.line1 = "Run 4000 meters";
			localizeMissions.line2 = "in total";
			object obj547 = mText[35];
			if (!(obj547 is localizeMissions))
			{
				obj547 = RuntimeServices.Coerce(obj547, typeof(localizeMissions));
			}
			localizeMissions = (localizeMissions)obj547;
			localizeMissions.line1 = "Run 10000 meters";
			localizeMissions.line2 = "in total";
			object obj548 = mText[47];
			if (!(obj548 is localizeMissions))
			{
				obj548 = RuntimeServices.Coerce(obj548, typeof(localizeMissions));
			}
			localizeMissions = (localizeMissions)obj548;
			localizeMissions.line1 = "Run 40000 meters";
			localizeMissions.line2 = "in total";
			object obj549 = mText[49];
			if (!(obj549 is localizeMissions))
			{
				obj549 = RuntimeServices.Coerce(obj549, typeof(localizeMissions));
			}
			localizeMissions = (localizeMissions)obj549;
			localizeMissions.line1 = "Run 120000 meters";
			localizeMissions.line2 = "in total";
			object obj550 = mText[4];
			if (!(obj550 is localizeMissions))
			{
				obj550 = RuntimeServices.Coerce(obj550, typeof(localizeMissions));
			}
			localizeMissions = (localizeMissions)obj550;
			localizeMissions.line1 = "Collect 500 coins";
			localizeMissions.line2 = "in total";
			object obj551 = mText[13];
			if (!(obj551 is localizeMissions))
			{
				obj551 = RuntimeServices.Coerce(obj551, typeof(localizeMissions));
			}
			localizeMissions = (localizeMissions)obj551;
			localizeMissions.line1 = "Collect 2000 coins";
			localizeMissions.line2 = "in total";
			object obj552 = mText[24];
			if (!(obj552 is localizeMissions))
			{
				obj552 = RuntimeServices.Coerce(obj552, typeof(localizeMissions));
			}
			localizeMissions = (localizeMissions)obj552;
			localizeMissions.line1 = "Collect 5000 coins";
			localizeMissions.line2 = "in total";
			object obj553 = mText[14];
			if (!(obj553 is localizeMissions))
			{
				obj553 = RuntimeServices.Coerce(obj553, typeof(localizeMissions));
			}
			localizeMissions = (localizeMissions)obj553;
			localizeMissions.line1 = "Collect 250 shoes";
			localizeMissions.line2 = "in total";
			object obj554 = mText[26];
			if (!(obj554 is localizeMissions))
			{
				obj554 = RuntimeServices.Coerce(obj554, typeof(localizeMissions));
			}
			localizeMissions = (localizeMissions)obj554;
			localizeMissions.line1 = "Collect 500 shoes";
			localizeMissions.line2 = "in total";
			object obj555 = mText[36];
			if (!(obj555 is localizeMissions))
			{
				obj555 = RuntimeServices.Coerce(obj555, typeof(localizeMissions));
			}
			localizeMissions = (localizeMissions)obj555;
			localizeMissions.line1 = "Collect 650 shoes";
			localizeMissions.line2 = "in total";
			object obj556 = mText[38];
			if (!(obj556 is localizeMissions))
			{
				obj556 = RuntimeServices.Coerce(obj556, typeof(localizeMissions));
			}
			localizeMissions = (localizeMissions)obj556;
			localizeMissions.line1 = "Run 1200 meters without";
			localizeMissions.line2 = "jump in a single race";
			object obj557 = mText[19];
			if (!(obj557 is localizeMissions))
			{
				obj557 = RuntimeServices.Coerce(obj557, typeof(localizeMissions));
			}
			localizeMissions = (localizeMissions)obj557;
			localizeMissions.line1 = "Dodge 25 enemies by the skin";
			localizeMissions.line2 = "of your teeth in total";
			object obj558 = mText[5];
			if (!(obj558 is localizeMissions))
			{
				obj558 = RuntimeServices.Coerce(obj558, typeof(localizeMissions));
			}
			localizeMissions = (localizeMissions)obj558;
			localizeMissions.line1 = "Unlock 2 Power-Ups";
			localizeMissions.line2 = " ";
			object obj559 = mText[8];
			if (!(obj559 is localizeMissions))
			{
				obj559 = RuntimeServices.Coerce(obj559, typeof(localizeMissions));
			}
			localizeMissions = (localizeMissions)obj559;
			localizeMissions.line1 = "Unlock 3 Power-Ups";
			localizeMissions.line2 = " ";
			object obj560 = mText[15];
			if (!(obj560 is localizeMissions))
			{
				obj560 = RuntimeServices.Coerce(obj560, typeof(localizeMissions));
			}
			localizeMissions = (localizeMissions)obj560;
			localizeMissions.line1 = "Unlock all Power-Ups";
			localizeMissions.line2 = " ";
			object obj561 = mText[27];
			if (!(obj561 is localizeMissions))
			{
				obj561 = RuntimeServices.Coerce(obj561, typeof(localizeMissions));
			}
			localizeMissions = (localizeMissions)obj561;
			localizeMissions.line1 = "Run 900 meters without";
			localizeMissions.line2 = "pick up coins";
			object obj562 = mText[39];
			if (!(obj562 is localizeMissions))
			{
				obj562 = RuntimeServices.Coerce(obj562, typeof(localizeMissions));
			}
			localizeMissions = (localizeMissions)obj562;
			localizeMissions.line1 = "Run 800 meters without";
			localizeMissions.line2 = "collect shoes";
			object obj563 = mText[45];
			if (!(obj563 is localizeMissions))
			{
				obj563 = RuntimeServices.Coerce(obj563, typeof(localizeMissions));
			}
			localizeMissions = (localizeMissions)obj563;
			localizeMissions.line1 = "Collect 50 shoes";
			localizeMissions.line2 = "in a single race";
			object obj564 = mText[28];
			if (!(obj564 is localizeMissions))
			{
				obj564 = RuntimeServices.Coerce(obj564, typeof(localizeMissions));
			}
			localizeMissions = (localizeMissions)obj564;
			localizeMissions.line1 = "Run 850 meters without";
			localizeMissions.line2 = "jump in a race";
			object obj565 = mText[33];
			if (!(obj565 is localizeMissions))
			{
				obj565 = RuntimeServices.Coerce(obj565, typeof(localizeMissions));
			}
			localizeMissions = (localizeMissions)obj565;
			localizeMissions.line1 = "Reach 2000m as Ycell";
			localizeMissions.line2 = "at Forest";
			object obj566 = mText[40];
			if (!(obj566 is localizeMissions))
			{
				obj566 = RuntimeServices.Coerce(obj566, typeof(localizeMissions));
			}
			localizeMissions = (localizeMissions)obj566;
			localizeMissions.line1 = "Reach 3000m as Kastor";
			localizeMissions.line2 = "at Route";
			object obj567 = mText[46];
			if (!(obj567 is localizeMissions))
			{
				obj567 = RuntimeServices.Coerce(obj567, typeof(localizeMissions));
			}
			localizeMissions = (localizeMissions)obj567;
			localizeMissions.line1 = "Reach 4000m as Suggy ";
			localizeMissions.line2 = "at City";
			object obj568 = mText[7];
			if (!(obj568 is localizeMissions))
			{
				obj568 = RuntimeServices.Coerce(obj568, typeof(localizeMissions));
			}
			localizeMissions = (localizeMissions)obj568;
			localizeMissions.line1 = "Purchase 1 Single";
			localizeMissions.line2 = "Use in Store";
			object obj569 = mText[9];
			if (!(obj569 is localizeMissions))
			{
				obj569 = RuntimeServices.Coerce(obj569, typeof(localizeMissions));
			}
			localizeMissions = (localizeMissions)obj569;
			localizeMissions.line1 = "Come back to life!!";
			localizeMissions.line2 = " ";
			object obj570 = mText[29];
			if (!(obj570 is localizeMissions))
			{
				obj570 = RuntimeServices.Coerce(obj570, typeof(localizeMissions));
			}
			localizeMissions = (localizeMissions)obj570;
			localizeMissions.line1 = "Use the Rocket";
			localizeMissions.line2 = " ";
			object obj571 = mText[30];
			if (!(obj571 is localizeMissions))
			{
				obj571 = RuntimeServices.Coerce(obj571, typeof(localizeMissions));
			}
			localizeMissions = (localizeMissions)obj571;
			localizeMissions.line1 = "Brake 25 pinatas!";
			localizeMissions.line2 = " ";
			object obj572 = mText[41];
			if (!(obj572 is localizeMissions))
			{
				obj572 = RuntimeServices.Coerce(obj572, typeof(localizeMissions));
			}
			localizeMissions = (localizeMissions)obj572;
			localizeMissions.line1 = "Brake 50 pinatas!";
			localizeMissions.line2 = " ";
			object obj573 = mText[31];
			if (!(obj573 is localizeMissions))
			{
				obj573 = RuntimeServices.Coerce(obj573, typeof(localizeMissions));
			}
			localizeMissions = (localizeMissions)obj573;
			localizeMissions.line1 = "Die between 2800 and 2900";
			localizeMissions.line2 = "meters in a race";
			object obj574 = mText[44];
			if (!(obj574 is localizeMissions))
			{
				obj574 = RuntimeServices.Coerce(obj574, typeof(localizeMissions));
			}
			localizeMissions = (localizeMissions)obj574;
			localizeMissions.line1 = "Die between 4500 and 5000";
			localizeMissions.line2 = "meters in a race";
			object obj575 = mText[16];
			if (!(obj575 is localizeMissions))
			{
				obj575 = RuntimeServices.Coerce(obj575, typeof(localizeMissions));
			}
			localizeMissions = (localizeMissions)obj575;
			localizeMissions.line1 = "Die 3 times in a";
			localizeMissions.line2 = "gap";
			object obj576 = mText[32];
			if (!(obj576 is localizeMissions))
			{
				obj576 = RuntimeServices.Coerce(obj576, typeof(localizeMissions));
			}
			localizeMissions = (localizeMissions)obj576;
			localizeMissions.line1 = "Die 10 times by exhaustion";
			localizeMissions.line2 = "over 1200m";
			object obj577 = mText[17];
			if (!(obj577 is localizeMissions))
			{
				obj577 = RuntimeServices.Coerce(obj577, typeof(localizeMissions));
			}
			localizeMissions = (localizeMissions)obj577;
			localizeMissions.line1 = "Die 5 times by";
			localizeMissions.line2 = "a kick";
			object obj578 = mText[42];
			if (!(obj578 is localizeMissions))
			{
				obj578 = RuntimeServices.Coerce(obj578, typeof(localizeMissions));
			}
			localizeMissions = (localizeMissions)obj578;
			localizeMissions.line1 = "Die 7 times by";
			localizeMissions.line2 = "a trip";
			object obj579 = mText[18];
			if (!(obj579 is localizeMissions))
			{
				obj579 = RuntimeServices.Coerce(obj579, typeof(localizeMissions));
			}
			localizeMissions = (localizeMissions)obj579;
			localizeMissions.line1 = "Fly 15 times with a city";
			localizeMissions.line2 = "boost ramp";
			object obj580 = mText[43];
			if (!(obj580 is localizeMissions))
			{
				obj580 = RuntimeServices.Coerce(obj580, typeof(localizeMissions));
			}
			localizeMissions = (localizeMissions)obj580;
			localizeMissions.line1 = "Dodge 40 bikers";
			localizeMissions.line2 = " ";
			object obj581 = mText[50];
			if (!(obj581 is localizeMissions))
			{
				obj581 = RuntimeServices.Coerce(obj581, typeof(localizeMissions));
			}
			localizeMissions = (localizeMissions)obj581;
			localizeMissions.line1 = "No more challenges";
			localizeMissions.line2 = " ";
			object obj582 = mText[51];
			if (!(obj582 is localizeMissions))
			{
				obj582 = RuntimeServices.Coerce(obj582, typeof(localizeMissions));
			}
			localizeMissions = (localizeMissions)obj582;
			localizeMissions.line1 = "No more challenges";
			localizeMissions.line2 = " ";
			object obj583 = mText[52];
			if (!(obj583 is localizeMissions))
			{
				obj583 = RuntimeServices.Coerce(obj583, typeof(localizeMissions));
			}
			localizeMissions = (localizeMissions)obj583;
			localizeMissions.line1 = "No more challenges";
			localizeMissions.line2 = " ";
		}
		// German block. German often moves the verb into line2. In slots 4, 13 and 24, for
		// example, line1 holds Insgesamt with the amount and line2 holds only the verb.
		if (UnityEngine.Application.systemLanguage == UnityEngine.SystemLanguage.German)
		{
			object obj107 = mText[0];
			if (!(obj107 is localizeMissions))
			{
				obj107 = RuntimeServices.Coerce(obj107, typeof(localizeMissions));
			}
			localizeMissions = (localizeMissions)obj107;
			localizeMissions.line1 = "Story-Modus anzeigen";
			localizeMissions.line2 = "Trailer";
			object obj108 = mText[1];
			if (!(obj108 is localizeMissions))
			{
				obj108 = RuntimeServices.Coerce(obj108, typeof(localizeMissions));
			}
			localizeMissions = (localizeMissions)obj108;
			localizeMissions.line1 = "10 Schuhe in einem";
			localizeMissions.line2 = "Rennen sammeln";
			object obj109 = mText[6];
			if (!(obj109 is localizeMissions))
			{
				obj109 = RuntimeServices.Coerce(obj109, typeof(localizeMissions));
			}
			localizeMissions = (localizeMissions)obj109;
			localizeMissions.line1 = "25 Schuhe in einem";
			localizeMissions.line2 = "Rennen sammeln";
			object obj110 = mText[34];
			if (!(obj110 is localizeMissions))
			{
				obj110 = RuntimeServices.Coerce(obj110, typeof(localizeMissions));
			}
			localizeMissions = (localizeMissions)obj110;
			localizeMissions.line1 = "45 Schuhe in einem";
			localizeMissions.line2 = "Rennen sammeln";
			object obj111 = mText[2];
			if (!(obj111 is localizeMissions))
			{
				obj111 = RuntimeServices.Coerce(obj111, typeof(localizeMissions));
			}
			localizeMissions = (localizeMissions)obj111;
			localizeMissions.line1 = "Insgesamt 50 Münzen";
			localizeMissions.line2 = "in einem Rennen sammeln";
			object obj112 = mText[10];
			if (!(obj112 is localizeMissions))
			{
				obj112 = RuntimeServices.Coerce(obj112, typeof(localizeMissions));
			}
			localizeMissions = (localizeMissions)obj112;
			localizeMissions.line1 = "Insgesamt 250 Münzen";
			localizeMissions.line2 = "in einem Rennen sammeln";
			object obj113 = mText[20];
			if (!(obj113 is localizeMissions))
			{
				obj113 = RuntimeServices.Coerce(obj113, typeof(localizeMissions));
			}
			localizeMissions = (localizeMissions)obj113;
			localizeMissions.line1 = "Insgesamt 300 Münzen";
			localizeMissions.line2 = "in einem Rennen sammeln";
			object obj114 = mText[37];
			if (!(obj114 is localizeMissions))
			{
				obj114 = RuntimeServices.Coerce(obj114, typeof(localizeMissions));
			}
			localizeMissions = (localizeMissions)obj114;
			localizeMissions.line1 = "Insgesamt 500 Münzen";
			localizeMissions.line2 = "in einem Rennen sammeln";
			object obj115 = mText[11];
			if (!(obj115 is localizeMissions))
			{
				obj115 = RuntimeServices.Coerce(obj115, typeof(localizeMissions));
			}
			localizeMissions = (localizeMissions)obj115;
			localizeMissions.line1 = "600 Meter zurücklegen,";
			localizeMissions.line2 = "ohne Münzen aufzunehmen";
			object obj116 = mText[22];
			if (!(obj116 is localizeMissions))
			{
				obj116 = RuntimeServices.Coerce(obj116, typeof(localizeMissions));
			}
			localizeMissions = (localizeMissions)obj116;
			localizeMissions.line1 = "500 Meter zurücklegen,";
			localizeMissions.line2 = "ohne Schuhe aufzunehmen";
			object obj117 = mText[21];
			if (!(obj117 is localizeMissions))
			{
				obj117 = RuntimeServices.Coerce(obj117, typeof(localizeMissions));
			}
			localizeMissions = (localizeMissions)obj117;
			localizeMissions.line1 = "200 Meter";
			localizeMissions.line2 = "in einem Rennen schlittern";
			object obj118 = mText[3];
			if (!(obj118 is localizeMissions))
			{
				obj118 = RuntimeServices.Coerce(obj118, typeof(localizeMissions));
			}
			localizeMissions = (localizeMissions)obj118;
			localizeMissions.line1 = "1500 Meter";
			localizeMissions.line2 = "in einem Rennen schlittern";
			object obj119 = mText[23];
			if (!(obj119 is localizeMissions))
			{
				obj119 = RuntimeServices.Coerce(obj119, typeof(localizeMissions));
			}
			localizeMissions = (localizeMissions)obj119;
			localizeMissions.line1 = "2500 Meter";
			localizeMissions.line2 = "in einem Rennen schlittern";
			object obj120 = mText[25];
			if (!(obj120 is localizeMissions))
			{
				obj120 = RuntimeServices.Coerce(obj120, typeof(localizeMissions));
			}
			localizeMissions = (localizeMissions)obj120;
			localizeMissions.line1 = "4000 Meter";
			localizeMissions.line2 = "in einem Rennen schlittern";
			object obj121 = mText[48];
			if (!(obj121 is localizeMissions))
			{
				obj121 = RuntimeServices.Coerce(obj121, typeof(localizeMissions));
			}
			localizeMissions = (localizeMissions)obj121;
			localizeMissions.line1 = "5200 Meter";
			localizeMissions.line2 = "in einem Rennen schlittern";
			object obj122 = mText[12];
			if (!(obj122 is localizeMissions))
			{
				obj122 = RuntimeServices.Coerce(obj122, typeof(localizeMissions));
			}
			localizeMissions = (localizeMissions)obj122;
			// German lifetime distance captions for slots 12, 35, 47 and 49 put Insgesamt and the
			// distance in line1, and only the verb in line2.
			localizeMissions.line1 = "Insgesamt 4000 Meter";
			localizeMissions.line2 = "zurücklegen";
			object obj123 = mText[35];
			if (!(obj123 is localizeMissions))
			{
				obj123 = RuntimeServices.Coerce(obj123, typeof(localizeMissions));
			}
			localizeMissions = (localizeMissions)obj123;
			localizeMissions.line1 = "Insgesamt 10000 Meter";
			localizeMissions.line2 = "zurücklegen";
			object obj124 = mText[47];
			if (!(obj124 is localizeMissions))
			{
				obj124 = RuntimeServices.Coerce(obj124, typeof(localizeMissions));
			}
			localizeMissions = (localizeMissions)obj124;
			localizeMissions.line1 = "Insgesamt 40000 Meter";
			localizeMissions.line2 = "zurücklegen";
			object obj125 = mText[49];
			if (!(obj125 is localizeMissions))
			{
				obj125 = RuntimeServices.Coerce(obj125, typeof(localizeMissions));
			}
			localizeMissions = (localizeMissions)obj125;
			localizeMissions.line1 = "Insgesamt 120000 Meter";
			localizeMissions.line2 = "zurücklegen";
			object obj126 = mText[4];
			if (!(obj126 is localizeMissions))
			{
				obj126 = RuntimeServices.Coerce(obj126, typeof(localizeMissions));
			}
			localizeMissions = (localizeMissions)obj126;
			localizeMissions.line1 = "Insgesamt 500 Münzen";
			localizeMissions.line2 = "sammeln";
			object obj127 = mText[13];
			if (!(obj127 is localizeMissions))
			{
				obj127 = RuntimeServices.Coerce(obj127, typeof(localizeMissions));
			}
			localizeMissions = (localizeMissions)obj127;
			localizeMissions.line1 = "Insgesamt 2000 Münzen";
			localizeMissions.line2 = "sammeln";
			object obj128 = mText[24];
			if (!(obj128 is localizeMissions))
			{
				obj128 = RuntimeServices.Coerce(obj128, typeof(localizeMissions));
			}
			localizeMissions = (localizeMissions)obj128;
			localizeMissions.line1 = "Insgesamt 5000 Münzen";
			localizeMissions.line2 = "sammeln";
			object obj129 = mText[14];
			if (!(obj129 is localizeMissions))
			{
				obj129 = RuntimeServices.Coerce(obj129, typeof(localizeMissions));
			}
			localizeMissions = (localizeMissions)obj129;
			localizeMissions.line1 = "Insgesamt 250 Schuhe";
			localizeMissions.line2 = "sammeln";
			object obj130 = mText[26];
			if (!(obj130 is localizeMissions))
			{
				obj130 = RuntimeServices.Coerce(obj130, typeof(localizeMissions));
			}
			localizeMissions = (localizeMissions)obj130;
			localizeMissions.line1 = "Insgesamt 500 Schuhe";
			localizeMissions.line2 = "sammeln";
			object obj131 = mText[36];
			if (!(obj131 is localizeMissions))
			{
				obj131 = RuntimeServices.Coerce(obj131, typeof(localizeMissions));
			}
			localizeMissions = (localizeMissions)obj131;
			localizeMissions.line1 = "Insgesamt 650 Schuhe";
			localizeMissions.line2 = "sammeln";
			object obj132 = mText[38];
			if (!(obj132 is localizeMissions))
			{
				obj132 = RuntimeServices.Coerce(obj132, typeof(localizeMissions));
			}
			localizeMissions = (localizeMissions)obj132;
			// German writes thousands with a dot: 1.200 in slots 38 and 32, and 2.000, 3.000 and
			// 4.000 in slots 33, 40 and 46. A search for 1200 or 2000 in this block misses these
			// entries.
			localizeMissions.line1 = "1.200 Meter in einem Rennen";
			localizeMissions.line2 = "ohne Sprünge zurücklegen";
			object obj133 = mText[19];
			if (!(obj133 is localizeMissions))
			{
				obj133 = RuntimeServices.Coerce(obj133, typeof(localizeMissions));
			}
			localizeMissions = (localizeMissions)obj133;
			localizeMissions.line1 = "25 Feinden um Haaresbreite";
			localizeMissions.line2 = "ausweichen";
			object obj134 = mText[5];
			if (!(obj134 is localizeMissions))
			{
				obj134 = RuntimeServices.Coerce(obj134, typeof(localizeMissions));
			}
			localizeMissions = (localizeMissions)obj134;
			localizeMissions.line1 = "2 Power-Ups freischalten";
			localizeMissions.line2 = " ";
			object obj135 = mText[8];
			if (!(obj135 is localizeMissions))
			{
				obj135 = RuntimeServices.Coerce(obj135, typeof(localizeMissions));
			}
			localizeMissions = (localizeMissions)obj135;
			localizeMissions.line1 = "3 Power-Ups freischalten";
			localizeMissions.line2 = " ";
			object obj136 = mText[15];
			if (!(obj136 is localizeMissions))
			{
				obj136 = RuntimeServices.Coerce(obj136, typeof(localizeMissions));
			}
			localizeMissions = (localizeMissions)obj136;
			localizeMissions.line1 = "Alle Power-Ups freischalten";
			localizeMissions.line2 = " ";
			object obj137 = mText[27];
			if (!(obj137 is localizeMissions))
			{
				obj137 = RuntimeServices.Coerce(obj137, typeof(localizeMissions));
			}
			localizeMissions = (localizeMissions)obj137;
			localizeMissions.line1 = "900 Meter zurücklegen,";
			localizeMissions.line2 = "ohne Münzen aufzunehmen";
			object obj138 = mText[39];
			if (!(obj138 is localizeMissions))
			{
				obj138 = RuntimeServices.Coerce(obj138, typeof(localizeMissions));
			}
			localizeMissions = (localizeMissions)obj138;
			localizeMissions.line1 = "800 Meter zurücklegen,";
			localizeMissions.line2 = "ohne Schuhe aufzunehmen";
			object obj139 = mText[45];
			if (!(obj139 is localizeMissions))
			{
				obj139 = RuntimeServices.Coerce(obj139, typeof(localizeMissions));
			}
			localizeMissions = (localizeMissions)obj139;
			localizeMissions.line1 = "50 Schuhe";
			localizeMissions.line2 = "in einem Rennen sammeln";
			object obj140 = mText[28];
			if (!(obj140 is localizeMissions))
			{
				obj140 = RuntimeServices.Coerce(obj140, typeof(localizeMissions));
			}
			localizeMissions = (localizeMissions)obj140;
			localizeMissions.line1 = "850 Meter in einem Rennen";
			localizeMissions.line2 = "ohne Sprünge zurücklegen";
			object obj141 = mText[33];
			if (!(obj141 is localizeMissions))
			{
				obj141 = RuntimeServices.Coerce(obj141, typeof(localizeMissions));
			}
			localizeMissions = (localizeMissions)obj141;
			localizeMissions.line1 = "Als Ycell 2.000 Meter";
			localizeMissions.line2 = "im Wald zurücklegen";
			object obj142 = mText[40];
			if (!(obj142 is localizeMissions))
			{
				obj142 = RuntimeServices.Coerce(obj142, typeof(localizeMissions));
			}
			localizeMissions = (localizeMissions)obj142;
			localizeMissions.line1 = "Als Kastor 3.000 Meter";
			localizeMissions.line2 = "auf der Route zurücklegen";
			object obj143 = mText[46];
			if (!(obj143 is localizeMissions))
			{
				obj143 = RuntimeServices.Coerce(obj143, typeof(localizeMissions));
			}
			localizeMissions = (localizeMissions)obj143;
			localizeMissions.line1 = "Als Suggy 4.000 Meter";
			localizeMissions.line2 = "in der Stadt zurücklegen";
			object obj144 = mText[7];
			if (!(obj144 is localizeMissions))
			{
				obj144 = RuntimeServices.Coerce(obj144, typeof(localizeMissions));
			}
			localizeMissions = (localizeMissions)obj144;
			localizeMissions.line1 = "1 Single-Use";
			localizeMissions.line2 = "im Store erwerben";
			object obj145 = mText[9];
			if (!(obj145 is localizeMissions))
			{
				obj145 = RuntimeServices.Coerce(obj145, typeof(localizeMissions));
			}
			localizeMissions = (localizeMissions)obj145;
			localizeMissions.line1 = "Zurück ins Leben!!";
			localizeMissions.line2 = " ";
			object obj146 = mText[29];
			if (!(obj146 is localizeMissions))
			{
				obj146 = RuntimeServices.Coerce(obj146, typeof(localizeMissions));
			}
			localizeMissions = (localizeMissions)obj146;
			localizeMissions.line1 = "Rakete verwenden";
			localizeMissions.line2 = " ";
			object obj147 = mText[30];
			if (!(obj147 is localizeMissions))
			{
				obj147 = RuntimeServices.Coerce(obj147, typeof(localizeMissions));
			}
			localizeMissions = (localizeMissions)obj147;
			localizeMissions.line1 = "25 Piñatas zerschlagen!";
			localizeMissions.line2 = " ";
			object obj148 = mText[41];
			if (!(obj148 is localizeMissions))
			{
				obj148 = RuntimeServices.Coerce(obj148, typeof(localizeMissions));
			}
			localizeMissions = (localizeMissions)obj148;
			localizeMissions.line1 = "50 Piñatas zerschlagen!";
			localizeMissions.line2 = " ";
			object obj149 = mText[31];
			if (!(obj149 is localizeMissions))
			{
				obj149 = RuntimeServices.Coerce(obj149, typeof(localizeMissions));
			}
			localizeMissions = (localizeMissions)obj149;
			localizeMissions.line1 = "Zwischen Meter 2800 und 2900";
			localizeMissions.line2 = "in einem Rennen sterben";
			object obj150 = mText[44];
			if (!(obj150 is localizeMissions))
			{
				obj150 = RuntimeServices.Coerce(obj150, typeof(localizeMissions));
			}
			localizeMissions = (localizeMissions)obj150;
			localizeMissions.line1 = "Zwischen Meter 4500 und 5000";
			localizeMissions.line2 = "in einem Rennen sterben";
			object obj151 = mText[16];
			if (!(obj151 is localizeMissions))
			{
				obj151 = RuntimeServices.Coerce(obj151, typeof(localizeMissions));
			}
			localizeMissions = (localizeMissions)obj151;
			localizeMissions.line1 = "3 Mal in einem Tunnel";
			localizeMissions.line2 = "sterben";
			object obj152 = mText[32];
			if (!(obj152 is localizeMissions))
			{
				obj152 = RuntimeServices.Coerce(obj152, typeof(localizeMissions));
			}
			localizeMissions = (localizeMissions)obj152;
			localizeMissions.line1 = "10 Mal vor Erschöpfung";
			localizeMissions.line2 = "über 1.200 Meter sterben";
			object obj153 = mText[17];
			if (!(obj153 is localizeMissions))
			{
				obj153 = RuntimeServices.Coerce(obj153, typeof(localizeMissions));
			}
			localizeMissions = (localizeMissions)obj153;
			localizeMissions.line1 = "5 Mal durch einen Tritt";
			localizeMissions.line2 = "sterben";
			object obj154 = mText[42];
			if (!(obj154 is localizeMissions))
			{
				obj154 = RuntimeServices.Coerce(obj154, typeof(localizeMissions));
			}
			localizeMissions = (localizeMissions)obj154;
			localizeMissions.line1 = "7 Mal durch Beinstellen";
			localizeMissions.line2 = "sterben";
			object obj155 = mText[18];
			if (!(obj155 is localizeMissions))
			{
				obj155 = RuntimeServices.Coerce(obj155, typeof(localizeMissions));
			}
			localizeMissions = (localizeMissions)obj155;
			localizeMissions.line1 = "15 Mal mit einer Boost-Rampe";
			localizeMissions.line2 = "in der Stadt fliegen";
			object obj156 = mText[43];
			if (!(obj156 is localizeMissions))
			{
				obj156 = RuntimeServices.Coerce(obj156, typeof(localizeMissions));
			}
			localizeMissions = (localizeMissions)obj156;
			localizeMissions.line1 = "40 Motorradfahrer vermeiden";
			localizeMissions.line2 = " ";
			object obj157 = mText[50];
			if (!(obj157 is localizeMissions))
			{
				obj157 = RuntimeServices.Coerce(obj157, typeof(localizeMissions));
			}
			localizeMissions = (localizeMissions)obj157;
			localizeMissions.line1 = "No more challenges";
			localizeMissions.line2 = " ";
			object obj158 = mText[51];
			if (!(obj158 is localizeMissions))
			{
				obj158 = RuntimeServices.Coerce(obj158, typeof(localizeMissions));
			}
			localizeMissions = (localizeMissions)obj158;
			localizeMissions.line1 = "No more challenges";
			localizeMissions.line2 = " ";
			object obj159 = mText[52];
			if (!(obj159 is localizeMissions))
			{
				obj159 = RuntimeServices.Coerce(obj159, typeof(localizeMissions));
			}
			localizeMissions = (localizeMissions)obj159;
			localizeMissions.line1 = "No more challenges";
			localizeMissions.line2 = " ";
		}
		// Italian block. Single-race missions use "in un'unica corsa" and lifetime missions "in
		// totale" as line2, following the English split.
		if (UnityEngine.Application.systemLanguage == UnityEngine.SystemLanguage.Italian)
		{
			object obj160 = mText[0];
			if (!(obj160 is localizeMissions))
			{
				obj160 = RuntimeServices.Coerce(obj160, typeof(localizeMissions));
			}
			localizeMissions = (localizeMissions)obj160;
			localizeMissions.line1 = "Guarda il trailer";
			localizeMissions.line2 = "della modalità Storia";
			object obj161 = mText[1];
			if (!(obj161 is localizeMissions))
			{
				obj161 = RuntimeServices.Coerce(obj161, typeof(localizeMissions));
			}
			localizeMissions = (localizeMissions)obj161;
			localizeMissions.line1 = "Raccogli 10 scarpe";
			localizeMissions.line2 = "in un'unica corsa";
			object obj162 = mText[6];
			if (!(obj162 is localizeMissions))
			{
				obj162 = RuntimeServices.Coerce(obj162, typeof(localizeMissions));
			}
			localizeMissions = (localizeMissions)obj162;
			localizeMissions.line1 = "Raccogli 25 scarpe";
			localizeMissions.line2 = "in un'unica corsa";
			object obj163 = mText[34];
			if (!(obj163 is localizeMissions))
			{
				obj163 = RuntimeServices.Coerce(obj163, typeof(localizeMissions));
			}
			localizeMissions = (localizeMissions)obj163;
			localizeMissions.line1 = "Raccogli 45 scarpe";
			localizeMissions.line2 = "in un'unica corsa";
			object obj164 = mText[2];
			if (!(obj164 is localizeMissions))
			{
				obj164 = RuntimeServices.Coerce(obj164, typeof(localizeMissions));
			}
			localizeMissions = (localizeMissions)obj164;
			localizeMissions.line1 = "Raccogli 50 monete";
			localizeMissions.line2 = "in un'unica corsa";
			object obj165 = mText[10];
			if (!(obj165 is localizeMissions))
			{
				obj165 = RuntimeServices.Coerce(obj165, typeof(localizeMissions));
			}
			localizeMissions = (localizeMissions)obj165;
			localizeMissions.line1 = "Raccogli 250 monete";
			localizeMissions.line2 = "in un'unica corsa";
			object obj166 = mText[20];
			if (!(obj166 is localizeMissions))
			{
				obj166 = RuntimeServices.Coerce(obj166, typeof(localizeMissions));
			}
			localizeMissions = (localizeMissions)obj166;
			localizeMissions.line1 = "Raccogli 300 monete";
			localizeMissions.line2 = "in un'unica corsa";
			object obj167 = mText[37];
			if (!(obj167 is localizeMissions))
			{
				obj167 = RuntimeServices.Coerce(obj167, typeof(localizeMissions));
			}
			localizeMissions = (localizeMissions)obj167;
			localizeMissions.line1 = "Raccogli 500 monete";
			localizeMissions.line2 = "in un'unica corsa";
			object obj168 = mText[11];
			if (!(obj168 is localizeMissions))
			{
				obj168 = RuntimeServices.Coerce(obj168, typeof(localizeMissions));
			}
			localizeMissions = (localizeMissions)obj168;
			localizeMissions.line1 = "Corri per 600 metri senza";
			localizeMissions.line2 = "raccogliere monete";
			object obj169 = mText[22];
			if (!(obj169 is localizeMissions))
			{
				obj169 = RuntimeServices.Coerce(obj169, typeof(localizeMissions));
			}
			localizeMissions = (localizeMissions)obj169;
			localizeMissions.line1 = "Corri per 600 metri senza";
			localizeMissions.line2 = "raccogliere scarpe";
			object obj170 = mText[21];
			if (!(obj170 is localizeMissions))
			{
				obj170 = RuntimeServices.Coerce(obj170, typeof(localizeMissions));
			}
			localizeMissions = (localizeMissions)obj170;
			localizeMissions.line1 = "Scivola per 200 metri";
			localizeMissions.line2 = "in un'unica corsa";
			object obj171 = mText[3];
			if (!(obj171 is localizeMissions))
			{
				obj171 = RuntimeServices.Coerce(obj171, typeof(localizeMissions));
			}
			localizeMissions = (localizeMissions)obj171;
			localizeMissions.line1 = "Corri per 1500 metri";
			localizeMissions.line2 = "in un'unica corsa";
			object obj172 = mText[23];
			if (!(obj172 is localizeMissions))
			{
				obj172 = RuntimeServices.Coerce(obj172, typeof(localizeMissions));
			}
			localizeMissions = (localizeMissions)obj172;
			localizeMissions.line1 = "Corri per 2500 metri";
			localizeMissions.line2 = "in un'unica corsa";
			object obj173 = mText[25];
			if (!(obj173 is localizeMissions))
			{
				obj173 = RuntimeServices.Coerce(obj173, typeof(localizeMissions));
			}
			localizeMissions = (localizeMissions)obj173;
			localizeMissions.line1 = "Corri per 4000 metri";
			localizeMissions.line2 = "in un'unica corsa";
			object obj174 = mText[48];
			if (!(obj174 is localizeMissions))
			{
				obj174 = RuntimeServices.Coerce(obj174, typeof(localizeMissions));
			}
			localizeMissions = (localizeMissions)obj174;
			localizeMissions.line1 = "Corri per 5200 metri";
			localizeMissions.line2 = "in un'unica corsae";
			object obj175 = mText[12];
			if (!(obj175 is localizeMissions))
			{
				obj175 = RuntimeServices.Coerce(obj175, typeof(localizeMissions));
			}
			localizeMissions = (localizeMissions)obj175;
			// Italian lifetime distance captions reuse the single-race wording "Corri per" in
			// line1 and differ from it only in line2.
			localizeMissions.line1 = "Corri per 4000 metri";
			localizeMissions.line2 = "in totale";
			object obj176 = mText[35];
			if (!(obj176 is localizeMissions))
			{
				obj176 = RuntimeServices.Coerce(obj176, typeof(localizeMissions));
			}
			localizeMissions = (localizeMissions)obj176;
			localizeMissions.line1 = "Corri per 10000 metri";
			localizeMissions.line2 = "in totale";
			object obj177 = mText[47];
			if (!(obj177 is localizeMissions))
			{
				obj177 = RuntimeServices.Coerce(obj177, typeof(localizeMissions));
			}
			localizeMissions = (localizeMissions)obj177;
			localizeMissions.line1 = "Corri per 40000 metri";
			localizeMissions.line2 = "in totale";
			object obj178 = mText[49];
			if (!(obj178 is localizeMissions))
			{
				obj178 = RuntimeServices.Coerce(obj178, typeof(localizeMissions));
			}
			localizeMissions = (localizeMissions)obj178;
			localizeMissions.line1 = "Corri per 120000 metri";
			localizeMissions.line2 = "in totale";
			object obj179 = mText[4];
			if (!(obj179 is localizeMissions))
			{
				obj179 = RuntimeServices.Coerce(obj179, typeof(localizeMissions));
			}
			localizeMissions = (localizeMissions)obj179;
			localizeMissions.line1 = "Raccogli 500 monete";
			localizeMissions.line2 = "in totale";
			object obj180 = mText[13];
			if (!(obj180 is localizeMissions))
			{
				obj180 = RuntimeServices.Coerce(obj180, typeof(localizeMissions));
			}
			localizeMissions = (localizeMissions)obj180;
			localizeMissions.line1 = "Raccogli 2000 monete";
			localizeMissions.line2 = "in totale";
			object obj181 = mText[24];
			if (!(obj181 is localizeMissions))
			{
				obj181 = RuntimeServices.Coerce(obj181, typeof(localizeMissions));
			}
			localizeMissions = (localizeMissions)obj181;
			localizeMissions.line1 = "Raccogli 5000 monete";
			localizeMissions.line2 = "in totale";
			object obj182 = mText[14];
			if (!(obj182 is localizeMissions))
			{
				obj182 = RuntimeServices.Coerce(obj182, typeof(localizeMissions));
			}
			localizeMissions = (localizeMissions)obj182;
			localizeMissions.line1 = "Raccogli 250 scarpe";
			localizeMissions.line2 = "in totale";
			object obj183 = mText[26];
			if (!(obj183 is localizeMissions))
			{
				obj183 = RuntimeServices.Coerce(obj183, typeof(localizeMissions));
			}
			localizeMissions = (localizeMissions)obj183;
			localizeMissions.line1 = "Raccogli 500 scarpe";
			localizeMissions.line2 = "in totale";
			object obj184 = mText[36];
			if (!(obj184 is localizeMissions))
			{
				obj184 = RuntimeServices.Coerce(obj184, typeof(localizeMissions));
			}
			localizeMissions = (localizeMissions)obj184;
			localizeMissions.line1 = "Raccogli 650 scarpe";
			localizeMissions.line2 = "in totale";
			object obj185 = mText[38];
			if (!(obj185 is localizeMissions))
			{
				obj185 = RuntimeServices.Coerce(obj185, typeof(localizeMissions));
			}
			localizeMissions = (localizeMissions)obj185;
			// Italian slot 38 writes 1.200 with a dot and slot 46 writes 4.000m, while slots 28
			// and 33 write 850 and 2000m plainly. Searching this block by number needs both forms.
			localizeMissions.line1 = "Corri per 1.200 metri in";
			localizeMissions.line2 = "una corsa senza saltare";
			object obj186 = mText[19];
			if (!(obj186 is localizeMissions))
			{
				obj186 = RuntimeServices.Coerce(obj186, typeof(localizeMissions));
			}
			localizeMissions = (localizeMissions)obj186;
			localizeMissions.line1 = "Schiva 25 nemici";
			localizeMissions.line2 = "per un pelo";
			object obj187 = mText[5];
			if (!(obj187 is localizeMissions))
			{
				obj187 = RuntimeServices.Coerce(obj187, typeof(localizeMissions));
			}
			localizeMissions = (localizeMissions)obj187;
			localizeMissions.line1 = "Sblocca 2 Power-up";
			localizeMissions.line2 = " ";
			object obj188 = mText[8];
			if (!(obj188 is localizeMissions))
			{
				obj188 = RuntimeServices.Coerce(obj188, typeof(localizeMissions));
			}
			localizeMissions = (localizeMissions)obj188;
			localizeMissions.line1 = "Sblocca 3 Power-up";
			localizeMissions.line2 = " ";
			object obj189 = mText[15];
			if (!(obj189 is localizeMissions))
			{
				obj189 = RuntimeServices.Coerce(obj189, typeof(localizeMissions));
			}
			localizeMissions = (localizeMissions)obj189;
			localizeMissions.line1 = "Sblocca tutti i Power-up";
			localizeMissions.line2 = " ";
			object obj190 = mText[27];
			if (!(obj190 is localizeMissions))
			{
				obj190 = RuntimeServices.Coerce(obj190, typeof(localizeMissions));
			}
			localizeMissions = (localizeMissions)obj190;
			localizeMissions.line1 = "Corri per 900 metri senza";
			localizeMissions.line2 = "raccogliere monete";
			object obj191 = mText[39];
			if (!(obj191 is localizeMissions))
			{
				obj191 = RuntimeServices.Coerce(obj191, typeof(localizeMissions));
			}
			localizeMissions = (localizeMissions)obj191;
			localizeMissions.line1 = "Corri per 800 metri senza";
			localizeMissions.line2 = "raccogliere scarpe";
			object obj192 = mText[45];
			if (!(obj192 is localizeMissions))
			{
				obj192 = RuntimeServices.Coerce(obj192, typeof(localizeMissions));
			}
			localizeMissions = (localizeMissions)obj192;
			localizeMissions.line1 = "Raccogli 50 scarpe";
			localizeMissions.line2 = "in un'unica corsa";
			object obj193 = mText[28];
			if (!(obj193 is localizeMissions))
			{
				obj193 = RuntimeServices.Coerce(obj193, typeof(localizeMissions));
			}
			localizeMissions = (localizeMissions)obj193;
			localizeMissions.line1 = "Corri per 850 metri in";
			localizeMissions.line2 = "una corsa senza saltare";
			object obj194 = mText[33];
			if (!(obj194 is localizeMissions))
			{
				obj194 = RuntimeServices.Coerce(obj194, typeof(localizeMissions));
			}
			localizeMissions = (localizeMissions)obj194;
			localizeMissions.line1 = "Corri per 2000m come Ycell";
			localizeMissions.line2 = "nella foresta";
			object obj195 = mText[40];
			if (!(obj195 is localizeMissions))
			{
				obj195 = RuntimeServices.Coerce(obj195, typeof(localizeMissions));
			}
			localizeMissions = (localizeMissions)obj195;
			localizeMissions.line1 = "Corri per 3000 come Kastor";
			localizeMissions.line2 = "sulla strada";
			object obj196 = mText[46];
			if (!(obj196 is localizeMissions))
			{
				obj196 = RuntimeServices.Coerce(obj196, typeof(localizeMissions));
			}
			localizeMissions = (localizeMissions)obj196;
			localizeMissions.line1 = "Corri per 4.000m come Suggy";
			localizeMissions.line2 = "in città";
			object obj197 = mText[7];
			if (!(obj197 is localizeMissions))
			{
				obj197 = RuntimeServices.Coerce(obj197, typeof(localizeMissions));
			}
			localizeMissions = (localizeMissions)obj197;
			localizeMissions.line1 = "Acquista 1 elemento";
			localizeMissions.line2 = "single-use nello Store";
			object obj198 = mText[9];
			if (!(obj198 is localizeMissions))
			{
				obj198 = RuntimeServices.Coerce(obj198, typeof(localizeMissions));
			}
			localizeMissions = (localizeMissions)obj198;
			localizeMissions.line1 = "Ritorna in vita!!";
			localizeMissions.line2 = " ";
			object obj199 = mText[29];
			if (!(obj199 is localizeMissions))
			{
				obj199 = RuntimeServices.Coerce(obj199, typeof(localizeMissions));
			}
			localizeMissions = (localizeMissions)obj199;
			localizeMissions.line1 = "Utilizza il razzo";
			localizeMissions.line2 = " ";
			object obj200 = mText[30];
			if (!(obj200 is localizeMissions))
			{
				obj200 = RuntimeServices.Coerce(obj200, typeof(localizeMissions));
			}
			localizeMissions = (localizeMissions)obj200;
			localizeMissions.line1 = "Rompi 25 pentolacce!";
			localizeMissions.line2 = " ";
			object obj201 = mText[41];
			if (!(obj201 is localizeMissions))
			{
				obj201 = RuntimeServices.Coerce(obj201, typeof(localizeMissions));
			}
			localizeMissions = (localizeMissions)obj201;
			localizeMissions.line1 = "Rompi 50 pentolacce!";
			localizeMissions.line2 = " ";
			object obj202 = mText[31];
			if (!(obj202 is localizeMissions))
			{
				obj202 = RuntimeServices.Coerce(obj202, typeof(localizeMissions));
			}
			localizeMissions = (localizeMissions)obj202;
			localizeMissions.line1 = "Muori tra 2800 e 2900";
			localizeMissions.line2 = "metri in una corsa";
			object obj203 = mText[44];
			if (!(obj203 is localizeMissions))
			{
				obj203 = RuntimeServices.Coerce(obj203, typeof(localizeMissions));
			}
			localizeMissions = (localizeMissions)obj203;
			localizeMissions.line1 = "Muori tra 4500 e 5000";
			localizeMissions.line2 = "metri in una corsa";
			object obj204 = mText[16];
			if (!(obj204 is localizeMissions))
			{
				obj204 = RuntimeServices.Coerce(obj204, typeof(localizeMissions));
			}
			localizeMissions = (localizeMissions)obj204;
			localizeMissions.line1 = "Muori 3 volte";
			localizeMissions.line2 = "in un tunnel";
			object obj205 = mText[32];
			if (!(obj205 is localizeMissions))
			{
				obj205 = RuntimeServices.Coerce(obj205, typeof(localizeMissions));
			}
			localizeMissions = (localizeMissions)obj205;
			localizeMissions.line1 = "Muori 10 volte per sfinimento";
			localizeMissions.line2 = "oltre i 1200m";
			object obj206 = mText[17];
			if (!(obj206 is localizeMissions))
			{
				obj206 = RuntimeServices.Coerce(obj206, typeof(localizeMissions));
			}
			localizeMissions = (localizeMissions)obj206;
			localizeMissions.line1 = "Muori 5 volte";
			localizeMissions.line2 = "per un calcio";
			object obj207 = mText[42];
			if (!(obj207 is localizeMissions))
			{
				obj207 = RuntimeServices.Coerce(obj207, typeof(localizeMissions));
			}
			localizeMissions = (localizeMissions)obj207;
			localizeMissions.line1 = "Muori 7 volte";
			localizeMissions.line2 = "per uno sgambetto";
			object obj208 = mText[18];
			if (!(obj208 is localizeMissions))
			{
				obj208 = RuntimeServices.Coerce(obj208, typeof(localizeMissions));
			}
			localizeMissions = (localizeMissions)obj208;
			localizeMissions.line1 = "Vola 15 volte con una";
			localizeMissions.line2 = "rampa in città";
			object obj209 = mText[43];
			if (!(obj209 is localizeMissions))
			{
				obj209 = RuntimeServices.Coerce(obj209, typeof(localizeMissions));
			}
			localizeMissions = (localizeMissions)obj209;
			localizeMissions.line1 = "Schiva 40 motociclisti";
			localizeMissions.line2 = " ";
			object obj210 = mText[50];
			if (!(obj210 is localizeMissions))
			{
				obj210 = RuntimeServices.Coerce(obj210, typeof(localizeMissions));
			}
			localizeMissions = (localizeMissions)obj210;
			localizeMissions.line1 = "No more challenges";
			localizeMissions.line2 = " ";
			object obj211 = mText[51];
			if (!(obj211 is localizeMissions))
			{
				obj211 = RuntimeServices.Coerce(obj211, typeof(localizeMissions));
			}
			localizeMissions = (localizeMissions)obj211;
			localizeMissions.line1 = "No more challenges";
			localizeMissions.line2 = " ";
			object obj212 = mText[52];
			if (!(obj212 is localizeMissions))
			{
				obj212 = RuntimeServices.Coerce(obj212, typeof(localizeMissions));
			}
			localizeMissions = (localizeMissions)obj212;
			localizeMissions.line1 = "No more challenges";
			localizeMissions.line2 = " ";
		}
		// Korean block. Korean usually puts the single-race phrase in line1 and the amount with
		// the verb in line2. As a result, line1 is identical across slots 1, 6, 34, 2, 10, 20, 37
		// and 45, and only line2 tells them apart.
		if (UnityEngine.Application.systemLanguage == UnityEngine.SystemLanguage.Korean)
		{
			object obj213 = mText[0];
			if (!(obj213 is localizeMissions))
			{
				obj213 = RuntimeServices.Coerce(obj213, typeof(localizeMissions));
			}
			localizeMissions = (localizeMissions)obj213;
			localizeMissions.line1 = "스토리 모드";
			localizeMissions.line2 = "예고편 보기";
			object obj214 = mText[1];
			if (!(obj214 is localizeMissions))
			{
				obj214 = RuntimeServices.Coerce(obj214, typeof(localizeMissions));
			}
			localizeMissions = (localizeMissions)obj214;
			localizeMissions.line1 = "싱글 레이스에서";
			localizeMissions.line2 = "신발 10개 모으기";
			object obj215 = mText[6];
			if (!(obj215 is localizeMissions))
			{
				obj215 = RuntimeServices.Coerce(obj215, typeof(localizeMissions));
			}
			localizeMissions = (localizeMissions)obj215;
			localizeMissions.line1 = "싱글 레이스에서";
			localizeMissions.line2 = "신발 25개 모으기";
			object obj216 = mText[34];
			if (!(obj216 is localizeMissions))
			{
				obj216 = RuntimeServices.Coerce(obj216, typeof(localizeMissions));
			}
			localizeMissions = (localizeMissions)obj216;
			localizeMissions.line1 = "싱글 레이스에서";
			localizeMissions.line2 = "신발 45개 모으기";
			object obj217 = mText[2];
			if (!(obj217 is localizeMissions))
			{
				obj217 = RuntimeServices.Coerce(obj217, typeof(localizeMissions));
			}
			localizeMissions = (localizeMissions)obj217;
			localizeMissions.line1 = "싱글 레이스에서";
			localizeMissions.line2 = "동전 50개 모으기";
			object obj218 = mText[10];
			if (!(obj218 is localizeMissions))
			{
				obj218 = RuntimeServices.Coerce(obj218, typeof(localizeMissions));
			}
			localizeMissions = (localizeMissions)obj218;
			localizeMissions.line1 = "싱글 레이스에서";
			localizeMissions.line2 = "동전 250개 모으기";
			object obj219 = mText[20];
			if (!(obj219 is localizeMissions))
			{
				obj219 = RuntimeServices.Coerce(obj219, typeof(localizeMissions));
			}
			localizeMissions = (localizeMissions)obj219;
			localizeMissions.line1 = "싱글 레이스에서";
			localizeMissions.line2 = "동전 300개 모으기";
			object obj220 = mText[37];
			if (!(obj220 is localizeMissions))
			{
				obj220 = RuntimeServices.Coerce(obj220, typeof(localizeMissions));
			}
			localizeMissions = (localizeMissions)obj220;
			localizeMissions.line1 = "싱글 레이스에서";
			localizeMissions.line2 = "동전 500개 모으기";
			object obj221 = mText[11];
			if (!(obj221 is localizeMissions))
			{
				obj221 = RuntimeServices.Coerce(obj221, typeof(localizeMissions));
			}
			localizeMissions = (localizeMissions)obj221;
			localizeMissions.line1 = "동전을 모으지 않고";
			localizeMissions.line2 = "600 미터 달리기";
			object obj222 = mText[22];
			if (!(obj222 is localizeMissions))
			{
				obj222 = RuntimeServices.Coerce(obj222, typeof(localizeMissions));
			}
			localizeMissions = (localizeMissions)obj222;
			localizeMissions.line1 = "신발을 모으지 않고";
			localizeMissions.line2 = "500미터 달리기";
			object obj223 = mText[21];
			if (!(obj223 is localizeMissions))
			{
				obj223 = RuntimeServices.Coerce(obj223, typeof(localizeMissions));
			}
			localizeMissions = (localizeMissions)obj223;
			localizeMissions.line1 = "싱글 레이스에서 200미터";
			localizeMissions.line2 = "미끄러지기";
			object obj224 = mText[3];
			if (!(obj224 is localizeMissions))
			{
				obj224 = RuntimeServices.Coerce(obj224, typeof(localizeMissions));
			}
			localizeMissions = (localizeMissions)obj224;
			localizeMissions.line1 = "싱글 레이스에서 1500 미터";
			localizeMissions.line2 = "달리기";
			object obj225 = mText[23];
			if (!(obj225 is localizeMissions))
			{
				obj225 = RuntimeServices.Coerce(obj225, typeof(localizeMissions));
			}
			localizeMissions = (localizeMissions)obj225;
			localizeMissions.line1 = "싱글 레이스에서 2500 미터";
			localizeMissions.line2 = "달리기";
			object obj226 = mText[25];
			if (!(obj226 is localizeMissions))
			{
				obj226 = RuntimeServices.Coerce(obj226, typeof(localizeMissions));
			}
			localizeMissions = (localizeMissions)obj226;
			localizeMissions.line1 = "싱글 레이스에서 4000 미터";
			localizeMissions.line2 = "달리기";
			object obj227 = mText[48];
			if (!(obj227 is localizeMissions))
			{
				obj227 = RuntimeServices.Coerce(obj227, typeof(localizeMissions));
			}
			localizeMissions = (localizeMissions)obj227;
			localizeMissions.line1 = "싱글 레이스에서 5200 미터";
			localizeMissions.line2 = "달리기";
			object obj228 = mText[12];
			if (!(obj228 is localizeMissions))
			{
				obj228 = RuntimeServices.Coerce(obj228, typeof(localizeMissions));
			}
			localizeMissions = (localizeMissions)obj228;
			// Korean lifetime distance captions put the total marker and the distance in line1,
			// and only the verb in line2, the same shape as the lifetime coin and shoe captions
			// that follow.
			localizeMissions.line1 = "총 4000 미터";
			localizeMissions.line2 = "달리기";
			object obj229 = mText[35];
			if (!(obj229 is localizeMissions))
			{
				obj229 = RuntimeServices.Coerce(obj229, typeof(localizeMissions));
			}
			localizeMissions = (localizeMissions)obj229;
			localizeMissions.line1 = "총 10000 미터";
			localizeMissions.line2 = "달리기";
			object obj230 = mText[47];
			if (!(obj230 is localizeMissions))
			{
				obj230 = RuntimeServices.Coerce(obj230, typeof(localizeMissions));
			}
			localizeMissions = (localizeMissions)obj230;
			localizeMissions.line1 = "총 40000 미터";
			localizeMissions.line2 = "달리기";
			object obj231 = mText[49];
			if (!(obj231 is localizeMissions))
			{
				obj231 = RuntimeServices.Coerce(obj231, typeof(localizeMissions));
			}
			localizeMissions = (localizeMissions)obj231;
			localizeMissions.line1 = "총 120000 미터";
			localizeMissions.line2 = "달리기";
			object obj232 = mText[4];
			if (!(obj232 is localizeMissions))
			{
				obj232 = RuntimeServices.Coerce(obj232, typeof(localizeMissions));
			}
			localizeMissions = (localizeMissions)obj232;
			localizeMissions.line1 = "총 500 개의 동전";
			localizeMissions.line2 = "모으기";
			object obj233 = mText[13];
			if (!(obj233 is localizeMissions))
			{
				obj233 = RuntimeServices.Coerce(obj233, typeof(localizeMissions));
			}
			localizeMissions = (localizeMissions)obj233;
			localizeMissions.line1 = "총 2000 개의 동전";
			localizeMissions.line2 = "모으기";
			object obj234 = mText[24];
			if (!(obj234 is localizeMissions))
			{
				obj234 = RuntimeServices.Coerce(obj234, typeof(localizeMissions));
			}
			localizeMissions = (localizeMissions)obj234;
			localizeMissions.line1 = "총 5000 개의 동전";
			localizeMissions.line2 = "모으기";
			object obj235 = mText[14];
			if (!(obj235 is localizeMissions))
			{
				obj235 = RuntimeServices.Coerce(obj235, typeof(localizeMissions));
			}
			localizeMissions = (localizeMissions)obj235;
			localizeMissions.line1 = "총 250 개의 신발";
			localizeMissions.line2 = "모으기";
			object obj236 = mText[26];
			if (!(obj236 is localizeMissions))
			{
				obj236 = RuntimeServices.Coerce(obj236, typeof(localizeMissions));
			}
			localizeMissions = (localizeMissions)obj236;
			localizeMissions.line1 = "총 500 개의 신발";
			localizeMissions.line2 = "모으기";
			object obj237 = mText[36];
			if (!(obj237 is localizeMissions))
			{
				obj237 = RuntimeServices.Coerce(obj237, typeof(localizeMissions));
			}
			localizeMissions = (localizeMissions)obj237;
			localizeMissions.line1 = "총 650 개의 신발";
			localizeMissions.line2 = "모으기";
			object obj238 = mText[38];
			if (!(obj238 is localizeMissions))
			{
				obj238 = RuntimeServices.Coerce(obj238, typeof(localizeMissions));
			}
			localizeMissions = (localizeMissions)obj238;
			// Korean writes thousands with a comma in slots 38, 33, 40, 46 and 32, for example
			// 1,200. A search for 1200 in this block misses those captions.
			localizeMissions.line1 = "싱글 레이스에서 점프하지 않고";
			localizeMissions.line2 = "1,200미터 달리기";
			object obj239 = mText[19];
			if (!(obj239 is localizeMissions))
			{
				obj239 = RuntimeServices.Coerce(obj239, typeof(localizeMissions));
			}
			localizeMissions = (localizeMissions)obj239;
			localizeMissions.line1 = "적 25명을";
			localizeMissions.line2 = "간신히 피하기";
			object obj240 = mText[5];
			if (!(obj240 is localizeMissions))
			{
				obj240 = RuntimeServices.Coerce(obj240, typeof(localizeMissions));
			}
			localizeMissions = (localizeMissions)obj240;
			// Korean power-up captions fill line2 with the unlock verb instead of a space, so
			// slots 5, 8 and 15 use both lines in Korean.
			localizeMissions.line1 = "파워업 2개";
			localizeMissions.line2 = "잠금 해제";
			object obj241 = mText[8];
			if (!(obj241 is localizeMissions))
			{
				obj241 = RuntimeServices.Coerce(obj241, typeof(localizeMissions));
			}
			localizeMissions = (localizeMissions)obj241;
			localizeMissions.line1 = "파워업 3개";
			localizeMissions.line2 = "잠금 해제";
			object obj242 = mText[15];
			if (!(obj242 is localizeMissions))
			{
				obj242 = RuntimeServices.Coerce(obj242, typeof(localizeMissions));
			}
			localizeMissions = (localizeMissions)obj242;
			localizeMissions.line1 = "모든 파워업";
			localizeMissions.line2 = "잠금 해제";
			object obj243 = mText[27];
			if (!(obj243 is localizeMissions))
			{
				obj243 = RuntimeServices.Coerce(obj243, typeof(localizeMissions));
			}
			localizeMissions = (localizeMissions)obj243;
			localizeMissions.line1 = "동전을 모으지 않고";
			localizeMissions.line2 = "900미터 달리기";
			object obj244 = mText[39];
			if (!(obj244 is localizeMissions))
			{
				obj244 = RuntimeServices.Coerce(obj244, typeof(localizeMissions));
			}
			localizeMissions = (localizeMissions)obj244;
			localizeMissions.line1 = "신발을 모으지 않고";
			localizeMissions.line2 = "800미터 달리기";
			object obj245 = mText[45];
			if (!(obj245 is localizeMissions))
			{
				obj245 = RuntimeServices.Coerce(obj245, typeof(localizeMissions));
			}
			localizeMissions = (localizeMissions)obj245;
			localizeMissions.line1 = "싱글 레이스에서";
			localizeMissions.line2 = "신발 50개 모으기";
			object obj246 = mText[28];
			if (!(obj246 is localizeMissions))
			{
				obj246 = RuntimeServices.Coerce(obj246, typeof(localizeMissions));
			}
			localizeMissions = (localizeMissions)obj246;
			localizeMissions.line1 = "레이스에서 점프하지 않고";
			localizeMissions.line2 = "850미터 달리기";
			object obj247 = mText[33];
			if (!(obj247 is localizeMissions))
			{
				obj247 = RuntimeServices.Coerce(obj247, typeof(localizeMissions));
			}
			localizeMissions = (localizeMissions)obj247;
			// Korean transliterates the character names in slots 33, 40 and 46 into Hangul. Line1
			// holds the character with the place, and line2 the distance with the verb.
			localizeMissions.line1 = "이셀처럼 숲에서";
			localizeMissions.line2 = "2,000미터 달리기";
			object obj248 = mText[40];
			if (!(obj248 is localizeMissions))
			{
				obj248 = RuntimeServices.Coerce(obj248, typeof(localizeMissions));
			}
			localizeMissions = (localizeMissions)obj248;
			localizeMissions.line1 = "캐스터처럼 도로에서";
			localizeMissions.line2 = "3,000미터 달리기";
			object obj249 = mText[46];
			if (!(obj249 is localizeMissions))
			{
				obj249 = RuntimeServices.Coerce(obj249, typeof(localizeMissions));
			}
			localizeMissions = (localizeMissions)obj249;
			localizeMissions.line1 = "서기처럼 도시에서";
			localizeMissions.line2 = "4,000미터 달리기";
			object obj250 = mText[7];
			if (!(obj250 is localizeMissions))
			{
				obj250 = RuntimeServices.Coerce(obj250, typeof(localizeMissions));
			}
			localizeMissions = (localizeMissions)obj250;
			localizeMissions.line1 = "마켓에서 싱글 유즈 1개";
			localizeMissions.line2 = "구매하기";
			object obj251 = mText[9];
			if (!(obj251 is localizeMissions))
			{
				obj251 = RuntimeServices.Coerce(obj251, typeof(localizeMissions));
			}
			localizeMissions = (localizeMissions)obj251;
			localizeMissions.line1 = "소생하기!!";
			localizeMissions.line2 = " ";
			object obj252 = mText[29];
			if (!(obj252 is localizeMissions))
			{
				obj252 = RuntimeServices.Coerce(obj252, typeof(localizeMissions));
			}
			localizeMissions = (localizeMissions)obj252;
			localizeMissions.line1 = "로켓 사용";
			localizeMissions.line2 = " ";
			object obj253 = mText[30];
			if (!(obj253 is localizeMissions))
			{
				obj253 = RuntimeServices.Coerce(obj253, typeof(localizeMissions));
			}
			localizeMissions = (localizeMissions)obj253;
			localizeMissions.line1 = "피냐타 25개 터뜨리기";
			localizeMissions.line2 = " ";
			object obj254 = mText[41];
			if (!(obj254 is localizeMissions))
			{
				obj254 = RuntimeServices.Coerce(obj254, typeof(localizeMissions));
			}
			localizeMissions = (localizeMissions)obj254;
			localizeMissions.line1 = "피냐타 50개 터뜨리기";
			localizeMissions.line2 = " ";
			object obj255 = mText[31];
			if (!(obj255 is localizeMissions))
			{
				obj255 = RuntimeServices.Coerce(obj255, typeof(localizeMissions));
			}
			localizeMissions = (localizeMissions)obj255;
			localizeMissions.line1 = "레이스 도중에 2800미터와 2900미터";
			localizeMissions.line2 = "구간에서 죽기";
			object obj256 = mText[44];
			if (!(obj256 is localizeMissions))
			{
				obj256 = RuntimeServices.Coerce(obj256, typeof(localizeMissions));
			}
			localizeMissions = (localizeMissions)obj256;
			localizeMissions.line1 = "레이스 도중에 4500미터와 5000미터";
			localizeMissions.line2 = "구간에서 죽기";
			object obj257 = mText[16];
			if (!(obj257 is localizeMissions))
			{
				obj257 = RuntimeServices.Coerce(obj257, typeof(localizeMissions));
			}
			localizeMissions = (localizeMissions)obj257;
			localizeMissions.line1 = "터널에서";
			localizeMissions.line2 = "3번 죽기";
			object obj258 = mText[32];
			if (!(obj258 is localizeMissions))
			{
				obj258 = RuntimeServices.Coerce(obj258, typeof(localizeMissions));
			}
			localizeMissions = (localizeMissions)obj258;
			localizeMissions.line1 = "1,200미터 구간에서 녹초가 되어";
			localizeMissions.line2 = "20번 죽기";
			object obj259 = mText[17];
			if (!(obj259 is localizeMissions))
			{
				obj259 = RuntimeServices.Coerce(obj259, typeof(localizeMissions));
			}
			localizeMissions = (localizeMissions)obj259;
			localizeMissions.line1 = "발길질을 당해";
			localizeMissions.line2 = "5번 죽기";
			object obj260 = mText[42];
			if (!(obj260 is localizeMissions))
			{
				obj260 = RuntimeServices.Coerce(obj260, typeof(localizeMissions));
			}
			localizeMissions = (localizeMissions)obj260;
			localizeMissions.line1 = "발을 헛디뎌";
			localizeMissions.line2 = "7번 죽기";
			object obj261 = mText[18];
			if (!(obj261 is localizeMissions))
			{
				obj261 = RuntimeServices.Coerce(obj261, typeof(localizeMissions));
			}
			localizeMissions = (localizeMissions)obj261;
			localizeMissions.line1 = "속도가 빨라지는 비탈길에서";
			localizeMissions.line2 = "15번 날기";
			object obj262 = mText[43];
			if (!(obj262 is localizeMissions))
			{
				obj262 = RuntimeServices.Coerce(obj262, typeof(localizeMissions));
			}
			localizeMissions = (localizeMissions)obj262;
			localizeMissions.line1 = "40명의 오토바이족 피하기";
			localizeMissions.line2 = " ";
			object obj263 = mText[50];
			if (!(obj263 is localizeMissions))
			{
				obj263 = RuntimeServices.Coerce(obj263, typeof(localizeMissions));
			}
			localizeMissions = (localizeMissions)obj263;
			localizeMissions.line1 = "No more challenges";
			localizeMissions.line2 = " ";
			object obj264 = mText[51];
			if (!(obj264 is localizeMissions))
			{
				obj264 = RuntimeServices.Coerce(obj264, typeof(localizeMissions));
			}
			localizeMissions = (localizeMissions)obj264;
			localizeMissions.line1 = "No more challenges";
			localizeMissions.line2 = " ";
			object obj265 = mText[52];
			if (!(obj265 is localizeMissions))
			{
				obj265 = RuntimeServices.Coerce(obj265, typeof(localizeMissions));
			}
			localizeMissions = (localizeMissions)obj265;
			localizeMissions.line1 = "No more challenges";
			localizeMissions.line2 = " ";
		}
		// Russian block. Slots 5, 8 and 15 set line2 to string.Empty instead of a space. Slots 33,
		// 40 and 46 spell the character names in Cyrillic and move them into line2.
		if (UnityEngine.Application.systemLanguage == UnityEngine.SystemLanguage.Russian)
		{
			object obj266 = mText[0];
			if (!(obj266 is localizeMissions))
			{
				obj266 = RuntimeServices.Coerce(obj266, typeof(localizeMissions));
			}
			localizeMissions = (localizeMissions)obj266;
			localizeMissions.line1 = "Смотреть трейлер";
			localizeMissions.line2 = "режима истории";
			object obj267 = mText[1];
			if (!(obj267 is localizeMissions))
			{
				obj267 = RuntimeServices.Coerce(obj267, typeof(localizeMissions));
			}
			localizeMissions = (localizeMissions)obj267;
			localizeMissions.line1 = "Соберите 10 ботинок";
			localizeMissions.line2 = "за одну гонку";
			object obj268 = mText[6];
			if (!(obj268 is localizeMissions))
			{
				obj268 = RuntimeServices.Coerce(obj268, typeof(localizeMissions));
			}
			localizeMissions = (localizeMissions)obj268;
			localizeMissions.line1 = "Соберите 25 ботинок";
			localizeMissions.line2 = "за одну гонку";
			object obj269 = mText[34];
			if (!(obj269 is localizeMissions))
			{
				obj269 = RuntimeServices.Coerce(obj269, typeof(localizeMissions));
			}
			localizeMissions = (localizeMissions)obj269;
			localizeMissions.line1 = "Соберите 45 ботинок";
			localizeMissions.line2 = "за одну гонку";
			object obj270 = mText[2];
			if (!(obj270 is localizeMissions))
			{
				obj270 = RuntimeServices.Coerce(obj270, typeof(localizeMissions));
			}
			localizeMissions = (localizeMissions)obj270;
			localizeMissions.line1 = "Соберите 50 монет";
			localizeMissions.line2 = "за одну гонку";
			object obj271 = mText[10];
			if (!(obj271 is localizeMissions))
			{
				obj271 = RuntimeServices.Coerce(obj271, typeof(localizeMissions));
			}
			localizeMissions = (localizeMissions)obj271;
			localizeMissions.line1 = "Соберите 250 монет";
			localizeMissions.line2 = "за одну гонку";
			object obj272 = mText[20];
			if (!(obj272 is localizeMissions))
			{
				obj272 = RuntimeServices.Coerce(obj272, typeof(localizeMissions));
			}
			localizeMissions = (localizeMissions)obj272;
			localizeMissions.line1 = "Соберите 300 монет";
			localizeMissions.line2 = "за одну гонку";
			object obj273 = mText[37];
			if (!(obj273 is localizeMissions))
			{
				obj273 = RuntimeServices.Coerce(obj273, typeof(localizeMissions));
			}
			localizeMissions = (localizeMissions)obj273;
			localizeMissions.line1 = "Соберите 500 монет";
			localizeMissions.line2 = "за одну гонку";
			object obj274 = mText[11];
			if (!(obj274 is localizeMissions))
			{
				obj274 = RuntimeServices.Coerce(obj274, typeof(localizeMissions));
			}
			localizeMissions = (localizeMissions)obj274;
			localizeMissions.line1 = "Пробегите 600 метров,";
			localizeMissions.line2 = "не собрав ни одной монеты";
			object obj275 = mText[22];
			if (!(obj275 is localizeMissions))
			{
				obj275 = RuntimeServices.Coerce(obj275, typeof(localizeMissions));
			}
			localizeMissions = (localizeMissions)obj275;
			localizeMissions.line1 = "Пробегите 500 метров,";
			localizeMissions.line2 = "не собрав ни одного ботинка";
			object obj276 = mText[21];
			if (!(obj276 is localizeMissions))
			{
				obj276 = RuntimeServices.Coerce(obj276, typeof(localizeMissions));
			}
			localizeMissions = (localizeMissions)obj276;
			localizeMissions.line1 = "Проскользите 200 метров";
			localizeMissions.line2 = "за одну гонку";
			object obj277 = mText[3];
			if (!(obj277 is localizeMissions))
			{
				obj277 = RuntimeServices.Coerce(obj277, typeof(localizeMissions));
			}
			localizeMissions = (localizeMissions)obj277;
			localizeMissions.line1 = "Пробегите 1500 метров";
			localizeMissions.line2 = "за одну гонку";
			object obj278 = mText[23];
			if (!(obj278 is localizeMissions))
			{
				obj278 = RuntimeServices.Coerce(obj278, typeof(localizeMissions));
			}
			localizeMissions = (localizeMissions)obj278;
			localizeMissions.line1 = "Пробегите 2500 метров";
			localizeMissions.line2 = "за одну гонку";
			object obj279 = mText[25];
			if (!(obj279 is localizeMissions))
			{
				obj279 = RuntimeServices.Coerce(obj279, typeof(localizeMissions));
			}
			localizeMissions = (localizeMissions)obj279;
			localizeMissions.line1 = "Пробегите 4000 метров";
			localizeMissions.line2 = "за одну гонку";
			object obj280 = mText[48];
			if (!(obj280 is localizeMissions))
			{
				obj280 = RuntimeServices.Coerce(obj280, typeof(localizeMissions));
			}
			localizeMissions = (localizeMissions)obj280;
			localizeMissions.line1 = "Пробегите 5200 метров";
			localizeMissions.line2 = "за одну гонку";
			object obj281 = mText[12];
			if (!(obj281 is localizeMissions))
			{
				obj281 = RuntimeServices.Coerce(obj281, typeof(localizeMissions));
			}
			localizeMissions = (localizeMissions)obj281;
			// Russian lifetime captions use "в общем зачете" as line2 for the distance, coin and
			// shoe series alike, so those ten slots share one line2.
			localizeMissions.line1 = "Пробегите 4000 метров";
			localizeMissions.line2 = "в общем зачете";
			object obj282 = mText[35];
			if (!(obj282 is localizeMissions))
			{
				obj282 = RuntimeServices.Coerce(obj282, typeof(localizeMissions));
			}
			localizeMissions = (localizeMissions)obj282;
			localizeMissions.line1 = "Пробегите 10000 метров";
			localizeMissions.line2 = "в общем зачете";
			object obj283 = mText[47];
			if (!(obj283 is localizeMissions))
			{
				obj283 = RuntimeServices.Coerce(obj283, typeof(localizeMissions));
			}
			localizeMissions = (localizeMissions)obj283;
			localizeMissions.line1 = "Пробегите 40000 метров";
			localizeMissions.line2 = "в общем зачете";
			object obj284 = mText[49];
			if (!(obj284 is localizeMissions))
			{
				obj284 = RuntimeServices.Coerce(obj284, typeof(localizeMissions));
			}
			localizeMissions = (localizeMissions)obj284;
			localizeMissions.line1 = "Пробегите 120000 метров";
			localizeMissions.line2 = "в общем зачете";
			object obj285 = mText[4];
			if (!(obj285 is localizeMissions))
			{
				obj285 = RuntimeServices.Coerce(obj285, typeof(localizeMissions));
			}
			localizeMissions = (localizeMissions)obj285;
			localizeMissions.line1 = "Соберите 500 монет";
			localizeMissions.line2 = "в общем зачете";
			object obj286 = mText[13];
			if (!(obj286 is localizeMissions))
			{
				obj286 = RuntimeServices.Coerce(obj286, typeof(localizeMissions));
			}
			localizeMissions = (localizeMissions)obj286;
			localizeMissions.line1 = "Соберите 2000 монет";
			localizeMissions.line2 = "в общем зачете";
			object obj287 = mText[24];
			if (!(obj287 is localizeMissions))
			{
				obj287 = RuntimeServices.Coerce(obj287, typeof(localizeMissions));
			}
			localizeMissions = (localizeMissions)obj287;
			localizeMissions.line1 = "Соберите 5000 монет";
			localizeMissions.line2 = "в общем зачете";
			object obj288 = mText[14];
			if (!(obj288 is localizeMissions))
			{
				obj288 = RuntimeServices.Coerce(obj288, typeof(localizeMissions));
			}
			localizeMissions = (localizeMissions)obj288;
			localizeMissions.line1 = "Соберите 250 ботинок";
			localizeMissions.line2 = "в общем зачете";
			object obj289 = mText[26];
			if (!(obj289 is localizeMissions))
			{
				obj289 = RuntimeServices.Coerce(obj289, typeof(localizeMissions));
			}
			localizeMissions = (localizeMissions)obj289;
			localizeMissions.line1 = "Соберите 500 ботинок";
			localizeMissions.line2 = "в общем зачете";
			object obj290 = mText[36];
			if (!(obj290 is localizeMissions))
			{
				obj290 = RuntimeServices.Coerce(obj290, typeof(localizeMissions));
			}
			localizeMissions = (localizeMissions)obj290;
			localizeMissions.line1 = "Соберите 650 ботинок";
			localizeMissions.line2 = "в общем зачете";
			object obj291 = mText[38];
			if (!(obj291 is localizeMissions))
			{
				obj291 = RuntimeServices.Coerce(obj291, typeof(localizeMissions));
			}
			localizeMissions = (localizeMissions)obj291;
			// Russian slots 38 and 28 carry longer line1 texts than any English caption, because
			// the race phrase joins the distance in line1.
			localizeMissions.line1 = "Пробегите 1200 метров в одной гонке";
			localizeMissions.line2 = "не сделав ни одного прыжка";
			object obj292 = mText[19];
			if (!(obj292 is localizeMissions))
			{
				obj292 = RuntimeServices.Coerce(obj292, typeof(localizeMissions));
			}
			localizeMissions = (localizeMissions)obj292;
			localizeMissions.line1 = "Уклонитесь от 25 врагов";
			localizeMissions.line2 = "на минимальном расстоянии";
			object obj293 = mText[5];
			if (!(obj293 is localizeMissions))
			{
				obj293 = RuntimeServices.Coerce(obj293, typeof(localizeMissions));
			}
			localizeMissions = (localizeMissions)obj293;
			localizeMissions.line1 = "Разблокируйте 2 усиления";
			localizeMissions.line2 = string.Empty;
			object obj294 = mText[8];
			if (!(obj294 is localizeMissions))
			{
				obj294 = RuntimeServices.Coerce(obj294, typeof(localizeMissions));
			}
			localizeMissions = (localizeMissions)obj294;
			localizeMissions.line1 = "Разблокируйте 3 усиления";
			localizeMissions.line2 = string.Empty;
			object obj295 = mText[15];
			if (!(obj295 is localizeMissions))
			{
				obj295 = RuntimeServices.Coerce(obj295, typeof(localizeMissions));
			}
			localizeMissions = (localizeMissions)obj295;
			localizeMissions.line1 = "Разблокируйте все усиления";
			localizeMissions.line2 = string.Empty;
			object obj296 = mText[27];
			if (!(obj296 is localizeMissions))
			{
				obj296 = RuntimeServices.Coerce(obj296, typeof(localizeMissions));
			}
			localizeMissions = (localizeMissions)obj296;
			localizeMissions.line1 = "Пробегите 900 метров";
			localizeMissions.line2 = "не собрав ни одной монеты";
			object obj297 = mText[39];
			if (!(obj297 is localizeMissions))
			{
				obj297 = RuntimeServices.Coerce(obj297, typeof(localizeMissions));
			}
			localizeMissions = (localizeMissions)obj297;
			localizeMissions.line1 = "Пробегите 800 метров,";
			localizeMissions.line2 = "не собрав ни одного ботинка";
			object obj298 = mText[45];
			if (!(obj298 is localizeMissions))
			{
				obj298 = RuntimeServices.Coerce(obj298, typeof(localizeMissions));
			}
			localizeMissions = (localizeMissions)obj298;
			localizeMissions.line1 = "Соберите 50 ботинок";
			localizeMissions.line2 = "за одну гонку";
			object obj299 = mText[28];
			if (!(obj299 is localizeMissions))
			{
				obj299 = RuntimeServices.Coerce(obj299, typeof(localizeMissions));
			}
			localizeMissions = (localizeMissions)obj299;
			localizeMissions.line1 = "Пробегите 850 метров в одной гонке";
			localizeMissions.line2 = "не сделав ни одного прыжка";
			object obj300 = mText[33];
			if (!(obj300 is localizeMissions))
			{
				obj300 = RuntimeServices.Coerce(obj300, typeof(localizeMissions));
			}
			localizeMissions = (localizeMissions)obj300;
			localizeMissions.line1 = "Пробегите 2000 метров по лесу";
			localizeMissions.line2 = "как Ицел";
			object obj301 = mText[40];
			if (!(obj301 is localizeMissions))
			{
				obj301 = RuntimeServices.Coerce(obj301, typeof(localizeMissions));
			}
			localizeMissions = (localizeMissions)obj301;
			localizeMissions.line1 = "Пробегите 3000 метров по улице";
			localizeMissions.line2 = "как Кастор";
			object obj302 = mText[46];
			if (!(obj302 is localizeMissions))
			{
				obj302 = RuntimeServices.Coerce(obj302, typeof(localizeMissions));
			}
			localizeMissions = (localizeMissions)obj302;
			localizeMissions.line1 = "Пробегите 4000 метров по городу";
			localizeMissions.line2 = "как Сигги";
			object obj303 = mText[7];
			if (!(obj303 is localizeMissions))
			{
				obj303 = RuntimeServices.Coerce(obj303, typeof(localizeMissions));
			}
			localizeMissions = (localizeMissions)obj303;
			localizeMissions.line1 = "Купите 1 использование";
			localizeMissions.line2 = "в магазине";
			object obj304 = mText[9];
			if (!(obj304 is localizeMissions))
			{
				obj304 = RuntimeServices.Coerce(obj304, typeof(localizeMissions));
			}
			localizeMissions = (localizeMissions)obj304;
			localizeMissions.line1 = "Воскресните!";
			localizeMissions.line2 = " ";
			object obj305 = mText[29];
			if (!(obj305 is localizeMissions))
			{
				obj305 = RuntimeServices.Coerce(obj305, typeof(localizeMissions));
			}
			localizeMissions = (localizeMissions)obj305;
			localizeMissions.line1 = "Используйте ракету";
			localizeMissions.line2 = " ";
			object obj306 = mText[30];
			if (!(obj306 is localizeMissions))
			{
				obj306 = RuntimeServices.Coerce(obj306, typeof(localizeMissions));
			}
			localizeMissions = (localizeMissions)obj306;
			localizeMissions.line1 = "Сожгите 25 пиньят";
			localizeMissions.line2 = " ";
			object obj307 = mText[41];
			if (!(obj307 is localizeMissions))
			{
				obj307 = RuntimeServices.Coerce(obj307, typeof(localizeMissions));
			}
			localizeMissions = (localizeMissions)obj307;
			localizeMissions.line1 = "Сожгите 50 пиньят";
			localizeMissions.line2 = " ";
			object obj308 = mText[31];
			if (!(obj308 is localizeMissions))
			{
				obj308 = RuntimeServices.Coerce(obj308, typeof(localizeMissions));
			}
			localizeMissions = (localizeMissions)obj308;
			localizeMissions.line1 = "Умрите в гонке на дистанции";
			localizeMissions.line2 = "между 2800 и 2900 метрами";
			object obj309 = mText[44];
			if (!(obj309 is localizeMissions))
			{
				obj309 = RuntimeServices.Coerce(obj309, typeof(localizeMissions));
			}
			localizeMissions = (localizeMissions)obj309;
			localizeMissions.line1 = "Умрите в гонке на дистанции";
			localizeMissions.line2 = "между 4500 и 5000 метрами";
			object obj310 = mText[16];
			if (!(obj310 is localizeMissions))
			{
				obj310 = RuntimeServices.Coerce(obj310, typeof(localizeMissions));
			}
			localizeMissions = (localizeMissions)obj310;
			localizeMissions.line1 = "Умрите 3 раза";
			localizeMissions.line2 = "в одном туннеле";
			object obj311 = mText[32];
			if (!(obj311 is localizeMissions))
			{
				obj311 = RuntimeServices.Coerce(obj311, typeof(localizeMissions));
			}
			localizeMissions = (localizeMissions)obj311;
			localizeMissions.line1 = "Умрите 10 рас от истощения";
			localizeMissions.line2 = "за 1200 метров";
			object obj312 = mText[17];
			if (!(obj312 is localizeMissions))
			{
				obj312 = RuntimeServices.Coerce(obj312, typeof(localizeMissions));
			}
			localizeMissions = (localizeMissions)obj312;
			localizeMissions.line1 = "Умрите 5 раз";
			localizeMissions.line2 = "от пинка";
			object obj313 = mText[42];
			if (!(obj313 is localizeMissions))
			{
				obj313 = RuntimeServices.Coerce(obj313, typeof(localizeMissions));
			}
			localizeMissions = (localizeMissions)obj313;
			localizeMissions.line1 = "Умрите 7 раз,";
			localizeMissions.line2 = "оступившись";
			object obj314 = mText[18];
			if (!(obj314 is localizeMissions))
			{
				obj314 = RuntimeServices.Coerce(obj314, typeof(localizeMissions));
			}
			localizeMissions = (localizeMissions)obj314;
			localizeMissions.line1 = "Взлетите 15 раз";
			localizeMissions.line2 = "разогнавшись на пандусе";
			object obj315 = mText[43];
			if (!(obj315 is localizeMissions))
			{
				obj315 = RuntimeServices.Coerce(obj315, typeof(localizeMissions));
			}
			localizeMissions = (localizeMissions)obj315;
			localizeMissions.line1 = "Уклонитесь от 40 мотоциклистов";
			localizeMissions.line2 = " ";
			object obj316 = mText[50];
			if (!(obj316 is localizeMissions))
			{
				obj316 = RuntimeServices.Coerce(obj316, typeof(localizeMissions));
			}
			localizeMissions = (localizeMissions)obj316;
			localizeMissions.line1 = "No more challenges";
			localizeMissions.line2 = " ";
			object obj317 = mText[51];
			if (!(obj317 is localizeMissions))
			{
				obj317 = RuntimeServices.Coerce(obj317, typeof(localizeMissions));
			}
			localizeMissions = (localizeMissions)obj317;
			localizeMissions.line1 = "No more challenges";
			localizeMissions.line2 = " ";
			object obj318 = mText[52];
			if (!(obj318 is localizeMissions))
			{
				obj318 = RuntimeServices.Coerce(obj318, typeof(localizeMissions));
			}
			localizeMissions = (localizeMissions)obj318;
			localizeMissions.line1 = "No more challenges";
			localizeMissions.line2 = " ";
		}
		// Japanese block. Like Korean, single-race missions repeat one line1 phrase and move the
		// target into line2. Slots 5, 8 and 15 set line2 to string.Empty, while the character
		// names in slots 33, 40 and 46 stay in Latin letters.
		if (UnityEngine.Application.systemLanguage == UnityEngine.SystemLanguage.Japanese)
		{
			object obj319 = mText[0];
			if (!(obj319 is localizeMissions))
			{
				obj319 = RuntimeServices.Coerce(obj319, typeof(localizeMissions));
			}
			localizeMissions = (localizeMissions)obj319;
			localizeMissions.line1 = "ストーリーモード紹介";
			localizeMissions.line2 = "トレーラーを見る";
			object obj320 = mText[1];
			if (!(obj320 is localizeMissions))
			{
				obj320 = RuntimeServices.Coerce(obj320, typeof(localizeMissions));
			}
			localizeMissions = (localizeMissions)obj320;
			localizeMissions.line1 = "シングルレースで";
			localizeMissions.line2 = "10のシューズを集める";
			object obj321 = mText[6];
			if (!(obj321 is localizeMissions))
			{
				obj321 = RuntimeServices.Coerce(obj321, typeof(localizeMissions));
			}
			localizeMissions = (localizeMissions)obj321;
			localizeMissions.line1 = "シングルレースで";
			localizeMissions.line2 = "25のシューズを集める";
			object obj322 = mText[34];
			if (!(obj322 is localizeMissions))
			{
				obj322 = RuntimeServices.Coerce(obj322, typeof(localizeMissions));
			}
			localizeMissions = (localizeMissions)obj322;
			localizeMissions.line1 = "シングルレースで";
			localizeMissions.line2 = "45のシューズを集める";
			object obj323 = mText[2];
			if (!(obj323 is localizeMissions))
			{
				obj323 = RuntimeServices.Coerce(obj323, typeof(localizeMissions));
			}
			localizeMissions = (localizeMissions)obj323;
			localizeMissions.line1 = "シングルレースで";
			localizeMissions.line2 = "50のコインを集める";
			object obj324 = mText[10];
			if (!(obj324 is localizeMissions))
			{
				obj324 = RuntimeServices.Coerce(obj324, typeof(localizeMissions));
			}
			localizeMissions = (localizeMissions)obj324;
			localizeMissions.line1 = "シングルレースで";
			localizeMissions.line2 = "250のコインを集める";
			object obj325 = mText[20];
			if (!(obj325 is localizeMissions))
			{
				obj325 = RuntimeServices.Coerce(obj325, typeof(localizeMissions));
			}
			localizeMissions = (localizeMissions)obj325;
			localizeMissions.line1 = "シングルレースで";
			localizeMissions.line2 = "300のコインを集める";
			object obj326 = mText[37];
			if (!(obj326 is localizeMissions))
			{
				obj326 = RuntimeServices.Coerce(obj326, typeof(localizeMissions));
			}
			localizeMissions = (localizeMissions)obj326;
			localizeMissions.line1 = "シングルレースで";
			localizeMissions.line2 = "500のコインを集める";
			object obj327 = mText[11];
			if (!(obj327 is localizeMissions))
			{
				obj327 = RuntimeServices.Coerce(obj327, typeof(localizeMissions));
			}
			localizeMissions = (localizeMissions)obj327;
			localizeMissions.line1 = "コインを収集せずに";
			localizeMissions.line2 = "600メートル走る";
			object obj328 = mText[22];
			if (!(obj328 is localizeMissions))
			{
				obj328 = RuntimeServices.Coerce(obj328, typeof(localizeMissions));
			}
			localizeMissions = (localizeMissions)obj328;
			localizeMissions.line1 = "シューズを収集せずに";
			localizeMissions.line2 = "500メートル走る";
			object obj329 = mText[21];
			if (!(obj329 is localizeMissions))
			{
				obj329 = RuntimeServices.Coerce(obj329, typeof(localizeMissions));
			}
			localizeMissions = (localizeMissions)obj329;
			localizeMissions.line1 = "シングルレースで";
			localizeMissions.line2 = "200メートルスライドする";
			object obj330 = mText[3];
			if (!(obj330 is localizeMissions))
			{
				obj330 = RuntimeServices.Coerce(obj330, typeof(localizeMissions));
			}
			localizeMissions = (localizeMissions)obj330;
			localizeMissions.line1 = "シングルレースで";
			localizeMissions.line2 = "1500メートル走る";
			object obj331 = mText[23];
			if (!(obj331 is localizeMissions))
			{
				obj331 = RuntimeServices.Coerce(obj331, typeof(localizeMissions));
			}
			localizeMissions = (localizeMissions)obj331;
			localizeMissions.line1 = "シングルレースで";
			localizeMissions.line2 = "2500メートル走る";
			object obj332 = mText[25];
			if (!(obj332 is localizeMissions))
			{
				obj332 = RuntimeServices.Coerce(obj332, typeof(localizeMissions));
			}
			localizeMissions = (localizeMissions)obj332;
			localizeMissions.line1 = "シングルレースで";
			localizeMissions.line2 = "4000メートル走る";
			object obj333 = mText[48];
			if (!(obj333 is localizeMissions))
			{
				obj333 = RuntimeServices.Coerce(obj333, typeof(localizeMissions));
			}
			localizeMissions = (localizeMissions)obj333;
			localizeMissions.line1 = "シングルレースで";
			localizeMissions.line2 = "5200メートル走る";
			object obj334 = mText[12];
			if (!(obj334 is localizeMissions))
			{
				obj334 = RuntimeServices.Coerce(obj334, typeof(localizeMissions));
			}
			localizeMissions = (localizeMissions)obj334;
			// Japanese lifetime captions put the total marker and the amount in line1, and only
			// the verb in line2, across slots 12, 35, 47, 49, 4, 13, 24, 14, 26 and 36.
			localizeMissions.line1 = "計4000メートル";
			localizeMissions.line2 = "走る";
			object obj335 = mText[35];
			if (!(obj335 is localizeMissions))
			{
				obj335 = RuntimeServices.Coerce(obj335, typeof(localizeMissions));
			}
			localizeMissions = (localizeMissions)obj335;
			localizeMissions.line1 = "計10000メートル";
			localizeMissions.line2 = "走る";
			object obj336 = mText[47];
			if (!(obj336 is localizeMissions))
			{
				obj336 = RuntimeServices.Coerce(obj336, typeof(localizeMissions));
			}
			localizeMissions = (localizeMissions)obj336;
			localizeMissions.line1 = "計40000メートル";
			localizeMissions.line2 = "走る";
			object obj337 = mText[49];
			if (!(obj337 is localizeMissions))
			{
				obj337 = RuntimeServices.Coerce(obj337, typeof(localizeMissions));
			}
			localizeMissions = (localizeMissions)obj337;
			localizeMissions.line1 = "計120000メートル";
			localizeMissions.line2 = "走る";
			object obj338 = mText[4];
			if (!(obj338 is localizeMissions))
			{
				obj338 = RuntimeServices.Coerce(obj338, typeof(localizeMissions));
			}
			localizeMissions = (localizeMissions)obj338;
			localizeMissions.line1 = "計500のコインを";
			localizeMissions.line2 = "集める";
			object obj339 = mText[13];
			if (!(obj339 is localizeMissions))
			{
				obj339 = RuntimeServices.Coerce(obj339, typeof(localizeMissions));
			}
			localizeMissions = (localizeMissions)obj339;
			localizeMissions.line1 = "計2000のコインを";
			localizeMissions.line2 = "集める";
			object obj340 = mText[24];
			if (!(obj340 is localizeMissions))
			{
				obj340 = RuntimeServices.Coerce(obj340, typeof(localizeMissions));
			}
			localizeMissions = (localizeMissions)obj340;
			localizeMissions.line1 = "計5000のコインを";
			localizeMissions.line2 = "集める";
			object obj341 = mText[14];
			if (!(obj341 is localizeMissions))
			{
				obj341 = RuntimeServices.Coerce(obj341, typeof(localizeMissions));
			}
			localizeMissions = (localizeMissions)obj341;
			localizeMissions.line1 = "計250のシューズを";
			localizeMissions.line2 = "集める";
			object obj342 = mText[26];
			if (!(obj342 is localizeMissions))
			{
				obj342 = RuntimeServices.Coerce(obj342, typeof(localizeMissions));
			}
			localizeMissions = (localizeMissions)obj342;
			localizeMissions.line1 = "計500のシューズを";
			localizeMissions.line2 = "集める";
			object obj343 = mText[36];
			if (!(obj343 is localizeMissions))
			{
				obj343 = RuntimeServices.Coerce(obj343, typeof(localizeMissions));
			}
			localizeMissions = (localizeMissions)obj343;
			localizeMissions.line1 = "計650のシューズを";
			localizeMissions.line2 = "集める";
			object obj344 = mText[38];
			if (!(obj344 is localizeMissions))
			{
				obj344 = RuntimeServices.Coerce(obj344, typeof(localizeMissions));
			}
			localizeMissions = (localizeMissions)obj344;
			localizeMissions.line1 = "シングルレースでジャンプせずに";
			localizeMissions.line2 = "1200メートル走る";
			object obj345 = mText[19];
			if (!(obj345 is localizeMissions))
			{
				obj345 = RuntimeServices.Coerce(obj345, typeof(localizeMissions));
			}
			localizeMissions = (localizeMissions)obj345;
			localizeMissions.line1 = "かろうじて25の敵を";
			localizeMissions.line2 = "素早くよける";
			object obj346 = mText[5];
			if (!(obj346 is localizeMissions))
			{
				obj346 = RuntimeServices.Coerce(obj346, typeof(localizeMissions));
			}
			localizeMissions = (localizeMissions)obj346;
			localizeMissions.line1 = "2つのパワーアップをアンロック";
			localizeMissions.line2 = string.Empty;
			object obj347 = mText[8];
			if (!(obj347 is localizeMissions))
			{
				obj347 = RuntimeServices.Coerce(obj347, typeof(localizeMissions));
			}
			localizeMissions = (localizeMissions)obj347;
			localizeMissions.line1 = "3つのパワーアップをアンロック";
			localizeMissions.line2 = string.Empty;
			object obj348 = mText[15];
			if (!(obj348 is localizeMissions))
			{
				obj348 = RuntimeServices.Coerce(obj348, typeof(localizeMissions));
			}
			localizeMissions = (localizeMissions)obj348;
			localizeMissions.line1 = "すべてのパワーアップをアンロック";
			localizeMissions.line2 = string.Empty;
			object obj349 = mText[27];
			if (!(obj349 is localizeMissions))
			{
				obj349 = RuntimeServices.Coerce(obj349, typeof(localizeMissions));
			}
			localizeMissions = (localizeMissions)obj349;
			localizeMissions.line1 = "コインを収集せずに";
			localizeMissions.line2 = "900メートル走る";
			object obj350 = mText[39];
			if (!(obj350 is localizeMissions))
			{
				obj350 = RuntimeServices.Coerce(obj350, typeof(localizeMissions));
			}
			localizeMissions = (localizeMissions)obj350;
			localizeMissions.line1 = "シューズを収集せずに";
			localizeMissions.line2 = "800メートル走る";
			object obj351 = mText[45];
			if (!(obj351 is localizeMissions))
			{
				obj351 = RuntimeServices.Coerce(obj351, typeof(localizeMissions));
			}
			localizeMissions = (localizeMissions)obj351;
			localizeMissions.line1 = "シングルレースで";
			localizeMissions.line2 = "50のシューズを集める";
			object obj352 = mText[28];
			if (!(obj352 is localizeMissions))
			{
				obj352 = RuntimeServices.Coerce(obj352, typeof(localizeMissions));
			}
			localizeMissions = (localizeMissions)obj352;
			localizeMissions.line1 = "レースでジャンプせずに";
			localizeMissions.line2 = "850メートル走る";
			object obj353 = mText[33];
			if (!(obj353 is localizeMissions))
			{
				obj353 = RuntimeServices.Coerce(obj353, typeof(localizeMissions));
			}
			localizeMissions = (localizeMissions)obj353;
			localizeMissions.line1 = "森の中でYcellのように";
			localizeMissions.line2 = "2000メートル走る";
			object obj354 = mText[40];
			if (!(obj354 is localizeMissions))
			{
				obj354 = RuntimeServices.Coerce(obj354, typeof(localizeMissions));
			}
			localizeMissions = (localizeMissions)obj354;
			localizeMissions.line1 = "Kastorのように道で";
			localizeMissions.line2 = "3000メートル走る";
			object obj355 = mText[46];
			if (!(obj355 is localizeMissions))
			{
				obj355 = RuntimeServices.Coerce(obj355, typeof(localizeMissions));
			}
			localizeMissions = (localizeMissions)obj355;
			localizeMissions.line1 = "街中でSuggyのように";
			localizeMissions.line2 = "4000メートル走る";
			object obj356 = mText[7];
			if (!(obj356 is localizeMissions))
			{
				obj356 = RuntimeServices.Coerce(obj356, typeof(localizeMissions));
			}
			localizeMissions = (localizeMissions)obj356;
			localizeMissions.line1 = "ストアで1つのシングル";
			localizeMissions.line2 = "ユースを購入";
			object obj357 = mText[9];
			if (!(obj357 is localizeMissions))
			{
				obj357 = RuntimeServices.Coerce(obj357, typeof(localizeMissions));
			}
			localizeMissions = (localizeMissions)obj357;
			localizeMissions.line1 = "生き返る !!";
			localizeMissions.line2 = " ";
			object obj358 = mText[29];
			if (!(obj358 is localizeMissions))
			{
				obj358 = RuntimeServices.Coerce(obj358, typeof(localizeMissions));
			}
			localizeMissions = (localizeMissions)obj358;
			localizeMissions.line1 = "ロケットを使う";
			localizeMissions.line2 = " ";
			object obj359 = mText[30];
			if (!(obj359 is localizeMissions))
			{
				obj359 = RuntimeServices.Coerce(obj359, typeof(localizeMissions));
			}
			localizeMissions = (localizeMissions)obj359;
			localizeMissions.line1 = "25のピニャータを叩いて割る !";
			localizeMissions.line2 = " ";
			object obj360 = mText[41];
			if (!(obj360 is localizeMissions))
			{
				obj360 = RuntimeServices.Coerce(obj360, typeof(localizeMissions));
			}
			localizeMissions = (localizeMissions)obj360;
			localizeMissions.line1 = "50のピニャータを叩いて割る !";
			localizeMissions.line2 = " ";
			object obj361 = mText[31];
			if (!(obj361 is localizeMissions))
			{
				obj361 = RuntimeServices.Coerce(obj361, typeof(localizeMissions));
			}
			localizeMissions = (localizeMissions)obj361;
			localizeMissions.line1 = "レースで2800と2900";
			localizeMissions.line2 = "メートルの間で死ぬ";
			object obj362 = mText[44];
			if (!(obj362 is localizeMissions))
			{
				obj362 = RuntimeServices.Coerce(obj362, typeof(localizeMissions));
			}
			localizeMissions = (localizeMissions)obj362;
			localizeMissions.line1 = "レースで4500と5000";
			localizeMissions.line2 = "メートルの間で死ぬ";
			object obj363 = mText[16];
			if (!(obj363 is localizeMissions))
			{
				obj363 = RuntimeServices.Coerce(obj363, typeof(localizeMissions));
			}
			localizeMissions = (localizeMissions)obj363;
			localizeMissions.line1 = "トンネルで3回";
			localizeMissions.line2 = "死ぬ";
			object obj364 = mText[32];
			if (!(obj364 is localizeMissions))
			{
				obj364 = RuntimeServices.Coerce(obj364, typeof(localizeMissions));
			}
			localizeMissions = (localizeMissions)obj364;
			localizeMissions.line1 = "1200メートルの間疲労で";
			localizeMissions.line2 = "10回死ぬ";
			object obj365 = mText[17];
			if (!(obj365 is localizeMissions))
			{
				obj365 = RuntimeServices.Coerce(obj365, typeof(localizeMissions));
			}
			localizeMissions = (localizeMissions)obj365;
			localizeMissions.line1 = "キックにより5回";
			localizeMissions.line2 = "死ぬ";
			object obj366 = mText[42];
			if (!(obj366 is localizeMissions))
			{
				obj366 = RuntimeServices.Coerce(obj366, typeof(localizeMissions));
			}
			localizeMissions = (localizeMissions)obj366;
			localizeMissions.line1 = "つまずいて7回";
			localizeMissions.line2 = "死ぬ";
			object obj367 = mText[18];
			if (!(obj367 is localizeMissions))
			{
				obj367 = RuntimeServices.Coerce(obj367, typeof(localizeMissions));
			}
			localizeMissions = (localizeMissions)obj367;
			localizeMissions.line1 = "街のブーストランプを利用して";
			localizeMissions.line2 = "15回飛ぶ";
			object obj368 = mText[43];
			if (!(obj368 is localizeMissions))
			{
				obj368 = RuntimeServices.Coerce(obj368, typeof(localizeMissions));
			}
			localizeMissions = (localizeMissions)obj368;
			localizeMissions.line1 = "40のバイカーを素早くよける";
			localizeMissions.line2 = " ";
			object obj369 = mText[50];
			if (!(obj369 is localizeMissions))
			{
				obj369 = RuntimeServices.Coerce(obj369, typeof(localizeMissions));
			}
			localizeMissions = (localizeMissions)obj369;
			localizeMissions.line1 = "No more challenges";
			localizeMissions.line2 = " ";
			object obj370 = mText[51];
			if (!(obj370 is localizeMissions))
			{
				obj370 = RuntimeServices.Coerce(obj370, typeof(localizeMissions));
			}
			localizeMissions = (localizeMissions)obj370;
			localizeMissions.line1 = "No more challenges";
			localizeMissions.line2 = " ";
			object obj371 = mText[52];
			if (!(obj371 is localizeMissions))
			{
				obj371 = RuntimeServices.Coerce(obj371, typeof(localizeMissions));
			}
			localizeMissions = (localizeMissions)obj371;
			localizeMissions.line1 = "No more challenges";
			localizeMissions.line2 = " ";
		}
		// Chinese check. Besides the system language, it reads the saved "language" string twice
		// and matches the exact values zh-Hant and zh-Hans; both lead to the same captions.
		// PlayerPrefs.GetString returns an empty string when the key is absent, so without a saved
		// value only the system language decides. This block comes after French through Japanese,
		// so a French device with zh-Hans saved ends up with Chinese text.
		if (UnityEngine.Application.systemLanguage == UnityEngine.SystemLanguage.Chinese || UnityEngine.PlayerPrefs.GetString("language") == "zh-Hant" || UnityEngine.PlayerPrefs.GetString("language") == "zh-Hans")
		{
			object obj372 = mText[0];
			if (!(obj372 is localizeMissions))
			{
				obj372 = RuntimeServices.Coerce(obj372, typeof(localizeMissions));
			}
			localizeMissions = (localizeMissions)obj372;
			localizeMissions.line1 = "观看故事模式";
			localizeMissions.line2 = "预告片";
			object obj373 = mText[1];
			if (!(obj373 is localizeMissions))
			{
				obj373 = RuntimeServices.Coerce(obj373, typeof(localizeMissions));
			}
			localizeMissions = (localizeMissions)obj373;
			localizeMissions.line1 = "在单场比赛中";
			localizeMissions.line2 = "收集 10 只鞋子";
			object obj374 = mText[6];
			if (!(obj374 is localizeMissions))
			{
				obj374 = RuntimeServices.Coerce(obj374, typeof(localizeMissions));
			}
			localizeMissions = (localizeMissions)obj374;
			localizeMissions.line1 = "在单场比赛中";
			localizeMissions.line2 = "收集 25 只鞋子";
			object obj375 = mText[34];
			if (!(obj375 is localizeMissions))
			{
				obj375 = RuntimeServices.Coerce(obj375, typeof(localizeMissions));
			}
			localizeMissions = (localizeMissions)obj375;
			localizeMissions.line1 = "在单场比赛中";
			localizeMissions.line2 = "收集 45 只鞋子";
			object obj376 = mText[2];
			if (!(obj376 is localizeMissions))
			{
				obj376 = RuntimeServices.Coerce(obj376, typeof(localizeMissions));
			}
			localizeMissions = (localizeMissions)obj376;
			localizeMissions.line1 = "在单场比赛中";
			localizeMissions.line2 = "收集 50 硬币";
			object obj377 = mText[10];
			if (!(obj377 is localizeMissions))
			{
				obj377 = RuntimeServices.Coerce(obj377, typeof(localizeMissions));
			}
			localizeMissions = (localizeMissions)obj377;
			localizeMissions.line1 = "在单场比赛中";
			localizeMissions.line2 = "收集 250 硬币";
			object obj378 = mText[20];
			if (!(obj378 is localizeMissions))
			{
				obj378 = RuntimeServices.Coerce(obj378, typeof(localizeMissions));
			}
			localizeMissions = (localizeMissions)obj378;
			localizeMissions.line1 = "在单场比赛中";
			localizeMissions.line2 = "收集 300 硬币";
			object obj379 = mText[37];
			if (!(obj379 is localizeMissions))
			{
				obj379 = RuntimeServices.Coerce(obj379, typeof(localizeMissions));
			}
			localizeMissions = (localizeMissions)obj379;
			localizeMissions.line1 = "在单场比赛中";
			localizeMissions.line2 = "收集 500 硬币";
			object obj380 = mText[11];
			if (!(obj380 is localizeMissions))
			{
				obj380 = RuntimeServices.Coerce(obj380, typeof(localizeMissions));
			}
			localizeMissions = (localizeMissions)obj380;
			localizeMissions.line1 = "跑满 600 米，";
			localizeMissions.line2 = "沿途不收集硬币";
			object obj381 = mText[22];
			if (!(obj381 is localizeMissions))
			{
				obj381 = RuntimeServices.Coerce(obj381, typeof(localizeMissions));
			}
			localizeMissions = (localizeMissions)obj381;
			localizeMissions.line1 = "跑满 500 米，";
			localizeMissions.line2 = "沿途不收集鞋子";
			object obj382 = mText[21];
			if (!(obj382 is localizeMissions))
			{
				obj382 = RuntimeServices.Coerce(obj382, typeof(localizeMissions));
			}
			localizeMissions = (localizeMissions)obj382;
			localizeMissions.line1 = "在单场比赛中";
			localizeMissions.line2 = "滑行 200 米";
			object obj383 = mText[3];
			if (!(obj383 is localizeMissions))
			{
				obj383 = RuntimeServices.Coerce(obj383, typeof(localizeMissions));
			}
			localizeMissions = (localizeMissions)obj383;
			localizeMissions.line1 = "在单场比赛中";
			localizeMissions.line2 = "跑满 1500 米";
			object obj384 = mText[23];
			if (!(obj384 is localizeMissions))
			{
				obj384 = RuntimeServices.Coerce(obj384, typeof(localizeMissions));
			}
			localizeMissions = (localizeMissions)obj384;
			localizeMissions.line1 = "在单场比赛中";
			localizeMissions.line2 = "跑满 2500 米";
			object obj385 = mText[25];
			if (!(obj385 is localizeMissions))
			{
				obj385 = RuntimeServices.Coerce(obj385, typeof(localizeMissions));
			}
			localizeMissions = (localizeMissions)obj385;
			localizeMissions.line1 = "在单场比赛中";
			localizeMissions.line2 = "跑满 4000 米";
			object obj386 = mText[48];
			if (!(obj386 is localizeMissions))
			{
				obj386 = RuntimeServices.Coerce(obj386, typeof(localizeMissions));
			}
			localizeMissions = (localizeMissions)obj386;
			localizeMissions.line1 = "在单场比赛中";
			localizeMissions.line2 = "跑满 5200 米";
			object obj387 = mText[12];
			if (!(obj387 is localizeMissions))
			{
				obj387 = RuntimeServices.Coerce(obj387, typeof(localizeMissions));
			}
			localizeMissions = (localizeMissions)obj387;
			// Chinese lifetime captions put the total marker alone in line1. Slots 12, 35, 47, 49,
			// 4, 13, 24, 14, 26 and 36 therefore all share line1 and differ only in line2.
			localizeMissions.line1 = "总共";
			localizeMissions.line2 = "跑满 4000 米";
			object obj388 = mText[35];
			if (!(obj388 is localizeMissions))
			{
				obj388 = RuntimeServices.Coerce(obj388, typeof(localizeMissions));
			}
			localizeMissions = (localizeMissions)obj388;
			localizeMissions.line1 = "总共";
			localizeMissions.line2 = "跑满 10000 米";
			object obj389 = mText[47];
			if (!(obj389 is localizeMissions))
			{
				obj389 = RuntimeServices.Coerce(obj389, typeof(localizeMissions));
			}
			localizeMissions = (localizeMissions)obj389;
			localizeMissions.line1 = "总共";
			localizeMissions.line2 = "跑满 40000 米";
			object obj390 = mText[49];
			if (!(obj390 is localizeMissions))
			{
				obj390 = RuntimeServices.Coerce(obj390, typeof(localizeMissions));
			}
			localizeMissions = (localizeMissions)obj390;
			localizeMissions.line1 = "总共";
			localizeMissions.line2 = "跑满 120000 米";
			object obj391 = mText[4];
			if (!(obj391 is localizeMissions))
			{
				obj391 = RuntimeServices.Coerce(obj391, typeof(localizeMissions));
			}
			localizeMissions = (localizeMissions)obj391;
			localizeMissions.line1 = "总共";
			localizeMissions.line2 = "收集  500 个硬币";
			object obj392 = mText[13];
			if (!(obj392 is localizeMissions))
			{
				obj392 = RuntimeServices.Coerce(obj392, typeof(localizeMissions));
			}
			localizeMissions = (localizeMissions)obj392;
			localizeMissions.line1 = "总共";
			localizeMissions.line2 = "收集  2000 个硬币";
			object obj393 = mText[24];
			if (!(obj393 is localizeMissions))
			{
				obj393 = RuntimeServices.Coerce(obj393, typeof(localizeMissions));
			}
			localizeMissions = (localizeMissions)obj393;
			localizeMissions.line1 = "总共";
			localizeMissions.line2 = "收集  5000 个硬币";
			object obj394 = mText[14];
			if (!(obj394 is localizeMissions))
			{
				obj394 = RuntimeServices.Coerce(obj394, typeof(localizeMissions));
			}
			localizeMissions = (localizeMissions)obj394;
			localizeMissions.line1 = "总共";
			localizeMissions.line2 = "收集  250 只鞋子";
			object obj395 = mText[26];
			if (!(obj395 is localizeMissions))
			{
				obj395 = RuntimeServices.Coerce(obj395, typeof(localizeMissions));
			}
			localizeMissions = (localizeMissions)obj395;
			localizeMissions.line1 = "总共";
			localizeMissions.line2 = "收集  500 只鞋子";
			object obj396 = mText[36];
			if (!(obj396 is localizeMissions))
			{
				obj396 = RuntimeServices.Coerce(obj396, typeof(localizeMissions));
			}
			localizeMissions = (localizeMissions)obj396;
			localizeMissions.line1 = "总共";
			localizeMissions.line2 = "收集  650 只鞋子";
			object obj397 = mText[38];
			if (!(obj397 is localizeMissions))
			{
				obj397 = RuntimeServices.Coerce(obj397, typeof(localizeMissions));
			}
			localizeMissions = (localizeMissions)obj397;
			localizeMissions.line1 = "单场比赛无跳跃";
			localizeMissions.line2 = "跑满 1200 米 ";
			object obj398 = mText[19];
			if (!(obj398 is localizeMissions))
			{
				obj398 = RuntimeServices.Coerce(obj398, typeof(localizeMissions));
			}
			localizeMissions = (localizeMissions)obj398;
			localizeMissions.line1 = "突破重围";
			localizeMissions.line2 = "躲避 25 个对手";
			object obj399 = mText[5];
			if (!(obj399 is localizeMissions))
			{
				obj399 = RuntimeServices.Coerce(obj399, typeof(localizeMissions));
			}
			localizeMissions = (localizeMissions)obj399;
			// Chinese power-up captions for slots 5, 8 and 15 set line2 to string.Empty, as the
			// Russian and Japanese blocks do.
			localizeMissions.line1 = "解锁 2 个能力提升道具";
			localizeMissions.line2 = string.Empty;
			object obj400 = mText[8];
			if (!(obj400 is localizeMissions))
			{
				obj400 = RuntimeServices.Coerce(obj400, typeof(localizeMissions));
			}
			localizeMissions = (localizeMissions)obj400;
			localizeMissions.line1 = "解锁 3 个能力提升道具";
			localizeMissions.line2 = string.Empty;
			object obj401 = mText[15];
			if (!(obj401 is localizeMissions))
			{
				obj401 = RuntimeServices.Coerce(obj401, typeof(localizeMissions));
			}
			localizeMissions = (localizeMissions)obj401;
			localizeMissions.line1 = "解锁所有能力提升道具";
			localizeMissions.line2 = string.Empty;
			object obj402 = mText[27];
			if (!(obj402 is localizeMissions))
			{
				obj402 = RuntimeServices.Coerce(obj402, typeof(localizeMissions));
			}
			localizeMissions = (localizeMissions)obj402;
			localizeMissions.line1 = "跑满 900 米，";
			localizeMissions.line2 = "沿途不收集硬币";
			object obj403 = mText[39];
			if (!(obj403 is localizeMissions))
			{
				obj403 = RuntimeServices.Coerce(obj403, typeof(localizeMissions));
			}
			localizeMissions = (localizeMissions)obj403;
			localizeMissions.line1 = "跑满 800 米，";
			localizeMissions.line2 = "沿途不收集鞋子";
			object obj404 = mText[45];
			if (!(obj404 is localizeMissions))
			{
				obj404 = RuntimeServices.Coerce(obj404, typeof(localizeMissions));
			}
			localizeMissions = (localizeMissions)obj404;
			localizeMissions.line1 = "在单场比赛中";
			localizeMissions.line2 = "收集 50 只鞋子";
			object obj405 = mText[28];
			if (!(obj405 is localizeMissions))
			{
				obj405 = RuntimeServices.Coerce(obj405, typeof(localizeMissions));
			}
			localizeMissions = (localizeMissions)obj405;
			localizeMissions.line1 = "单场比赛无跳跃";
			localizeMissions.line2 = "跑满 850 米 ";
			object obj406 = mText[33];
			if (!(obj406 is localizeMissions))
			{
				obj406 = RuntimeServices.Coerce(obj406, typeof(localizeMissions));
			}
			localizeMissions = (localizeMissions)obj406;
			localizeMissions.line1 = "像 Ycell 一样";
			localizeMissions.line2 = "在森林中奔跑 2000 米";
			object obj407 = mText[40];
			if (!(obj407 is localizeMissions))
			{
				obj407 = RuntimeServices.Coerce(obj407, typeof(localizeMissions));
			}
			localizeMissions = (localizeMissions)obj407;
			localizeMissions.line1 = "像 Kastor 一样";
			localizeMissions.line2 = "按路线奔跑 3000 米 ";
			object obj408 = mText[46];
			if (!(obj408 is localizeMissions))
			{
				obj408 = RuntimeServices.Coerce(obj408, typeof(localizeMissions));
			}
			localizeMissions = (localizeMissions)obj408;
			localizeMissions.line1 = "像 Suggy 一样";
			localizeMissions.line2 = "在城市中奔跑 4000 米";
			object obj409 = mText[7];
			if (!(obj409 is localizeMissions))
			{
				obj409 = RuntimeServices.Coerce(obj409, typeof(localizeMissions));
			}
			localizeMissions = (localizeMissions)obj409;
			localizeMissions.line1 = "在商店中购买";
			localizeMissions.line2 = "1 个一次性道具";
			object obj410 = mText[9];
			if (!(obj410 is localizeMissions))
			{
				obj410 = RuntimeServices.Coerce(obj410, typeof(localizeMissions));
			}
			localizeMissions = (localizeMissions)obj410;
			localizeMissions.line1 = "重新复活！！";
			localizeMissions.line2 = " ";
			object obj411 = mText[29];
			if (!(obj411 is localizeMissions))
			{
				obj411 = RuntimeServices.Coerce(obj411, typeof(localizeMissions));
			}
			localizeMissions = (localizeMissions)obj411;
			localizeMissions.line1 = "使用火箭";
			localizeMissions.line2 = " ";
			object obj412 = mText[30];
			if (!(obj412 is localizeMissions))
			{
				obj412 = RuntimeServices.Coerce(obj412, typeof(localizeMissions));
			}
			localizeMissions = (localizeMissions)obj412;
			localizeMissions.line1 = "敲破 25 个彩罐";
			localizeMissions.line2 = " ";
			object obj413 = mText[41];
			if (!(obj413 is localizeMissions))
			{
				obj413 = RuntimeServices.Coerce(obj413, typeof(localizeMissions));
			}
			localizeMissions = (localizeMissions)obj413;
			localizeMissions.line1 = "敲破 50 个彩罐";
			localizeMissions.line2 = " ";
			object obj414 = mText[31];
			if (!(obj414 is localizeMissions))
			{
				obj414 = RuntimeServices.Coerce(obj414, typeof(localizeMissions));
			}
			localizeMissions = (localizeMissions)obj414;
			// Chinese death-range captions for slots 31 and 44 join the two bounds with a
			// full-width dash, so a search for 2800-2900 with an ASCII hyphen does not match them.
			localizeMissions.line1 = "在单场比赛的";
			localizeMissions.line2 = "2800－2900 米处死掉";
			object obj415 = mText[44];
			if (!(obj415 is localizeMissions))
			{
				obj415 = RuntimeServices.Coerce(obj415, typeof(localizeMissions));
			}
			localizeMissions = (localizeMissions)obj415;
			localizeMissions.line1 = "在单场比赛的";
			localizeMissions.line2 = "4500－5000 米处死掉";
			object obj416 = mText[16];
			if (!(obj416 is localizeMissions))
			{
				obj416 = RuntimeServices.Coerce(obj416, typeof(localizeMissions));
			}
			localizeMissions = (localizeMissions)obj416;
			localizeMissions.line1 = "在隧道中";
			localizeMissions.line2 = "死掉 3 次";
			object obj417 = mText[32];
			if (!(obj417 is localizeMissions))
			{
				obj417 = RuntimeServices.Coerce(obj417, typeof(localizeMissions));
			}
			localizeMissions = (localizeMissions)obj417;
			localizeMissions.line1 = "跑过 1200 米后，";
			localizeMissions.line2 = "因体力耗尽死掉 10 次";
			object obj418 = mText[17];
			if (!(obj418 is localizeMissions))
			{
				obj418 = RuntimeServices.Coerce(obj418, typeof(localizeMissions));
			}
			localizeMissions = (localizeMissions)obj418;
			localizeMissions.line1 = "被踢飞";
			localizeMissions.line2 = "5 次";
			object obj419 = mText[42];
			if (!(obj419 is localizeMissions))
			{
				obj419 = RuntimeServices.Coerce(obj419, typeof(localizeMissions));
			}
			localizeMissions = (localizeMissions)obj419;
			localizeMissions.line1 = "跌倒";
			localizeMissions.line2 = "7 次";
			object obj420 = mText[18];
			if (!(obj420 is localizeMissions))
			{
				obj420 = RuntimeServices.Coerce(obj420, typeof(localizeMissions));
			}
			localizeMissions = (localizeMissions)obj420;
			localizeMissions.line1 = "在城市里";
			localizeMissions.line2 = "斜跳 15 次";
			object obj421 = mText[43];
			if (!(obj421 is localizeMissions))
			{
				obj421 = RuntimeServices.Coerce(obj421, typeof(localizeMissions));
			}
			localizeMissions = (localizeMissions)obj421;
			localizeMissions.line1 = "躲避 40 名骑车人";
			localizeMissions.line2 = " ";
			object obj422 = mText[50];
			if (!(obj422 is localizeMissions))
			{
				obj422 = RuntimeServices.Coerce(obj422, typeof(localizeMissions));
			}
			localizeMissions = (localizeMissions)obj422;
			localizeMissions.line1 = "No more challenges";
			localizeMissions.line2 = " ";
			object obj423 = mText[51];
			if (!(obj423 is localizeMissions))
			{
				obj423 = RuntimeServices.Coerce(obj423, typeof(localizeMissions));
			}
			localizeMissions = (localizeMissions)obj423;
			localizeMissions.line1 = "No more challenges";
			localizeMissions.line2 = " ";
			object obj424 = mText[52];
			if (!(obj424 is localizeMissions))
			{
				obj424 = RuntimeServices.Coerce(obj424, typeof(localizeMissions));
			}
			localizeMissions = (localizeMissions)obj424;
			localizeMissions.line1 = "No more challenges";
			localizeMissions.line2 = " ";
		}
		// Portuguese block, the last check, which rewrites all 53 slots after the Chinese block. A
		// Portuguese device with zh-Hant or zh-Hans saved therefore ends with Portuguese captions:
		// the Chinese block first overwrites the defaults, then this block overwrites the Chinese
		// text. This is the only system language for which the saved preference loses.
		if (UnityEngine.Application.systemLanguage == UnityEngine.SystemLanguage.Portuguese)
		{
			object obj425 = mText[0];
			if (!(obj425 is localizeMissions))
			{
				obj425 = RuntimeServices.Coerce(obj425, typeof(localizeMissions));
			}
			localizeMissions = (localizeMissions)obj425;
			localizeMissions.line1 = "Veja o trailer no ";
			localizeMissions.line2 = "modo História";
			object obj426 = mText[1];
			if (!(obj426 is localizeMissions))
			{
				obj426 = RuntimeServices.Coerce(obj426, typeof(localizeMissions));
			}
			localizeMissions = (localizeMissions)obj426;
			localizeMissions.line1 = "Colete 10 sapatos";
			localizeMissions.line2 = "em uma única corrida";
			object obj427 = mText[6];
			if (!(obj427 is localizeMissions))
			{
				obj427 = RuntimeServices.Coerce(obj427, typeof(localizeMissions));
			}
			localizeMissions = (localizeMissions)obj427;
			localizeMissions.line1 = "Colete 25 sapatos";
			localizeMissions.line2 = "em uma única corrida";
			object obj428 = mText[34];
			if (!(obj428 is localizeMissions))
			{
				obj428 = RuntimeServices.Coerce(obj428, typeof(localizeMissions));
			}
			localizeMissions = (localizeMissions)obj428;
			localizeMissions.line1 = "Colete 45 sapatos";
			localizeMissions.line2 = "em uma única corrida";
			object obj429 = mText[2];
			if (!(obj429 is localizeMissions))
			{
				obj429 = RuntimeServices.Coerce(obj429, typeof(localizeMissions));
			}
			localizeMissions = (localizeMissions)obj429;
			localizeMissions.line1 = "Colete 50 moedas";
			localizeMissions.line2 = "em uma única corrida";
			object obj430 = mText[10];
			if (!(obj430 is localizeMissions))
			{
				obj430 = RuntimeServices.Coerce(obj430, typeof(localizeMissions));
			}
			localizeMissions = (localizeMissions)obj430;
			localizeMissions.line1 = "Colete 250 moedas";
			localizeMissions.line2 = "em uma única corrida";
			object obj431 = mText[20];
			if (!(obj431 is localizeMissions))
			{
				obj431 = RuntimeServices.Coerce(obj431, typeof(localizeMissions));
			}
			localizeMissions = (localizeMissions)obj431;
			localizeMissions.line1 = "Colete 300 moedas";
			localizeMissions.line2 = "em uma única corrida";
			object obj432 = mText[37];
			if (!(obj432 is localizeMissions))
			{
				obj432 = RuntimeServices.Coerce(obj432, typeof(localizeMissions));
			}
			localizeMissions = (localizeMissions)obj432;
			localizeMissions.line1 = "Colete 500 moedas";
			localizeMissions.line2 = "em uma única corrida";
			object obj433 = mText[11];
			if (!(obj433 is localizeMissions))
			{
				obj433 = RuntimeServices.Coerce(obj433, typeof(localizeMissions));
			}
			localizeMissions = (localizeMissions)obj433;
			localizeMissions.line1 = "Corra 600 metros";
			localizeMissions.line2 = "sem coletar moedas";
			object obj434 = mText[22];
			if (!(obj434 is localizeMissions))
			{
				obj434 = RuntimeServices.Coerce(obj434, typeof(localizeMissions));
			}
			localizeMissions = (localizeMissions)obj434;
			localizeMissions.line1 = "Corra 500 metros";
			localizeMissions.line2 = "sem coletar sapatos";
			object obj435 = mText[21];
			if (!(obj435 is localizeMissions))
			{
				obj435 = RuntimeServices.Coerce(obj435, typeof(localizeMissions));
			}
			localizeMissions = (localizeMissions)obj435;
			localizeMissions.line1 = "Deslize 200 metros";
			localizeMissions.line2 = "em uma única corrida";
			object obj436 = mText[3];
			if (!(obj436 is localizeMissions))
			{
				obj436 = RuntimeServices.Coerce(obj436, typeof(localizeMissions));
			}
			localizeMissions = (localizeMissions)obj436;
			localizeMissions.line1 = "Corra 1500 metros";
			localizeMissions.line2 = "em uma única corrida";
			object obj437 = mText[23];
			if (!(obj437 is localizeMissions))
			{
				obj437 = RuntimeServices.Coerce(obj437, typeof(localizeMissions));
			}
			localizeMissions = (localizeMissions)obj437;
			localizeMissions.line1 = "Corra 2500 metros";
			localizeMissions.line2 = "em uma única corrida";
			object obj438 = mText[25];
			if (!(obj438 is localizeMissions))
			{
				obj438 = RuntimeServices.Coerce(obj438, typeof(localizeMissions));
			}
			localizeMissions = (localizeMissions)obj438;
			localizeMissions.line1 = "Corra 4000 metros";
			localizeMissions.line2 = "em uma única corrida";
			object obj439 = mText[48];
			if (!(obj439 is localizeMissions))
			{
				obj439 = RuntimeServices.Coerce(obj439, typeof(localizeMissions));
			}
			localizeMissions = (localizeMissions)obj439;
			localizeMissions.line1 = "Corra 5200 metros";
			localizeMissions.line2 = "em uma única corrida";
			object obj440 = mText[12];
			if (!(obj440 is localizeMissions))
			{
				obj440 = RuntimeServices.Coerce(obj440, typeof(localizeMissions));
			}
			localizeMissions = (localizeMissions)obj440;
			// Portuguese lifetime captions use "no total" as line2 and reuse the single-race line1
			// wording. For example, slot 12 and slot 25 both read "Corra 4000 metros".
			localizeMissions.line1 = "Corra 4000 metros";
			localizeMissions.line2 = "no total";
			object obj441 = mText[35];
			if (!(obj441 is localizeMissions))
			{
				obj441 = RuntimeServices.Coerce(obj441, typeof(localizeMissions));
			}
			localizeMissions = (localizeMissions)obj441;
			localizeMissions.line1 = "Corra 10000 metros";
			localizeMissions.line2 = "no total";
			object obj442 = mText[47];
			if (!(obj442 is localizeMissions))
			{
				obj442 = RuntimeServices.Coerce(obj442, typeof(localizeMissions));
			}
			localizeMissions = (localizeMissions)obj442;
			localizeMissions.line1 = "Corra 40000 metros";
			localizeMissions.line2 = "no total";
			object obj443 = mText[49];
			if (!(obj443 is localizeMissions))
			{
				obj443 = RuntimeServices.Coerce(obj443, typeof(localizeMissions));
			}
			localizeMissions = (localizeMissions)obj443;
			localizeMissions.line1 = "Corra 120000 metros";
			localizeMissions.line2 = "no total";
			object obj444 = mText[4];
			if (!(obj444 is localizeMissions))
			{
				obj444 = RuntimeServices.Coerce(obj444, typeof(localizeMissions));
			}
			localizeMissions = (localizeMissions)obj444;
			localizeMissions.line1 = "Colete 500 moedas";
			localizeMissions.line2 = "no total";
			object obj445 = mText[13];
			if (!(obj445 is localizeMissions))
			{
				obj445 = RuntimeServices.Coerce(obj445, typeof(localizeMissions));
			}
			localizeMissions = (localizeMissions)obj445;
			localizeMissions.line1 = "Colete 2000 moedas";
			localizeMissions.line2 = "no total";
			object obj446 = mText[24];
			if (!(obj446 is localizeMissions))
			{
				obj446 = RuntimeServices.Coerce(obj446, typeof(localizeMissions));
			}
			localizeMissions = (localizeMissions)obj446;
			localizeMissions.line1 = "Colete 5000 moedas";
			localizeMissions.line2 = "no total";
			object obj447 = mText[14];
			if (!(obj447 is localizeMissions))
			{
				obj447 = RuntimeServices.Coerce(obj447, typeof(localizeMissions));
			}
			localizeMissions = (localizeMissions)obj447;
			localizeMissions.line1 = "Colete 250 sapatos";
			localizeMissions.line2 = "no total";
			object obj448 = mText[26];
			if (!(obj448 is localizeMissions))
			{
				obj448 = RuntimeServices.Coerce(obj448, typeof(localizeMissions));
			}
			localizeMissions = (localizeMissions)obj448;
			localizeMissions.line1 = "Colete 500 sapatos";
			localizeMissions.line2 = "no total";
			object obj449 = mText[36];
			if (!(obj449 is localizeMissions))
			{
				obj449 = RuntimeServices.Coerce(obj449, typeof(localizeMissions));
			}
			localizeMissions = (localizeMissions)obj449;
			localizeMissions.line1 = "Colete 650 sapatos";
			localizeMissions.line2 = "no total";
			object obj450 = mText[38];
			if (!(obj450 is localizeMissions))
			{
				obj450 = RuntimeServices.Coerce(obj450, typeof(localizeMissions));
			}
			localizeMissions = (localizeMissions)obj450;
			localizeMissions.line1 = "Corra 1200 metros sem";
			localizeMissions.line2 = "pular em uma única corrida";
			object obj451 = mText[19];
			if (!(obj451 is localizeMissions))
			{
				obj451 = RuntimeServices.Coerce(obj451, typeof(localizeMissions));
			}
			localizeMissions = (localizeMissions)obj451;
			localizeMissions.line1 = "Escape por pouco";
			localizeMissions.line2 = "de 25 inimigos";
			object obj452 = mText[5];
			if (!(obj452 is localizeMissions))
			{
				obj452 = RuntimeServices.Coerce(obj452, typeof(localizeMissions));
			}
			localizeMissions = (localizeMissions)obj452;
			// Portuguese sets line2 to string.Empty for slots 5 and 8 but splits slot 15 across
			// both lines, so the three unlock tiers do not share a line2 shape in this language.
			localizeMissions.line1 = "Desbloqueie 2 bônus";
			localizeMissions.line2 = string.Empty;
			object obj453 = mText[8];
			if (!(obj453 is localizeMissions))
			{
				obj453 = RuntimeServices.Coerce(obj453, typeof(localizeMissions));
			}
			localizeMissions = (localizeMissions)obj453;
			localizeMissions.line1 = "Desbloqueie 3 bônus";
			localizeMissions.line2 = string.Empty;
			object obj454 = mText[15];
			if (!(obj454 is localizeMissions))
			{
				obj454 = RuntimeServices.Coerce(obj454, typeof(localizeMissions));
			}
			localizeMissions = (localizeMissions)obj454;
			localizeMissions.line1 = "Desbloqueie todos os ";
			localizeMissions.line2 = "bônus";
			object obj455 = mText[27];
			if (!(obj455 is localizeMissions))
			{
				obj455 = RuntimeServices.Coerce(obj455, typeof(localizeMissions));
			}
			localizeMissions = (localizeMissions)obj455;
			localizeMissions.line1 = "Corra 900 metros";
			localizeMissions.line2 = "sem coletar moedas";
			object obj456 = mText[39];
			if (!(obj456 is localizeMissions))
			{
				obj456 = RuntimeServices.Coerce(obj456, typeof(localizeMissions));
			}
			localizeMissions = (localizeMissions)obj456;
			localizeMissions.line1 = "Corra 800 metros";
			localizeMissions.line2 = "sem coletar sapatos";
			object obj457 = mText[45];
			if (!(obj457 is localizeMissions))
			{
				obj457 = RuntimeServices.Coerce(obj457, typeof(localizeMissions));
			}
			localizeMissions = (localizeMissions)obj457;
			localizeMissions.line1 = "Colete 50 sapatos";
			localizeMissions.line2 = "em uma única corrida";
			object obj458 = mText[28];
			if (!(obj458 is localizeMissions))
			{
				obj458 = RuntimeServices.Coerce(obj458, typeof(localizeMissions));
			}
			localizeMissions = (localizeMissions)obj458;
			localizeMissions.line1 = "Corra 850 metros sem";
			localizeMissions.line2 = "pular em uma corrida";
			object obj459 = mText[33];
			if (!(obj459 is localizeMissions))
			{
				obj459 = RuntimeServices.Coerce(obj459, typeof(localizeMissions));
			}
			localizeMissions = (localizeMissions)obj459;
			// Portuguese character captions keep the Latin names but move the character and place
			// into line2, leaving the distance alone in line1.
			localizeMissions.line1 = "Corra 2000 metros como";
			localizeMissions.line2 = "o Ycell na Floresta";
			object obj460 = mText[40];
			if (!(obj460 is localizeMissions))
			{
				obj460 = RuntimeServices.Coerce(obj460, typeof(localizeMissions));
			}
			localizeMissions = (localizeMissions)obj460;
			localizeMissions.line1 = "Corra 3000 metros como";
			localizeMissions.line2 = "o Kastor na Estrada";
			object obj461 = mText[46];
			if (!(obj461 is localizeMissions))
			{
				obj461 = RuntimeServices.Coerce(obj461, typeof(localizeMissions));
			}
			localizeMissions = (localizeMissions)obj461;
			localizeMissions.line1 = "Corra 4000 metros como";
			localizeMissions.line2 = "o Suggy na Cidade";
			object obj462 = mText[7];
			if (!(obj462 is localizeMissions))
			{
				obj462 = RuntimeServices.Coerce(obj462, typeof(localizeMissions));
			}
			localizeMissions = (localizeMissions)obj462;
			localizeMissions.line1 = "Compre 1 Utilização ";
			localizeMissions.line2 = "Única na Loja";
			object obj463 = mText[9];
			if (!(obj463 is localizeMissions))
			{
				obj463 = RuntimeServices.Coerce(obj463, typeof(localizeMissions));
			}
			localizeMissions = (localizeMissions)obj463;
			localizeMissions.line1 = "Volte a viver!!";
			localizeMissions.line2 = " ";
			object obj464 = mText[29];
			if (!(obj464 is localizeMissions))
			{
				obj464 = RuntimeServices.Coerce(obj464, typeof(localizeMissions));
			}
			localizeMissions = (localizeMissions)obj464;
			localizeMissions.line1 = "Use o Foguete";
			localizeMissions.line2 = " ";
			object obj465 = mText[30];
			if (!(obj465 is localizeMissions))
			{
				obj465 = RuntimeServices.Coerce(obj465, typeof(localizeMissions));
			}
			localizeMissions = (localizeMissions)obj465;
			localizeMissions.line1 = "Arrebente 25 pinhatas!";
			localizeMissions.line2 = " ";
			object obj466 = mText[41];
			if (!(obj466 is localizeMissions))
			{
				obj466 = RuntimeServices.Coerce(obj466, typeof(localizeMissions));
			}
			localizeMissions = (localizeMissions)obj466;
			localizeMissions.line1 = "Arrebente 50 pinhatas!";
			localizeMissions.line2 = " ";
			object obj467 = mText[31];
			if (!(obj467 is localizeMissions))
			{
				obj467 = RuntimeServices.Coerce(obj467, typeof(localizeMissions));
			}
			localizeMissions = (localizeMissions)obj467;
			localizeMissions.line1 = "Morra entre 2800 e 2900";
			localizeMissions.line2 = "metros em uma corrida";
			object obj468 = mText[44];
			if (!(obj468 is localizeMissions))
			{
				obj468 = RuntimeServices.Coerce(obj468, typeof(localizeMissions));
			}
			localizeMissions = (localizeMissions)obj468;
			localizeMissions.line1 = "Morra entre 4500 e 5000";
			localizeMissions.line2 = "metros em uma corrida";
			object obj469 = mText[16];
			if (!(obj469 is localizeMissions))
			{
				obj469 = RuntimeServices.Coerce(obj469, typeof(localizeMissions));
			}
			localizeMissions = (localizeMissions)obj469;
			localizeMissions.line1 = "Morra 3 vezes";
			localizeMissions.line2 = "em um buraco";
			object obj470 = mText[32];
			if (!(obj470 is localizeMissions))
			{
				obj470 = RuntimeServices.Coerce(obj470, typeof(localizeMissions));
			}
			localizeMissions = (localizeMissions)obj470;
			localizeMissions.line1 = "Morra 10 vezes de ";
			localizeMissions.line2 = "exaustão em 1200 metros";
			object obj471 = mText[17];
			if (!(obj471 is localizeMissions))
			{
				obj471 = RuntimeServices.Coerce(obj471, typeof(localizeMissions));
			}
			localizeMissions = (localizeMissions)obj471;
			localizeMissions.line1 = "Morra 5 vezes";
			localizeMissions.line2 = "com um pontapé";
			object obj472 = mText[42];
			if (!(obj472 is localizeMissions))
			{
				obj472 = RuntimeServices.Coerce(obj472, typeof(localizeMissions));
			}
			localizeMissions = (localizeMissions)obj472;
			localizeMissions.line1 = "Morra 7 vezes";
			localizeMissions.line2 = "com um tropeção";
			object obj473 = mText[18];
			if (!(obj473 is localizeMissions))
			{
				obj473 = RuntimeServices.Coerce(obj473, typeof(localizeMissions));
			}
			localizeMissions = (localizeMissions)obj473;
			localizeMissions.line1 = "Voe 15 vezes com a ajuda";
			localizeMissions.line2 = "de uma rampa na cidade";
			object obj474 = mText[43];
			if (!(obj474 is localizeMissions))
			{
				obj474 = RuntimeServices.Coerce(obj474, typeof(localizeMissions));
			}
			localizeMissions = (localizeMissions)obj474;
			localizeMissions.line1 = "Evite 40 motociclistas";
			localizeMissions.line2 = " ";
			object obj475 = mText[50];
			if (!(obj475 is localizeMissions))
			{
				obj475 = RuntimeServices.Coerce(obj475, typeof(localizeMissions));
			}
			localizeMissions = (localizeMissions)obj475;
			localizeMissions.line1 = "No more challenges";
			localizeMissions.line2 = " ";
			object obj476 = mText[51];
			if (!(obj476 is localizeMissions))
			{
				obj476 = RuntimeServices.Coerce(obj476, typeof(localizeMissions));
			}
			localizeMissions = (localizeMissions)obj476;
			localizeMissions.line1 = "No more challenges";
			localizeMissions.line2 = " ";
			object obj477 = mText[52];
			if (!(obj477 is localizeMissions))
			{
				obj477 = RuntimeServices.Coerce(obj477, typeof(localizeMissions));
			}
			localizeMissions = (localizeMissions)obj477;
			localizeMissions.line1 = "No more challenges";
			localizeMissions.line2 = " ";
		}
	}

	/// <summary>
	/// Main has an empty body; every caption comes from Start.
	/// </summary>
	public virtual void Main()
	{
	}
}
