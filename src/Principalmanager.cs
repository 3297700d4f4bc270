/*
 * Runs the main menu scene. On start it hides its pop-up objects. When a persistent object tagged
 * ScoreGlobalBRIVOLIO exists, it may call one of three W3iAndroid methods, clears old cached asset
 * bundles, preloads the current ones and initialises ads, each at most once while that object
 * keeps its flags set. It then finds the GUI camera, an optional store camera and the Zapatilla
 * object, starts music if it is off, and starts a touch poller on Android and iPhone or a mouse
 * poller elsewhere. Both pollers idle while the GUI camera is off or focus is non-zero, and route
 * button presses to scene loads, the download or exit menu, or the store camera.
 */
using System;
using UnityEngine;
using System.Collections.Generic;
using Boo.Lang;
using System.Collections;
using System.Runtime;

/// <summary>
/// Menu controller. All nine GUITexture button fields must be assigned in the scene, because both
/// pollers cast each one to GUIElement and call HitTest on it for every press without a null check.
/// </summary>
[Serializable]
public class Principalmanager : MonoBehaviour
{
   public LeaderBoardPrincipal gameCenterWindow;
    public GameObject gameCenterWindowGO;
    /// <summary>
    /// Input gate shared with the pop-up menus. Both pollers idle while it is non-zero, and they
    /// set it to 10 when they open the exit or download menu, so polling resumes only after
    /// something sets it back to 0.
    /// </summary>
    public int focus;
    public GUITexture storyModeButton;
    public GUITexture unlimitedButton;
    public GUITexture storeButton;
    public GUITexture gcenterButton;
    public GUITexture bulkyButton;
    public GUITexture openFButton;
    public GUITexture freeCoins;
    private bool shouldFreeB;
    public GUITexture faceBook;
    public GUITexture twitter;
    public GameObject failColony;
    public Collider abyCollider;
    public abyPrincipal abyScript;
    public Collider moteroCollider;
    public motero2Principal moteroScript;
    public Collider cazadorCollider;
    public malo2Principal cazadorScript;
    /// <summary>
    /// Shown, with focus set to 10, when the story button is pressed, history is non-zero and the
    /// story bundle is not in the cache.
    /// </summary>
    public GameObject downloadMenu;
    /// <summary>
    /// Hidden in Start. Shown by Escape in either poller unless the cached store camera is the
    /// active view.
    /// </summary>
    public GameObject exitMenu;
    public AudioSource clickSound;
    /// <summary>
    /// Object tagged Zapatilla. It is hidden in Start and shown around scene loads and store-camera
    /// set-up; most of those paths hide it again afterwards.
    /// </summary>
    private GameObject zapa;
    /// <summary>
    /// True only on Android and iPhone; it selects _Update instead of _UpdateMouse.
    /// </summary>
    private Boolean isMobile;
    /// <summary>
    /// Camera tagged GUICam. While it is disabled neither poller reads input, so turning it off as
    /// the last step of opening the store hands control to the store view.
    /// </summary>
    private Camera cam2d;
    /// <summary>
    /// Camera on the object tagged storeCam. It is set in Start when that object exists, looked up
    /// again by tag whenever the store opens, and then set back to null.
    /// </summary>
    private Camera storeCam;
    /// <summary>
    /// Set in Start only when a storeCam object already exists. Nothing here resets it, so it can
    /// stay true after storeCam has been nulled.
    /// </summary>
    private Boolean isStoreAvalible;
    private Boolean isGlobalMode;
    /// <summary>
    /// Component on the object tagged ScoreGlobalBRIVOLIO. Its initDownload and isInitBulky flags
    /// make the cache and ad set-up run once while that object keeps them set, and its history
    /// field decides where the story button goes. It stays null when that object is missing.
    /// </summary>
    private scoreGlobalBRIVOLIO globalScoreBRIVOLIO;
    private GameObject store;

