/*
 * Shows a level's end-of-stage results and then lets the player choose where to go next. Start
 * reads the stage totals from the ScoreManagerGlobal object, derives the points needed for five
 * stars from the stage's maximum, waits two seconds, and starts two counters side by side.
 * RecountScoreZapas ticks the collected count up to its final value. RecountScore does the same
 * for the points, lighting stars as the count passes their thresholds and saving the star count
 * when the ScoreManagerGlobal flagged a new record. RecountScore then enables the buttons and
 * starts a mouse or touch input loop that plays a click and loads the next scene.
 */
using UnityEngine;

[System.Serializable]
public class muestraScores : MonoBehaviour
{
    /// <summary>
    /// Looked up by tag in Start; every later read and write of stage state, and the star save,
    /// goes through it.
    /// </summary>
    ScoreManagerGlobal scoreGlobal;

    public Animation estrella1;
    public Animation estrella2;
    public Animation estrella3;
    public Animation estrella4;
    public Animation estrella5;
    public TextMesh numZapText;
    public TextMesh puntacionText;
    public GUITexture buttonSig;
    public GUITexture buttonSelect;
    public GUITexture buttonReset;
    public GUITexture buttonTwitter;
    public GUITexture buttonFacebook;

    private bool isNewRecord;
    /// <summary>
    /// Set to sceneToLoad minus one and passed to writeEstrellas as the stage index for the stars.
    /// </summary>
    private int numScene;
    private int zapasScore;
    /// <summary>
    /// Maximum from sceneMAX; it is a float, so 3/numZap below is a fractional wait and it prints
    /// as a number in the counter text.
    /// </summary>
    private float numZap;
    private int puntuacion;
    private int punt5estrellas;                                    //Puntuacion necesaria para conseguir 5 estrellas

    public AudioSource clickSound;
    public AudioSource pointsSound;
    public AudioSource zapaSoundSound;
    public AudioSource estrellaSound;

    public System.Collections.IEnumerator Start()
    {
        float relation = 1.5f;
        float width = Screen.width;
        float height = Screen.height;

        // Height over width, for example 1920/1080 ≈ 1.78 on a tall portrait screen, which passes
        // the 1.501 test and widens the field of view to 64.
        relation = height/width;

        if(relation > 1.501f)
            Camera.main.fieldOfView = 64;

        //estrellas animacion
        estrella1.Play("estrellas_desactivas");
        estrella2.Play("estrellas_desactivas");
        estrella3.Play("estrellas_desactivas");
        estrella4.Play("estrellas_desactivas");
        estrella5.Play("estrellas_desactivas");

        // The buttons stay hidden until RecountScore finishes, so no scene change can start
        // mid-count.
        buttonSig.enabled = false;
        buttonSelect.enabled = false;
        buttonReset.enabled = false;
        buttonTwitter.enabled = false;
        buttonFacebook.enabled = false;

        //Obtenemos HUD
        scoreGlobal = GameObject.FindWithTag("ScoreManager").transform.GetComponent<ScoreManagerGlobal>();
        // The stage values are copied into fields because both counters count them down in place;
        // only scenePuntuacion is read again later, to show the exact total.
        numScene = scoreGlobal.sceneToLoad - 1;
        numZap = scoreGlobal.sceneMAX;
        zapasScore = scoreGlobal.sceneZapasScore;
        puntuacion = scoreGlobal.scenePuntuacion;
        isNewRecord = scoreGlobal.newRecord;
        // Cleared right after copying so the record flag is used by this screen only once.
        scoreGlobal.newRecord = false;

        // Until the count starts the counter reads "x 00/" followed by the maximum, for example "x
        // 00/10".
        numZapText.text = "x 00" + "/" + numZap;
        puntacionText.text = "0000";

        //puntacion necesaria para conseguir 5 estrellas
        punt5estrellas = 0;
        int i;
        // Sums 10·i for i = 1 … numZap−2; with numZap = 10 that is 10·(1+…+8) = 360, and with
        // numZap of 2 or less the loop never runs and the target stays 0.
        for( i = 1; i <= numZap-2; i++)
        {
            punt5estrellas += 10*(i);
        }

        // Both counters begin only after this two-second pause.
        yield return new WaitForSeconds(2);

        // Started without waiting on each other, so the collected count and the point count
        // animate at the same time.
        StartCoroutine( RecountScoreZapas() );
        StartCoroutine( RecountScore() );
    }

