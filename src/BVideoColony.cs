/*
 * Shows a store entry that opens an offer wall and logs the click. enableFree and disableFree
 * switch the free-offer visuals and the collider together with the menabled flag. Start and
 * OnEnable only set menabled to true through checkw3i and leave the visuals alone. A click opens
 * the offer wall and hands focus back to the scroll list.
 */
using System;
using UnityEngine;

[Serializable]
public class BVideoColony : ButtonPU
{
	public GameObject failMenu;
	
	private scoreGlobalBRIVOLIO globalScoreBRIVOLIO;
	
	private bool isGlobalMode;
	
	private guiScrollList guiscroll;
	
	private bool menabled;

	public TextMesh titleText;

	public GameObject secondText;

	public GameObject freeImage;

	public GameObject clickImage;

	public Collider mcollider;

	public BVideoColony()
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
			globalScoreBRIVOLIO = ((scoreGlobalBRIVOLIO)(val.GetComponent(typeof(scoreGlobalBRIVOLIO))));			checkw3i();
		}
	}

	public override void OnEnable()
	{
		if (isGlobalMode)
		{
			checkw3i();
		}
	}

	public override void checkw3i()
	{
		menabled = true;
	}

	public override void enableFree()
	{
		Debug.Log("enable");
		((freeCText)(((Component)((Component)this).transform.parent).GetComponent(typeof(freeCText)))).Start();

		secondText.SetActiveRecursively(true);
		freeImage.SetActiveRecursively(true);
		clickImage.SetActiveRecursively(true);
		mcollider.enabled = true;
		menabled = true;
	}

	public override void disableFree()
	{
		// The title text is replaced when the free offer is disabled; enableFree does not set it
		// back.
		titleText.text = "                          COINS";

		secondText.SetActiveRecursively(false);
		freeImage.SetActiveRecursively(false);
		clickImage.SetActiveRecursively(false);
		// The collider is turned off together with the images, and enableFree turns all of them
		// back on.
		mcollider.enabled = false;
		
		menabled = false;
	}

	public override void clickMePU()
	{
		Debug.Log("w3i Click");
		FlurryAndroid.logEvent("B_AdColonyStore", false);
		W3iAndroid.showOfferWall();
		guiscroll.focus = 0;
	}

	public override void Main()
	{
	}
}