    /// <summary>
    /// Runs as a coroutine because it waits on timers and bundle loads. The pollers start only at
    /// its end, so menu buttons do nothing until every earlier step has finished.
    /// </summary>
    public virtual IEnumerator Start()
    {
        this.gameCenterWindowGO.SetActiveRecursively(false);
        this.failColony.SetActiveRecursively(false);
        this.exitMenu.SetActiveRecursively(false);
        GameObject globalBRIVOLIO = GameObject.FindGameObjectWithTag("ScoreGlobalBRIVOLIO");
        // Every prompt, cache step and ad init below depends on the persistent score object; when
        // it is absent all of them are skipped.
        if (globalBRIVOLIO)
        {
            this.isGlobalMode = true;
            this.globalScoreBRIVOLIO = (scoreGlobalBRIVOLIO) globalBRIVOLIO.GetComponent(typeof(scoreGlobalBRIVOLIO));
            yield return new WaitForSeconds(0.5f);
            // After the half-second delay, a firstTime of 4 or more triggers one call chosen by
            // upgradeApp. Values 0 and 1 call rateMyApp or upgradeMyApp with "Coins" and 350,
            // value 2 starts w3iWaitAndShow on the score object rather than on this menu, and any
            // other value does nothing.
            if (this.globalScoreBRIVOLIO.firstTime >= 4)
            {
                if (this.globalScoreBRIVOLIO.upgradeApp == 0)
                {
                    W3iAndroid.rateMyApp("Coins", 350);
                }
                if (this.globalScoreBRIVOLIO.upgradeApp == 1)
                {
                    W3iAndroid.upgradeMyApp("Coins", 350);
                }
                if (this.globalScoreBRIVOLIO.upgradeApp == 2)
                {
                    Debug.Log("showFeaturedOffer");
                    this.globalScoreBRIVOLIO.StartCoroutine_Auto(this.globalScoreBRIVOLIO.w3iWaitAndShow());
                }
            }
            // initDownload is set before any work, so this block runs once for the life of the
            // score object even if the menu scene is loaded again.
            if (!this.globalScoreBRIVOLIO.initDownload)
            {
                this.globalScoreBRIVOLIO.initDownload = true;
                // Each check looks for an older bundle by URL and version. Caching.CleanCache
                // empties the whole cache, not just that entry, so any match also removes the
                // current bundles and the two preload checks further down then find nothing.
                if (Caching.IsVersionCached("http://dl.dropbox.com/u/00000000/StreamedUnlimitedV05.unity3d", 1) || Caching.IsVersionCached("http://cdn.melvifen.com/abyescape/HistoriaV05.unity3d", 1))
                {
                    Caching.CleanCache();
                }
                if (Caching.IsVersionCached("http://dl.dropbox.com/u/00000000/StreamedUnlimitedV03.unity3d", 1) || Caching.IsVersionCached("http://cdn.melvifen.com/abyescape/HistoriaV03.unity3d", 1))
                {
                    Caching.CleanCache();
                }
                if (Caching.IsVersionCached("http://dl.dropbox.com/u/00000000/StreamedUnlimitedv4.unity3d", 1) || Caching.IsVersionCached("http://cdn.melvifen.com/abyescape/Historia.unity3d", 1))
                {
                    Caching.CleanCache();
                }
                if (Caching.IsVersionCached("http://dl.dropbox.com/u/00000000/StreamedUnlimitedV02.unity3d", 1) || Caching.IsVersionCached("http://cdn.melvifen.com/abyescape/HistoriaV02.unity3d", 1))
                {
                    Caching.CleanCache();
                }
                if (Caching.IsVersionCached("http://dl.dropbox.com/u/00000000/StreamedUnlimitedV03-android", 1) || Caching.IsVersionCached("http://cdn.melvifen.com/abyescape/HistoriaV03-android.unity3d", 1))
                {
                    Caching.CleanCache();
                }
                if (Caching.IsVersionCached("http://dl.dropbox.com/u/00000000/StreamedUnlimitedV03-android", 1) || Caching.IsVersionCached("http://cdn.melvifen.com/abyescape/HistoriaV03-android.unity3d", 1))
                {
                    Caching.CleanCache();
                }
                if (Caching.IsVersionCached("http://cdn.melvifen.com/abyescape/HistoriaV02Snow-android.unity3d", 2) || Caching.IsVersionCached("http://cdn.melvifen.com/abyescape/StreamedUnlimitedV02Snow-android.unity3d", 2))
                {
                    Caching.CleanCache();
                }
                // Preloads only when the current unlimited bundle is already cached.
                // LoadFromCacheOrDownload then reads it from the cache, and yielding on the WWW
                // holds Start until it completes.
                if (Caching.IsVersionCached("http://cdn.melvifen.com/abyescape/StreamedUnlimitedV03Snow-android.unity3d", 1))
                {
                    print("loading Unlimited package....");
                    WWW wwwBrivolio = WWW.LoadFromCacheOrDownload("http://cdn.melvifen.com/abyescape/StreamedUnlimitedV03Snow-android.unity3d", 1);
                    yield return wwwBrivolio;
                    // Reading assetBundle from the finished WWW loads the bundle into memory.
                    AssetBundle myLoadedAssetBundle = wwwBrivolio.assetBundle;
                }
                // Same preload for the story bundle. The story button checks this same URL and
                // version 1 before loading Sel_FaseMundo_main.
                if (Caching.IsVersionCached("http://cdn.melvifen.com/abyescape/HistoriaV03Snow-android.unity3d", 1))
                {
                    print("loading History package....");
                    WWW wwwHist = WWW.LoadFromCacheOrDownload("http://cdn.melvifen.com/abyescape/HistoriaV03Snow-android.unity3d", 1);
                    yield return wwwHist;
                    AssetBundle myLoadedAssetBundleHist = wwwHist.assetBundle;
                }
            }
            // Ad set-up also runs once per score object; an isInApp value of 0 is the only one
            // that calls AdWhirlAndroidBinding.init.
            if (!this.globalScoreBRIVOLIO.isInitBulky)
            {
                this.globalScoreBRIVOLIO.isInitBulky = true;
                if (this.globalScoreBRIVOLIO.isInApp == 0)
                {
                    AdWhirlAndroidBinding.init();
                }
                yield return new WaitForSeconds(0.1f);
            }
        }
        // If a store camera is already present, it is cached and the store paths can enable it
        // directly instead of instantiating one.
        if ((bool)GameObject.FindWithTag("storeCam"))
        {
            this.isStoreAvalible = true;
            this.storeCam = (Camera) GameObject.FindWithTag("storeCam").GetComponent(typeof(Camera));
        }
        // An object tagged GUICam must exist; otherwise GetComponent is called on a null lookup,
        // Start throws, and the pollers never start.
        this.cam2d = (Camera) GameObject.FindWithTag("GUICam").GetComponent(typeof(Camera));
        this.isMobile = false;
        if (Application.platform == RuntimePlatform.Android)
        {
            this.isMobile = true;
        }
        if (Application.platform == RuntimePlatform.IPhonePlayer)
        {
            this.isMobile = true;
        }
        // Zapatilla must exist for the same reason, and it starts hidden.
        this.zapa = GameObject.FindWithTag("Zapatilla");
        this.zapa.SetActiveRecursively(false);
        ScoreManagerGlobal scoreGlobal = (ScoreManagerGlobal) GameObject.FindWithTag("ScoreManager").GetComponent(typeof(ScoreManagerGlobal));
        // Music starts only when isSoundMusic is false on the ScoreManager component.
        if (!scoreGlobal.isSoundMusic)
        {
            scoreGlobal.playMusic();
        }
        // Only one poller runs for each menu instance.
        if (this.isMobile)
        {
            this.StartCoroutine_Auto(this._Update());
        }
        else
        {
            this.StartCoroutine_Auto(this._UpdateMouse());
        }
        // Releases assets that are no longer referenced, after the bundle loads above, just before
        // Start ends.
        Resources.UnloadUnusedAssets();
        yield break;
    }