    public System.Collections.IEnumerator RecountScoreZapas()
    {
        int scoreEstrellas = 0;
        int zapasConseguidas = zapasScore;

        while( zapasScore > 0 )
        {
            // Step size aims to finish in about three seconds' worth of frames; with 12 collected
            // and a 1/60 s frame, 12/(3·60) ≈ 0.07 truncates to 0, so the next line forces a step
            // of 1.
            int resta = (int)(zapasConseguidas/(3/Time.deltaTime));

            if(resta <= 0)      resta = 1;

            zapasScore -= resta;
            scoreEstrellas += resta;

            if(scoreEstrellas < 10)
            numZapText.text = "x 0" + scoreEstrellas + "/" + numZap;

            else
            numZapText.text = "x " + scoreEstrellas + "/" + numZap;

            zapaSoundSound.Play();
            // One step per 3/numZap seconds; with numZap = 10 that is 0.3 s per tick.
            yield return new WaitForSeconds(3/numZap);
        }

        // Written again after the loop so the text is set even when the collected count was zero
        // and the loop never ran.
        if(scoreEstrellas < 10)
        numZapText.text = "x 0" + scoreEstrellas + "/" + numZap;

        else
        numZapText.text = "x " + scoreEstrellas + "/" + numZap;
    }

    public System.Collections.IEnumerator RecountScore()
    {
        int scoreEstrellas = 0;
        int valorEstrella1 = 0;
        int valorEstrella2 = 0;
        int valorEstrella3 = 0;
        int valorEstrella4 = 0;
        int valorEstrella5 = 0;

        // With punt5estrellas = 360 the thresholds are 36, 72, 144 and 216 for stars one to four,
        // and 360 − 100 = 260 for the fifth.
        valorEstrella1 = (int)(punt5estrellas*0.1f);
        valorEstrella2 = (int)(punt5estrellas*0.2f);
        valorEstrella3 = (int)(punt5estrellas*0.4f);
        valorEstrella4 = (int)(punt5estrellas*0.6f);
        valorEstrella5 = punt5estrellas - 100;

        int oneEstrella = 0;
        // The starting total is kept because the step size is derived from it while puntuacion
        // counts down.
        int puntuacionMAX = puntuacion;

        while( puntuacion > 0 )
        {
           int resta = (int)(puntuacionMAX/(3/Time.deltaTime));

           if(resta <= 0)      resta = 1;

           puntuacion -= resta;
           scoreEstrellas += resta;

           if(scoreEstrellas < 10)
            puntacionText.text = "000" + scoreEstrellas;

           else if(scoreEstrellas < 100)
            puntacionText.text = "00" + scoreEstrellas;

           else if(scoreEstrellas < 1000)
            puntacionText.text = "0" + scoreEstrellas;

           else
            puntacionText.text = "" + scoreEstrellas;

           // A star fires whenever the running count is within one step of its threshold; with
           // steps of 1 and threshold 36, the counts 35, 36 and 37 all match, so Play and _Update1
           // can start more than once for the same star.
           if( (valorEstrella1 + resta >= scoreEstrellas) && (valorEstrella1 - resta <= scoreEstrellas) )
           {
            estrella1.Play("estrellas_activate");
            // The star sound plays only on the first match for this star, because oneEstrella
            // becomes 1 right after and later matches see 1, not 0.
            if(oneEstrella == 0)
                estrellaSound.Play();
            StartCoroutine(_Update1());

            // After the loop this holds the highest star lit, which is the star count written
            // below.
            oneEstrella = 1;
           }

           if( (valorEstrella2 + resta >= scoreEstrellas) && (valorEstrella2 - resta <= scoreEstrellas) )
           {
            estrella2.Play("estrellas_activate");
            if(oneEstrella == 1)
                estrellaSound.Play();
            StartCoroutine(_Update2());

            oneEstrella = 2;
           }

           if( (valorEstrella3 + resta >= scoreEstrellas) && (valorEstrella3 - resta <= scoreEstrellas) )
           {
            estrella3.Play("estrellas_activate");
            if(oneEstrella == 2)
                estrellaSound.Play();
            StartCoroutine(_Update3());

            oneEstrella = 3;
           }

           if( (valorEstrella4 + resta >= scoreEstrellas) && (valorEstrella4 - resta <= scoreEstrellas) )
           {
            estrella4.Play("estrellas_activate");
            if(oneEstrella == 3)
                estrellaSound.Play();
            StartCoroutine(_Update4());

            oneEstrella = 4;
           }

           if( (valorEstrella5 + resta >= scoreEstrellas) && (valorEstrella5 - resta <= scoreEstrellas) )
           {
            estrella5.Play("estrellas_activate");
            if(oneEstrella == 4)
                estrellaSound.Play();
            StartCoroutine(_Update5());

            oneEstrella = 5;
           }

           pointsSound.Play();
           yield return new WaitForSeconds(3/puntuacionMAX);
        }

        // At least one star is always shown; a total that never reached the first threshold still
        // lights star one, without the sound.
        if(oneEstrella == 0)
        {
            estrella1.Play("estrellas_activate");
            StartCoroutine(_Update1());

            oneEstrella = 1;
        }

        // The running count can step past the total, so the final text is built from
        // scenePuntuacion, padded to four digits like the running text.
        if(scoreGlobal.scenePuntuacion < 10)
            puntacionText.text = "000" + scoreGlobal.scenePuntuacion;

           else if(scoreGlobal.scenePuntuacion < 100)
            puntacionText.text = "00" + scoreGlobal.scenePuntuacion;

           else if(scoreGlobal.scenePuntuacion < 1000)
            puntacionText.text = "0" + scoreGlobal.scenePuntuacion;

           else
            puntacionText.text = "" + scoreGlobal.scenePuntuacion;

        // Stars are saved only when the stage ended as a new record.
        if( isNewRecord)
        scoreGlobal.writeEstrellas(numScene, oneEstrella);

        buttonSig.enabled = true;
        // Next is always offered; Select and Reset appear only for scenes up to 30.
        if(scoreGlobal.sceneToLoad <= 30)
        {
        buttonSelect.enabled = true;
        buttonReset.enabled = true;
        }

        bool isMobile = false;
		// Android and iPhone read touches, every other platform reads the mouse.
		if (Application.platform == RuntimePlatform.Android)      isMobile = true;
		if (Application.platform == RuntimePlatform.IPhonePlayer)     isMobile = true;

        if(isMobile)          StartCoroutine(touchUpdate());
        else 	              StartCoroutine(mouseUpdate());
    }    

