/*
 * Opens an external video page when clicked, logs the click, and sets the score object's
 * watchedTrailer flag.
 */
using System;
using UnityEngine;

[Serializable]
public class BWatchVideo : ButtonPU
{
	private scoreGlobalBRIVOLIO globalScoreBRIVOLIO;
	
	private bool isGlobalMode;
	
	private guiScrollList guiscroll;

	public BWatchVideo()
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
		}
	}

	public override void clickMePU()
	{
		// Focus is set to 10 and back to 0 within the same call with no yield in between, so no
		// other frame sees 10.
		guiscroll.focus = 10;
		FlurryAndroid.logEvent("B_WatchStory", false);
		Application.OpenURL("http://www.youtube.com/watch?v=AMtc25i74YY");
		if (isGlobalMode)
		{
			// The flag is set only when Start found the score object.
			globalScoreBRIVOLIO.watchedTrailer = true;
		}
		guiscroll.focus = 0;
	}

	public override void Main()
	{
	}
}