    /// <summary>
    /// Mouse poller. a never changes, so the loop ends only through the Escape break or a yield
    /// break after a scene load. Each pass reads the current frame's input and then waits one
    /// frame.
    /// </summary>
    public virtual IEnumerator _UpdateMouse()
    {
        bool a = true;
        while (a)
        {
            // No input is read while the store view has replaced the GUI camera or while a menu
            // holds focus; once both waits end, input is read in that same frame.
            while (!this.cam2d.enabled)
            {
                yield return null;
            }
            while (this.focus != 0)
            {
                yield return null;
            }
            if (Input.GetKeyDown(KeyCode.Escape))
            {
                // Comparing storeCam.enabled with a is a test for true. If the cached store camera
                // is active, Escape exits the loop and ends this coroutine, and nothing in this
                // class restarts it.
                if ((bool)this.storeCam && this.storeCam.enabled == a)
                {
                    break;
                }
                else
                {
                    // Otherwise the exit menu opens. Setting focus to 10 pauses this loop, and
                    // purchase is called two frames after the menu object is activated.
                    this.focus = 10;
                    this.exitMenu.SetActiveRecursively(true);
                    menuExit menud = (menuExit) this.exitMenu.GetComponent(typeof(menuExit));
                    if ((bool)menud)
                    {
                         yield return null;
                        yield return null;
                        menud.purchase();
                    }
                }
            }
            // Buttons act on release of the left button, and each HitTest reads
            // Input.mousePosition at the moment it runs.
            if (Input.GetMouseButtonUp(0))
            {
                Ray ray = this.cam2d.ScreenPointToRay((Vector3) Input.mousePosition);
                RaycastHit hit = new RaycastHit();
                if (((GUIElement) this.storyModeButton).HitTest((Vector3) Input.mousePosition))
                {
                    // Waits for the click sound to finish before acting, so the coroutine can
                    // spend several frames here without reading other input.
                    this.clickSound.Play();
                   while (this.clickSound.isPlaying)
                    {
                        yield return null;
                    }
                    // A non-zero history goes to the story scene when its bundle is cached, or to
                    // the download menu when it is not. A history of 0 opens the store and calls
                    // goToHistory on its storeUnlimited component.
                    if (this.globalScoreBRIVOLIO.history != 0)
                    {
                      if (Caching.IsVersionCached("http://cdn.melvifen.com/abyescape/HistoriaV03Snow-android.unity3d", 1))
                        {
                            // LoadLevel replaces the scene, and yield break ends this poller.
                            Application.LoadLevel("Sel_FaseMundo_main");
                            yield break;
                        }
                        else
                        {
                            this.focus = 10;
                            this.downloadMenu.SetActiveRecursively(true);
                            menuDownloadPrin menud2 = (menuDownloadPrin) this.downloadMenu.GetComponent(typeof(menuDownloadPrin));
                            if ((bool)menud2)
                            {
                                yield return null;
                                yield return null;
                                menud2.purchase();
                            }
                        }
                    }
                    else
                    {
                        // The store blocks below are an if followed by a separate if/else, not one
                        // chain. When storeCam was cached in Start, the first block runs, and
                        // because the tagged object still exists the second runs too, so
                        // goToHistory is called twice.
                        if (this.isStoreAvalible && (bool)this.storeCam)
                        {
                            yield return null;
                            yield return null;
                            this.storeCam.enabled = true;
                            yield return null;
                            yield return null;
                            // The single-frame waits make goToHistory run several frames after the
                            // camera is enabled. Disabling the GUI camera comes last, and that is
                            // what pauses this loop.
                            yield return null;
                            yield return null;
                            ((storeUnlimited) GameObject.FindWithTag("storeCam").GetComponent(typeof(storeUnlimited))).goToHistory();
                             yield return null;
                            yield return null;
                            this.cam2d.enabled = false;
                        }
                        if ((bool)GameObject.FindWithTag("storeCam"))
                        {
                            this.zapa.SetActiveRecursively(true);
                            this.storeCam = (Camera) GameObject.FindWithTag("storeCam").GetComponent(typeof(Camera));
                           yield return null;
                            yield return null;
                            yield return null;
                            yield return null;
                            this.storeCam.enabled = true;
                            yield return null;
                            yield return null;
                            ((storeUnlimited) GameObject.FindWithTag("storeCam").GetComponent(typeof(storeUnlimited))).goToHistory();
                           yield return null;
                            yield return null;
                            this.cam2d.enabled = false;
                            // storeCam is cleared after use, so later store opens look the camera
                            // up by tag again, and the Escape break test finds no camera.
                            this.storeCam = null;
                            this.zapa.SetActiveRecursively(false);
                        }
                        else
                        {
                            this.zapa.SetActiveRecursively(true);
                            // With no store in the scene, the Main Camera prefab is loaded from
                            // Resources and instantiated. The next line finds it by the storeCam
                            // tag, so the prefab must carry that tag or GetComponent throws.
                            UnityEngine.Object.Instantiate(Resources.Load("Main Camera"));
                            this.storeCam = (Camera) GameObject.FindWithTag("storeCam").GetComponent(typeof(Camera));
                            yield return null;
                            yield return null;
                            yield return null;
                            yield return null;
                            yield return null;
                            yield return null;
                            this.storeCam.enabled = true;
                           
                            yield return null;
                            yield return null;
                            yield return null;
                            yield return null;
                            ((storeUnlimited) GameObject.FindWithTag("storeCam").GetComponent(typeof(storeUnlimited))).goToHistory();
                            yield return null;
                            yield return null;
                            this.cam2d.enabled = false;
                            this.storeCam = null;
                            this.zapa.SetActiveRecursively(false);
                        }
                    }
                }
                if (((GUIElement) this.unlimitedButton).HitTest((Vector3) Input.mousePosition))
                {
                    // Zapatilla is shown and left visible while the next scene loads.
                    this.zapa.SetActiveRecursively(true);
                    this.clickSound.Play();
                     while (this.clickSound.isPlaying)
                    {
                        yield return null;
                    }
                    // LoadLevelAsync starts the load without being awaited, and yield break ends
                    // the poller at once, so no further input is handled during the load.
                    Application.LoadLevelAsync("selectMundoBRIVOLIO");
                    yield break;
                }
                if (((GUIElement) this.storeButton).HitTest((Vector3) Input.mousePosition))
                {
                    // The store button uses the same block pattern as the story branch but only
                    // swaps cameras and plays the click sound, without calling goToHistory. With a
                    // cached storeCam, both of the first two blocks run.
                    if (this.isStoreAvalible && (bool)this.storeCam)
                    {
                            yield return null;
                        yield return null;
                        this.storeCam.enabled = true;
                        this.cam2d.enabled = false;
                        this.clickSound.Play();
                    }
                    if ((bool)GameObject.FindWithTag("storeCam"))
                    {
                        yield return null;
                        yield return null;
                        this.storeCam = (Camera) GameObject.FindWithTag("storeCam").GetComponent(typeof(Camera));
			  yield return null;
                        yield return null;
                        this.storeCam.enabled = true;
                        this.cam2d.enabled = false;
                        this.clickSound.Play();
                       
                       
                        this.storeCam = null;
                    }
                    else
                    {
                        this.zapa.SetActiveRecursively(true);
                        // Here the lookup waits two frames after Instantiate, whereas the story
                        // branch looks the camera up in the same frame.
                        UnityEngine.Object.Instantiate(Resources.Load("Main Camera"));
                        yield return null;
                        yield return null;
                        this.storeCam = (Camera) GameObject.FindWithTag("storeCam").GetComponent(typeof(Camera));
			  yield return null;
                        yield return null;
                        yield return null;
                        yield return null;
                        this.storeCam.enabled = true;
                        this.cam2d.enabled = false;
                        this.clickSound.Play();
                       
                        this.storeCam = null;
                        this.zapa.SetActiveRecursively(false);
                    }
                }
                if (((GUIElement) this.bulkyButton).HitTest((Vector3) Input.mousePosition))
                {
                }
                if (((GUIElement) this.openFButton).HitTest((Vector3) Input.mousePosition))
                {
                }
                // freeCoins opens the W3iAndroid offer wall, and faceBook and twitter open their
                // pages through Application.OpenURL; bulky, openF and gcenter have empty bodies.
                if (((GUIElement) this.freeCoins).HitTest((Vector3) Input.mousePosition))
                {
                    W3iAndroid.showOfferWall();
                }
                if (((GUIElement) this.faceBook).HitTest((Vector3) Input.mousePosition))
                {
                    Application.OpenURL("http://www.facebook.com/Melvifen");
                }
                if (((GUIElement) this.twitter).HitTest((Vector3) Input.mousePosition))
                {
                    Application.OpenURL("http://twitter.com/#!/Melvifen");
                }
                if (((GUIElement) this.gcenterButton).HitTest((Vector3) Input.mousePosition))
                {
                }
            }
            // One frame per pass, so each button release is seen in a single pass.
            yield return null;
        }
    }
	
	
	
