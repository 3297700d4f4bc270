/*
 * Sells a one-time unlock for a fixed 4000 coins and hides its own button once the score object's
 * history value is 1 or more. Start and OnEnable both check that value, so the button stays hidden
 * across scene loads and re-enables. A click passes the purchase to the confirmation menu or opens
 * the coin menu. updateState then waits for the scroll focus to return to 0, refreshes the object
 * tagged storybutton, and hides the button if the unlock went through.
 */
using System;
using UnityEngine;

[Serializable]
public class BUnlockHistory : ButtonPU
{
	private scoreGlobalBRIVOLIO globalScoreBRIVOLIO;
	
	private bool isGlobalMode;
	
	public GameObject sureMenu;
	
	public GameObject coinsMenu;
	
	private guiScrollList guiscroll;

	public BUnlockHistory()
	{
	}

	protected override void Start()
	{
		guiscroll = ((guiScrollList)(GameObject.FindWithTag("scrollT").GetComponent(typeof(guiScrollList))));
		isGlobalMode = false;
		GameObject val = GameObject.FindGameObjectWithTag("ScoreGlobalBRIVOLIO");
		if ((bool)val)
		{
			isGlobalMode = true;
			globalScoreBRIVOLIO = ((scoreGlobalBRIVOLIO)(val.GetComponent(typeof(scoreGlobalBRIVOLIO))));
			if (globalScoreBRIVOLIO.history >= 1)
			{
				((Component)this).gameObject.SetActiveRecursively(false);
			}
		}
	}

	public override void OnEnable()
	{
		// isGlobalMode prevents a null score object from being read when OnEnable runs before
		// Start has looked it up.
		if (isGlobalMode && globalScoreBRIVOLIO.history >= 1)
		{
			((Component)this).gameObject.SetActiveRecursively(false);
		}
	}

	public override void clickMePU()
	{
		bool flag = true;
		int cost = default(int);
		// The price is fixed here rather than read from the score object.
		cost = 4000;
		if (globalScoreBRIVOLIO.totalCoins >= cost)
		{
			FlurryAndroid.logEvent("B_UnlockStory", false);
			sureMenu.SetActiveRecursively(flag);
			menuSure val = ((menuSure)(sureMenu.GetComponent(typeof(menuSure))));
			if ((bool)val)
			{
				val.history = flag;
				val.cost = cost;
				val.purchase();
				StartCoroutine_Auto(updateState());
			}
		}
		else
		{
			coinsMenu.SetActiveRecursively(flag);
			menuCoins val2 = ((menuCoins)(coinsMenu.GetComponent(typeof(menuCoins))));
			if ((bool)val2)
			{
				val2.moreCoins();
			}
		}
	}

	public override System.Collections.IEnumerator updateState()
	{
		yield return null;
		yield return null;
		while (guiscroll.focus != 0)
		{
			yield return null;
		}
	
		// The story button is refreshed whether or not the purchase went through, and only when an
		// object with that tag exists.
		GameObject gameObject = GameObject.FindGameObjectWithTag("storybutton");
		if ((bool)gameObject)
		{
			((storyModeButton)(gameObject.GetComponent(typeof(storyModeButton)))).mUpdate();
		}
		if (globalScoreBRIVOLIO.history >= 1)
		{
			((Component)this).gameObject.SetActiveRecursively(false);
		}
	}

	public override void Main()
	{
	}
}