    public System.Collections.IEnumerator mouseUpdate()
    {
        // Each flag blocks a second press on its button while the click sound is still playing.
        bool selectB = false;
        bool resetB = false;
        bool playB = false;

        while (true)
        {
            int count = Input.touchCount;
            // Buttons are tested only on the frame the left button goes down, in the order Next,
            // Select, Reset.
            if(Input.GetMouseButtonDown(0))
            {
            //Sig
            if(buttonSig.HitTest(Input.mousePosition) == true && playB == false)
            {
            playB = true;

            clickSound.Play();
            while(clickSound.isPlaying)     yield return null;
            
            // Next opens "31scene" when sceneToLoad is 31 and the Loading scene otherwise.
            if(scoreGlobal.sceneToLoad == 31)
                Application.LoadLevel("31scene");
            else
            {
            Application.LoadLevel("Loading");
            }
            // Leaves the loop so the coroutine ends once the load has been requested.
            break;
            }

            //Select
            if(buttonSelect.HitTest(Input.mousePosition) == true && selectB == false)
            {
            selectB = true;

            clickSound.Play();

            while(clickSound.isPlaying)     yield return null;
            
            // Select opens the picker for the range sceneToLoad is in: up to 10, up to 20, and
            // anything above 20 all map to the third picker.
            if(scoreGlobal.sceneToLoad <= 10)
            Application.LoadLevel("SelectFaseBosque");
            else if(scoreGlobal.sceneToLoad <= 20)
            Application.LoadLevel("SelectFaseCity");
            else if(scoreGlobal.sceneToLoad <= 30)
            Application.LoadLevel("SelectFaseRuta");
            else
            Application.LoadLevel("SelectFaseRuta");
            break;
            }

            //reset
            if(buttonReset.HitTest(Input.mousePosition) == true  && resetB == false)
            {
            resetB = true;

            clickSound.Play();
            // Decremented before the click finishes, so sceneToLoad becomes equal to numScene when
            // Loading is opened.
            scoreGlobal.sceneToLoad -= 1;

            while(clickSound.isPlaying)     yield return null;
            
            Application.LoadLevel("Loading");
            break;
            }
            }

            // Yields a Type object, which Unity treats like null, so the loop resumes on the next
            // frame.
            yield return typeof(WaitForEndOfFrame); 
        }
    }

