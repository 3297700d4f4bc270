/*
 * When the callback it was handed to succeeds, it builds a message from the run distance and the
 * selected world, then opens a Facebook share dialog. The dialog's outcome goes to
 * socialFacebookCallback2.
 */
using System;
using Gree.Unity;
using UnityEngine;

[Serializable]
public class socialFacebookCallback : BasicCallback
{
    public override void OnSucceed()
    {
        Debug.Log("OFSimpleSample - OnSucceed");
        // Both lookups need objects tagged ScoreGlobalBRIVOLIO and RailCam in the scene. If either
        // is missing, the lookup returns null and the following call throws.
        var scoreGlobalBRIVOLIO = default(scoreGlobalBRIVOLIO);
        var gameObject = GameObject.FindGameObjectWithTag("ScoreGlobalBRIVOLIO");
        scoreGlobalBRIVOLIO = (scoreGlobalBRIVOLIO)gameObject.GetComponent(typeof(scoreGlobalBRIVOLIO));
        var cameraRunnerBrivolio = default(CameraRunnerBrivolio);
        cameraRunnerBrivolio = (CameraRunnerBrivolio)GameObject.FindGameObjectWithTag("RailCam").transform.GetComponent(typeof(CameraRunnerBrivolio));
        // In a checked context, a distance outside int range throws OverflowException instead of
        // wrapping.
        var num = checked((int)cameraRunnerBrivolio.distanceRunned);
        var text2 = default(string);
        // Only 1, 2 and 3 name a world. Any other value leaves text2 null.
        if (scoreGlobalBRIVOLIO.mundoToLoad == 1)
        {
            text2 = "I just scored " + num + " meters running on the Forest. Can you beat it? Try it!!!";
        }

        if (scoreGlobalBRIVOLIO.mundoToLoad == 2)
        {
            text2 = "I just scored " + num + " meters running on the City. Can you beat it? Try it!!!";
        }

        if (scoreGlobalBRIVOLIO.mundoToLoad == 3)
        {
            text2 = "I just scored " + num + " meters running on the Route. Can you beat it? Try it!!!";
        }

        // The result callback only logs.
        Gree.Unity.UnityToNativeSocial.DialogShareOnFacebook("Aby Escape iOS/Android", "Download it!", text2, "http://cdn.gamestudio.example/abyescape/Facebook_Wall_icon.png", "http://www.gamestudio.example/abyescape.html",  new socialFacebookCallback2());
    }

    public override void OnError()
    {
        Debug.Log("Social - OnError");
    }

    public override void OnCancel()
    {
        Debug.Log("Social - OnCancel");
    }
}