    /// <summary>
    /// Touch poller used on Android and iPhone. It has the same gating, Escape handling and button
    /// actions as _UpdateMouse, but buttons fire on a touch's Began phase instead of on a mouse
    /// release.
    /// </summary>
    public virtual IEnumerator _Update()
    {
        bool x = true;
	
		
        while (x)
        {
            while (!this.cam2d.enabled)
            {
                yield return null;
            }
            while (this.focus != 0)
            {
                yield return null;
            }
            // touchCount is read once per pass, before the Escape check and before any waits
            // inside the touch loop.
            int count = Input.touchCount;
            if (Input.GetKeyDown(KeyCode.Escape))
            {
                if ((bool)this.storeCam && this.storeCam.enabled == x)
                {
                    break;
                }
                else
                {
                    this.focus = 10;
                    this.exitMenu.SetActiveRecursively(true);
                    menuExit menud = (menuExit) this.exitMenu.GetComponent(typeof(menuExit));
                    if ((bool)menud)
                    {
                        yield return null;
                        yield return null;
                        menud.purchase();
                    }
                }
            }
            // Every touch in the Began phase is tested against every button. A pass with no
            // touches simply waits a frame.
            int i = 0;

            while (i < count)
            {
                Touch touch = Input.GetTouch(i);
                // touch is a struct copy taken in this frame, so its position stays fixed through
                // the sound wait and the other yields below.
                if (touch.phase == TouchPhase.Began)
                {
                    Ray ray = this.cam2d.ScreenPointToRay((Vector3) Input.GetTouch(i).position);
                    RaycastHit hit = new RaycastHit();
                    if (((GUIElement) this.storyModeButton).HitTest((Vector3) touch.position))
                    {
                        this.clickSound.Play();
                        // Same click-sound wait as the mouse poller; the remaining touches of this
                        // pass are handled only after it ends.
                        while(this.clickSound.isPlaying){
                            yield return null;

                        }
                         if (this.globalScoreBRIVOLIO.history != 0)
                        {
                            if (Caching.IsVersionCached("http://cdn.melvifen.com/abyescape/HistoriaV03Snow-android.unity3d", 1))
                            {
                                Application.LoadLevel("Sel_FaseMundo_main");
                                yield break;
                            }
                            else
                            {
                                this.focus = 10;
                                this.downloadMenu.SetActiveRecursively(true);
                                menuDownloadPrin menud2 = (menuDownloadPrin) this.downloadMenu.GetComponent(typeof(menuDownloadPrin));
                                if ((bool)menud2)
                                {
                                    yield return null;
                                    yield return null;
                                    menud2.purchase();
                                }
                            }
                        }
                        else
                        {
                            // Same store blocks as the mouse path, except that the second block
                            // here leaves Zapatilla untouched.
                            if (this.isStoreAvalible && (bool)this.storeCam)
                            {
                                yield return null;
                                yield return null;
                                this.storeCam.enabled = true;
                               
                                yield return null;
                                yield return null;
                                yield return null;
                                yield return null;
                                ((storeUnlimited) GameObject.FindWithTag("storeCam").GetComponent(typeof(storeUnlimited))).goToHistory();
                                yield return null;
                                yield return null;
                                this.cam2d.enabled = false;
                            }
                            if ((bool)GameObject.FindWithTag("storeCam"))
                            {
                                yield return null;
                                yield return null;
                                this.storeCam = (Camera) GameObject.FindWithTag("storeCam").GetComponent(typeof(Camera));
                              yield return null;
                                yield return null;
                                this.storeCam.enabled = true;
                              
                                yield return null;
                                yield return null;
                                yield return null;
                                yield return null;
                                ((storeUnlimited) GameObject.FindWithTag("storeCam").GetComponent(typeof(storeUnlimited))).goToHistory();
                                yield return null;
                                yield return null;				
                                this.cam2d.enabled = false;
                                this.storeCam = null;
                            }
                            else
                            {
                                // The instantiated prefab must carry the storeCam tag, because it
                                // is found by that tag on the same frame.
                                this.zapa.SetActiveRecursively(true);
                                UnityEngine.Object.Instantiate(Resources.Load("Main Camera"));
                                this.storeCam = (Camera) GameObject.FindWithTag("storeCam").GetComponent(typeof(Camera));
                                yield return null;
                                yield return null;
                                yield return null;
                                yield return null;
                                yield return null;
                                yield return null;
                                this.storeCam.enabled = true;
                              
                                yield return null;
                                yield return null;
                                yield return null;
                                yield return null;
                                ((storeUnlimited) GameObject.FindWithTag("storeCam").GetComponent(typeof(storeUnlimited))).goToHistory();
                               
                                yield return null;
                                yield return null;
                                this.cam2d.enabled = false;
                                this.storeCam = null;
                                this.zapa.SetActiveRecursively(false);
                            }
                        }
                    }
                    if (((GUIElement) this.unlimitedButton).HitTest((Vector3) touch.position))
                    {
                        this.zapa.SetActiveRecursively(true);
                        this.clickSound.Play();
                         while(this.clickSound.isPlaying){
                            yield return null;

                        }
                           Application.LoadLevelAsync("selectMundoBRIVOLIO");
                        yield break;
                    }
                    // The store button only swaps cameras, using the same three blocks as in
                    // _UpdateMouse.
                    if (((GUIElement) this.storeButton).HitTest((Vector3) touch.position))
                    {
                        if (this.isStoreAvalible && (bool)this.storeCam)
                        {
                          yield return null;
                        yield return null;
                            this.storeCam.enabled = true;
                            this.cam2d.enabled = false;
                            this.clickSound.Play();
                        }
                        if ((bool)GameObject.FindWithTag("storeCam"))
                        {
                            yield return null;
                            yield return null;
                            this.storeCam = (Camera) GameObject.FindWithTag("storeCam").GetComponent(typeof(Camera));
				  yield return null;
                        yield return null;
                            this.storeCam.enabled = true;
                            this.cam2d.enabled = false;
                            this.clickSound.Play();
                            
                            this.storeCam = null;
                        }
                        else
                        {
                            this.zapa.SetActiveRecursively(true);
                            UnityEngine.Object.Instantiate(Resources.Load("Main Camera"));
                          yield return null;
                        yield return null;
                            this.storeCam = (Camera) GameObject.FindWithTag("storeCam").GetComponent(typeof(Camera));
				  yield return null;
                        yield return null;
			       yield return null;
                        yield return null;
                            this.storeCam.enabled = true;
                            this.cam2d.enabled = false;
                            this.clickSound.Play();
                            this.storeCam = null;
                            this.zapa.SetActiveRecursively(false);
                        }
                    }
                    if (((GUIElement) this.bulkyButton).HitTest((Vector3) touch.position))
                    {
                    }
                    if (((GUIElement) this.openFButton).HitTest((Vector3) Input.mousePosition))
                    {
                    }
                    if (((GUIElement) this.freeCoins).HitTest((Vector3) touch.position))
                    {
                        W3iAndroid.showOfferWall();
                    }
                    if (((GUIElement) this.faceBook).HitTest((Vector3) Input.mousePosition))
                    {
                        Application.OpenURL("http://www.facebook.com/Melvifen");
                    }
                    if (((GUIElement) this.twitter).HitTest((Vector3) Input.mousePosition))
                    {
                        Application.OpenURL("http://twitter.com/#!/Melvifen");
                    }
                    if (((GUIElement) this.gcenterButton).HitTest((Vector3) touch.position))
                    {
                    }
                }
                i = i + 1;
            }
            // One frame between passes, so a touch's Began phase is handled in only one pass.
            yield return null;
        }
        // Reached only after the Escape break; every other exit is a yield break following a scene
        // load.
        yield break;
    }

    /// <summary>
    /// Has no body and no caller in this class.
    /// </summary>
    public virtual void Main()
    {
    }
}