    public System.Collections.IEnumerator touchUpdate()
    {
		bool selectB = false;
		bool resetB = false;
		bool playB = false;

        while (true)
        {
            int count = Input.touchCount;
			// Every touch that began this frame is checked against the buttons, with the same
			// order and flags as the mouse loop.
			for (int i = 0; i < count; i++)
			{
				Touch touch = Input.GetTouch(i);
				if(touch.phase == TouchPhase.Began)
				{
            	   //Sig
            	   if(buttonSig.HitTest(touch.position) == true && playB == false)
            	   {
            	   playB = true;

                   clickSound.Play();
                   while(clickSound.isPlaying)     yield return null;
                
                   if(scoreGlobal.sceneToLoad == 31)
                        Application.LoadLevel("31scene");
                   else
                   {
                    Application.LoadLevel("Loading");
                   }
                   // Ends the coroutine after requesting the load, so the remaining touches are
                   // not examined.
                   yield break;
                   }

            	   //Select
            	   if(buttonSelect.HitTest(touch.position) == true && selectB == false)
            	   {
                   selectB = true;

                   clickSound.Play();
                   while(clickSound.isPlaying)     yield return null;
                
                   if(scoreGlobal.sceneToLoad <= 10)
                    Application.LoadLevel("SelectFaseBosque");
                   else if(scoreGlobal.sceneToLoad <= 20)
                    Application.LoadLevel("SelectFaseCity");
                   else if(scoreGlobal.sceneToLoad <= 30)
                    Application.LoadLevel("SelectFaseRuta");
                   else
                    Application.LoadLevel("SelectFaseRuta");

                   yield break;
                   }

            	   //reset
            	   if(buttonReset.HitTest(touch.position) == true  && resetB == false)
            	   {
                   resetB = true;

                   clickSound.Play();
                   scoreGlobal.sceneToLoad -= 1;
                   
                   while(clickSound.isPlaying)     yield return null;
                
                   Application.LoadLevel("Loading");
                   yield break;
                   }
            	}
            }

            yield return typeof(WaitForEndOfFrame); 
        }
    }

    public System.Collections.IEnumerator _Update1()       //_Update
    {
        // Waits each frame while star one is still playing its activate or desactivas clip, then
        // switches it to the repeating estrellas_loop clip and stops.
        bool run = true;

        while(run)
        {
        if(estrella1.IsPlaying("estrellas_activate") || estrella1.IsPlaying("estrellas_desactivas"))
            yield return null;
        else
        {
            estrella1.Play("estrellas_loop");
            run = false;
        }
        }
    }

    /// <summary>
    /// Same wait-then-loop sequence as _Update1, for star two.
    /// </summary>
    public System.Collections.IEnumerator _Update2()       //_Update
    {
        bool run = true;

        while(run)
        {
        if(estrella2.IsPlaying("estrellas_activate") || estrella2.IsPlaying("estrellas_desactivas"))
            yield return null;
        else
        {
            estrella2.Play("estrellas_loop");
            run = false;
        }
        }
    }

    /// <summary>
    /// Same sequence, for star three.
    /// </summary>
    public System.Collections.IEnumerator _Update3()       //_Update
    {
        bool run = true;

        while(run)
        {
        if(estrella3.IsPlaying("estrellas_activate") || estrella3.IsPlaying("estrellas_desactivas"))
            yield return null;
        else
        {
            estrella3.Play("estrellas_loop");
            run = false;
        }
        }
    }

    /// <summary>
    /// Same sequence, for star four.
    /// </summary>
    public System.Collections.IEnumerator _Update4()       //_Update
    {
        bool run = true;

        while(run)
        {
        if(estrella4.IsPlaying("estrellas_activate") || estrella4.IsPlaying("estrellas_desactivas"))
            yield return null;
        else
        {
            estrella4.Play("estrellas_loop");
            run = false;
        }
        }
    }

    /// <summary>
    /// Same sequence, for star five.
    /// </summary>
    public System.Collections.IEnumerator _Update5()       //_Update
    {
        bool run = true;

        while(run)
        {
        if(estrella5.IsPlaying("estrellas_activate") || estrella5.IsPlaying("estrellas_desactivas"))
            yield return null;
        else
        {
            estrella5.Play("estrellas_loop");
            run = false;
        }
        }
    }
}
