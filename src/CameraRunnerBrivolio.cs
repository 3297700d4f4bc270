/*
 * Moves a camera rig along a chain of numbered waypoint children, steering toward the next one at
 * the runner's current speed and nudging its pace to stay level with a rail. It also detects
 * obstacles and falls and runs a crash sequence that ends in an extra-life resume, a pinata
 * sequence or the die window. Update also watches the current waypoint index: indices registered
 * through setReMovablePoint and setRePositionPoint trigger level coroutines when reached, so
 * allocatePoints must run before the first Update. When a global score object exists, Start
 * launches CheckMissions, which binds the active missions and roughly once a second adds progress
 * from distance, coins, shoes, jumps, pickups and score flags. ChoqueAndReset shares dontMove,
 * dontUpdate and its reentry counter with Update.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class CameraRunnerBrivolio : MonoBehaviour
{
    /// <summary>
    /// Set to true only when ChoqueAndReset resumes the run through the extra life; CheckMissions
    /// reads it to complete mission 9.
    /// </summary>
    private bool mMision09complete;

    /// <summary>
    /// Parent whose children are the waypoints, looked up by name as "point" plus a three-digit
    /// index, for example "point001", "point002".
    /// </summary>
    private Transform points;
    public int numPoints;
    /// <summary>
    /// Index of the waypoint most recently reached; the movement target is always the waypoint at
    /// currentNumPoint + 1.
    /// </summary>
    public int currentNumPoint;
    /// <summary>
    /// Holds the raw offset to the next waypoint until Update normalises it and scales it by
    /// speed_, turning it into a velocity in units per second.
    /// </summary>
    private Vector3 direction_;
    /// <summary>
    /// inCurva and firstCurva are only reset in this class, to false and true, each time a waypoint
    /// is reached.
    /// </summary>
    private bool inCurva;
    private bool firstCurva;
    private Vector3 curva;
    private FoxfRunnerBrivolio foxRunner;
    /// <summary>
    /// The rail's position and forward axis form the reference line: both the pace correction and
    /// the obstacle test project points onto rail.forward.
    /// </summary>
    private Transform rail;
    /// <summary>
    /// Projected onto rail.forward and compared with the camera; falling behind the camera by more
    /// than one unit counts as hitting an obstacle.
    /// </summary>
    private Transform collision_Node;
    /// <summary>
    /// Overwritten from foxRunner.speed in Start and on every Update, so the initial 3 only matters
    /// before those run.
    /// </summary>
    private float speed_ = 3;
    /// <summary>
    /// Squared distance to the next waypoint; the arrival test compares it against a squared
    /// threshold to avoid a square root.
    /// </summary>
    private float mdistance;

    /// <summary>
    /// Counts consecutive frames in which the collision node lags the camera, and grows the
    /// pushback each frame; it returns to 0 as soon as the lag ends.
    /// </summary>
    private float choque;
    /// <summary>
    /// Grace counter: the first 60 moving frames only increment it and skip the obstacle test.
    /// </summary>
    private float choque_camara;

    /// <summary>
    /// Position at the start of the frame's movement; its difference from the end position gives
    /// the frame's travel.
    /// </summary>
    private Vector3 last_Position;
    private CharacterController controller;

    public bool dontMove = false;
    private Animation mainCamAnim;
    private GameObject crackedScreen;
    private AudioSource crackedScreenSound;
    private AudioSource ouchSound;
    private AudioSource ouchMalos;
    /// <summary>
    /// Reentry counter for ChoqueAndReset: only the call that raises it to 1 runs the crash
    /// sequence, and only the extra-life path sets it back to 0.
    /// </summary>
    private int choque_and_reset = 0;
    private GameObject malos;

    /// <summary>
    /// Total path length travelled, summed from per-frame step magnitudes; CheckMissions turns its
    /// changes into mission progress.
    /// </summary>
    public float distanceRunned;

    /* All the tracks are composed by 5 diferent pieces, the order of this pieces are modificed in a random way. 
       So there will be 120 diferent route within the same game. 
       Within this os one of the pieces that could be movable (for exaple a cage), but only one at same time.
     */
    private int[] mReMovablePoints;
    /// <summary>
    /// Write cursor into the 25-slot ring of waypoint indices that start a movable piece.
    /// </summary>
    private int currentReMovablePoint;
    /// <summary>
    /// Read cursor into the same ring; Update only ever compares currentNumPoint against this one
    /// slot.
    /// </summary>
    private int reMovableToCheck;

    /// <summary>
    /// Single pending waypoint index that triggers a track reposition; -1 means none is pending.
    /// </summary>
    private int mRepositionPoint;
    /// <summary>
    /// Track type handed to rePosition, incremented on every reposition; its value also decides
    /// when foxRunner gets plusFiveSpeed.
    /// </summary>
    private int typeOfTrack;

    private RandomLevel02 mRandomLevel;

    /// <summary>
    /// True only when a ScoreGlobalBRIVOLIO-tagged object exists; mission tracking and
    /// character-specific sounds depend on the same check in Start.
    /// </summary>
    private bool isGlobalMode = false;
    private scoreGlobalBRIVOLIO globalScoreBRIVOLIO;

    /// <summary>
    /// Completion animation that seeCompletedlogo plays whenever a mission finishes.
    /// </summary>
    private Animation mComplete;

    /// <summary>
    /// Once true, Update returns at once; it is set whenever the die window is shown.
    /// </summary>
    private bool dontUpdate = false;

	//nueva idea: vida extra con pinatas.
	private GameObject extralife;
    /// <summary>
    /// The crash wait ends early when this becomes nonzero. A value of 1 takes the extra life, and
    /// ChoqueAndReset then raises it to 2. On a later crash, 2 ends the wait at once but fails the
    /// == 1 test, so the extra life works only once per run.
    /// </summary>
    public int extra = 0;

    //Coins 
    private coinsCount mCoins;
    //Shoes, power ups
    private ScoreLocalBrivolio scoreLU;

    //Pinata
    public int numPinatas = 0;
    /// <summary>
    /// Pinata object hidden in Start and shown by ChoqueAndReset when numPinatas is nonzero.
    /// </summary>
    private GameObject mPinata;
    private pinata mPinataScript;

    /// <summary>
    /// Makes Update look up the next waypoint by name only once per waypoint instead of every
    /// frame.
    /// </summary>
    private bool findNext = true;
    /// <summary>
    /// Cached position of the waypoint at currentNumPoint + 1, refreshed after each arrival.
    /// </summary>
    private Vector3 nextPosition;


    /// <summary>
    /// Resets both waypoint trigger structures and the track type. Update indexes mReMovablePoints
    /// on every frame, so this must run before the first Update.
    /// </summary>
    public virtual void allocatePoints()
    {
        // Fixed capacity of 25 pending movable-piece triggers, used as a ring by the two cursors.
        mReMovablePoints = new int[25];
        currentReMovablePoint = 0;
        reMovableToCheck = 0;
        // currentNumPoint starts at 1 and only grows, so -1 can never match and means no
        // reposition is pending.
        mRepositionPoint = -1;
        typeOfTrack = 1;

        // Empty slots hold -1 so that they can never equal a real waypoint index.
        for (int i = 0; i < 25; i++)
            mReMovablePoints[i] = -1;

    }


    /// <summary>
    /// Overwrites any earlier value: only one reposition can be pending at a time, and Update
    /// clears it back to -1 when it fires.
    /// </summary>
    public virtual void setRePositionPoint(int mPoint)
    {
        mRepositionPoint = mPoint;
    }

    /// <summary>
    /// Appends a waypoint index to the ring. Update consumes entries strictly in registration order
    /// through one read cursor, so each index should be a waypoint not yet reached, and later
    /// entries wait until earlier ones fire.
    /// </summary>
    public virtual void setReMovablePoint(int mPoint)
    {
        mReMovablePoints[currentReMovablePoint] = mPoint;
        currentReMovablePoint++;
        // Wraps the write cursor; a 26th registration made before any is consumed overwrites slot
        // 0.
        if (currentReMovablePoint == 25)
            currentReMovablePoint = 0;
    }

    /// <summary>
    /// Binds each mission number to whichever of the three active slots carries it with estado 1,
    /// resets some counters, then loops forever. Each pass measures distance, coin, shoe and jump
    /// changes since the previous pass, applies them or score flags to the bound missions, and on
    /// reaching a threshold calls finishMission, plays the logo and drops the mission by nulling
    /// its variable.
    /// </summary>
    public virtual IEnumerator CheckMissions()
    {
        // Nothing in the loop sets this to false, so the coroutine keeps running as long as the
        // component keeps it alive.
        bool loop = true;

        genericMision mission03 = null;
        genericMision mission23 = null;
        genericMision mission25 = null;
        genericMision mission48 = null;
        genericMision mission12 = null;
        genericMision mission35 = null;
        genericMision mission47 = null;
        genericMision mission49 = null;
        genericMision mission11 = null;
        genericMision mission22 = null;
        genericMision mission38 = null;
        genericMision mission05 = null;
        genericMision mission08 = null;
        genericMision mission15 = null;
        genericMision mission27 = null;
        genericMision mission39 = null;
        genericMision mission28 = null;
        genericMision mission33 = null;
        genericMision mission40 = null;
        genericMision mission46 = null;
        genericMision mission00 = null;
        genericMision mission07 = null;
        genericMision mission09 = null;
        genericMision mission29 = null;
        genericMision mission31 = null;
        genericMision mission44 = null;
        genericMision mission16 = null;
        genericMision mission32 = null;
        genericMision mission17 = null;
        genericMision mission42 = null;
        genericMision mission18 = null;
        genericMision mission19 = null;
        genericMision mission43 = null;
        genericMision mission30 = null;
        genericMision mission41 = null;

        // Each block below checks slot 1, then 2, then 3, and binds the first slot with that
        // mission number whose estado is 1; a slot with another estado is ignored.
        int active1Num = globalScoreBRIVOLIO.activeM1.num;
        int active2Num = globalScoreBRIVOLIO.activeM2.num;
        int active3Num = globalScoreBRIVOLIO.activeM3.num;

        // Distance missions like this one start from 0 at each run, so their thresholds must be
        // met within a single run.
        if (active1Num == 3 && globalScoreBRIVOLIO.activeM1.estado == 1) mission03 = globalScoreBRIVOLIO.activeM1;
        else if (active2Num == 3 && globalScoreBRIVOLIO.activeM2.estado == 1) mission03 = globalScoreBRIVOLIO.activeM2;
        else if (active3Num == 3 && globalScoreBRIVOLIO.activeM3.estado == 1) mission03 = globalScoreBRIVOLIO.activeM3;
        // Reset only if bound; an unbound mission's stored count is left alone.
        if (mission03 != null) mission03.numCompletado = 0;

        if (active1Num == 23 && globalScoreBRIVOLIO.activeM1.estado == 1) mission23 = globalScoreBRIVOLIO.activeM1;
        else if (active2Num == 23 && globalScoreBRIVOLIO.activeM2.estado == 1) mission23 = globalScoreBRIVOLIO.activeM2;
        else if (active3Num == 23 && globalScoreBRIVOLIO.activeM3.estado == 1) mission23 = globalScoreBRIVOLIO.activeM3;
        if (mission23 != null) mission23.numCompletado = 0;

        if (active1Num == 25 && globalScoreBRIVOLIO.activeM1.estado == 1) mission25 = globalScoreBRIVOLIO.activeM1;
        else if (active2Num == 25 && globalScoreBRIVOLIO.activeM2.estado == 1) mission25 = globalScoreBRIVOLIO.activeM2;
        else if (active3Num == 25 && globalScoreBRIVOLIO.activeM3.estado == 1) mission25 = globalScoreBRIVOLIO.activeM3;
        if (mission25 != null) mission25.numCompletado = 0;

        if (active1Num == 48 && globalScoreBRIVOLIO.activeM1.estado == 1) mission48 = globalScoreBRIVOLIO.activeM1;
        else if (active2Num == 48 && globalScoreBRIVOLIO.activeM2.estado == 1) mission48 = globalScoreBRIVOLIO.activeM2;
        else if (active3Num == 48 && globalScoreBRIVOLIO.activeM3.estado == 1) mission48 = globalScoreBRIVOLIO.activeM3;
        if (mission48 != null) mission48.numCompletado = 0;

        // Missions bound without a following reset keep the numCompletado they already hold, so
        // their progress can add up over several runs.
        if (active1Num == 12 && globalScoreBRIVOLIO.activeM1.estado == 1) mission12 = globalScoreBRIVOLIO.activeM1;
        else if (active2Num == 12 && globalScoreBRIVOLIO.activeM2.estado == 1) mission12 = globalScoreBRIVOLIO.activeM2;
        else if (active3Num == 12 && globalScoreBRIVOLIO.activeM3.estado == 1) mission12 = globalScoreBRIVOLIO.activeM3;

        if (active1Num == 35 && globalScoreBRIVOLIO.activeM1.estado == 1) mission35 = globalScoreBRIVOLIO.activeM1;
        else if (active2Num == 35 && globalScoreBRIVOLIO.activeM2.estado == 1) mission35 = globalScoreBRIVOLIO.activeM2;
        else if (active3Num == 35 && globalScoreBRIVOLIO.activeM3.estado == 1) mission35 = globalScoreBRIVOLIO.activeM3;

        if (active1Num == 47 && globalScoreBRIVOLIO.activeM1.estado == 1) mission47 = globalScoreBRIVOLIO.activeM1;
        else if (active2Num == 47 && globalScoreBRIVOLIO.activeM2.estado == 1) mission47 = globalScoreBRIVOLIO.activeM2;
        else if (active3Num == 47 && globalScoreBRIVOLIO.activeM3.estado == 1) mission47 = globalScoreBRIVOLIO.activeM3;

        if (active1Num == 49 && globalScoreBRIVOLIO.activeM1.estado == 1) mission49 = globalScoreBRIVOLIO.activeM1;
        else if (active2Num == 49 && globalScoreBRIVOLIO.activeM2.estado == 1) mission49 = globalScoreBRIVOLIO.activeM2;
        else if (active3Num == 49 && globalScoreBRIVOLIO.activeM3.estado == 1) mission49 = globalScoreBRIVOLIO.activeM3;

        if (active1Num == 11 && globalScoreBRIVOLIO.activeM1.estado == 1) mission11 = globalScoreBRIVOLIO.activeM1;
        else if (active2Num == 11 && globalScoreBRIVOLIO.activeM2.estado == 1) mission11 = globalScoreBRIVOLIO.activeM2;
        else if (active3Num == 11 && globalScoreBRIVOLIO.activeM3.estado == 1) mission11 = globalScoreBRIVOLIO.activeM3;

        if (active1Num == 22 && globalScoreBRIVOLIO.activeM1.estado == 1) mission22 = globalScoreBRIVOLIO.activeM1;
        else if (active2Num == 22 && globalScoreBRIVOLIO.activeM2.estado == 1) mission22 = globalScoreBRIVOLIO.activeM2;
        else if (active3Num == 22 && globalScoreBRIVOLIO.activeM3.estado == 1) mission22 = globalScoreBRIVOLIO.activeM3;

        if (active1Num == 38 && globalScoreBRIVOLIO.activeM1.estado == 1) mission38 = globalScoreBRIVOLIO.activeM1;
        else if (active2Num == 38 && globalScoreBRIVOLIO.activeM2.estado == 1) mission38 = globalScoreBRIVOLIO.activeM2;
        else if (active3Num == 38 && globalScoreBRIVOLIO.activeM3.estado == 1) mission38 = globalScoreBRIVOLIO.activeM3;

        if (active1Num == 5 && globalScoreBRIVOLIO.activeM1.estado == 1) mission05 = globalScoreBRIVOLIO.activeM1;
        else if (active2Num == 5 && globalScoreBRIVOLIO.activeM2.estado == 1) mission05 = globalScoreBRIVOLIO.activeM2;
        else if (active3Num == 5 && globalScoreBRIVOLIO.activeM3.estado == 1) mission05 = globalScoreBRIVOLIO.activeM3;

        if (active1Num == 8 && globalScoreBRIVOLIO.activeM1.estado == 1) mission08 = globalScoreBRIVOLIO.activeM1;
        else if (active2Num == 8 && globalScoreBRIVOLIO.activeM2.estado == 1) mission08 = globalScoreBRIVOLIO.activeM2;
        else if (active3Num == 8 && globalScoreBRIVOLIO.activeM3.estado == 1) mission08 = globalScoreBRIVOLIO.activeM3;

        if (active1Num == 15 && globalScoreBRIVOLIO.activeM1.estado == 1) mission15 = globalScoreBRIVOLIO.activeM1;
        else if (active2Num == 15 && globalScoreBRIVOLIO.activeM2.estado == 1) mission15 = globalScoreBRIVOLIO.activeM2;
        else if (active3Num == 15 && globalScoreBRIVOLIO.activeM3.estado == 1) mission15 = globalScoreBRIVOLIO.activeM3;

        if (active1Num == 27 && globalScoreBRIVOLIO.activeM1.estado == 1) mission27 = globalScoreBRIVOLIO.activeM1;
        else if (active2Num == 27 && globalScoreBRIVOLIO.activeM2.estado == 1) mission27 = globalScoreBRIVOLIO.activeM2;
        else if (active3Num == 27 && globalScoreBRIVOLIO.activeM3.estado == 1) mission27 = globalScoreBRIVOLIO.activeM3;

        if (active1Num == 39 && globalScoreBRIVOLIO.activeM1.estado == 1) mission39 = globalScoreBRIVOLIO.activeM1;
        else if (active2Num == 39 && globalScoreBRIVOLIO.activeM2.estado == 1) mission39 = globalScoreBRIVOLIO.activeM2;
        else if (active3Num == 39 && globalScoreBRIVOLIO.activeM3.estado == 1) mission39 = globalScoreBRIVOLIO.activeM3;

        if (active1Num == 28 && globalScoreBRIVOLIO.activeM1.estado == 1) mission28 = globalScoreBRIVOLIO.activeM1;
        else if (active2Num == 28 && globalScoreBRIVOLIO.activeM2.estado == 1) mission28 = globalScoreBRIVOLIO.activeM2;
        else if (active3Num == 28 && globalScoreBRIVOLIO.activeM3.estado == 1) mission28 = globalScoreBRIVOLIO.activeM3;

        if (active1Num == 33 && globalScoreBRIVOLIO.activeM1.estado == 1) mission33 = globalScoreBRIVOLIO.activeM1;
        else if (active2Num == 33 && globalScoreBRIVOLIO.activeM2.estado == 1) mission33 = globalScoreBRIVOLIO.activeM2;
        else if (active3Num == 33 && globalScoreBRIVOLIO.activeM3.estado == 1) mission33 = globalScoreBRIVOLIO.activeM3;

        if (active1Num == 40 && globalScoreBRIVOLIO.activeM1.estado == 1) mission40 = globalScoreBRIVOLIO.activeM1;
        else if (active2Num == 40 && globalScoreBRIVOLIO.activeM2.estado == 1) mission40 = globalScoreBRIVOLIO.activeM2;
        else if (active3Num == 40 && globalScoreBRIVOLIO.activeM3.estado == 1) mission40 = globalScoreBRIVOLIO.activeM3;

        if (active1Num == 46 && globalScoreBRIVOLIO.activeM1.estado == 1) mission46 = globalScoreBRIVOLIO.activeM1;
        else if (active2Num == 46 && globalScoreBRIVOLIO.activeM2.estado == 1) mission46 = globalScoreBRIVOLIO.activeM2;
        else if (active3Num == 46 && globalScoreBRIVOLIO.activeM3.estado == 1) mission46 = globalScoreBRIVOLIO.activeM3;

        if (active1Num == 0 && globalScoreBRIVOLIO.activeM1.estado == 1) mission00 = globalScoreBRIVOLIO.activeM1;
        else if (active2Num == 0 && globalScoreBRIVOLIO.activeM2.estado == 1) mission00 = globalScoreBRIVOLIO.activeM2;
        else if (active3Num == 0 && globalScoreBRIVOLIO.activeM3.estado == 1) mission00 = globalScoreBRIVOLIO.activeM3;

        if (active1Num == 7 && globalScoreBRIVOLIO.activeM1.estado == 1) mission07 = globalScoreBRIVOLIO.activeM1;
        else if (active2Num == 7 && globalScoreBRIVOLIO.activeM2.estado == 1) mission07 = globalScoreBRIVOLIO.activeM2;
        else if (active3Num == 7 && globalScoreBRIVOLIO.activeM3.estado == 1) mission07 = globalScoreBRIVOLIO.activeM3;

        if (active1Num == 9 && globalScoreBRIVOLIO.activeM1.estado == 1) mission09 = globalScoreBRIVOLIO.activeM1;
        else if (active2Num == 9 && globalScoreBRIVOLIO.activeM2.estado == 1) mission09 = globalScoreBRIVOLIO.activeM2;
        else if (active3Num == 9 && globalScoreBRIVOLIO.activeM3.estado == 1) mission09 = globalScoreBRIVOLIO.activeM3;

        if (active1Num == 29 && globalScoreBRIVOLIO.activeM1.estado == 1) mission29 = globalScoreBRIVOLIO.activeM1;
        else if (active2Num == 29 && globalScoreBRIVOLIO.activeM2.estado == 1) mission29 = globalScoreBRIVOLIO.activeM2;
        else if (active3Num == 29 && globalScoreBRIVOLIO.activeM3.estado == 1) mission29 = globalScoreBRIVOLIO.activeM3;

        if (active1Num == 31 && globalScoreBRIVOLIO.activeM1.estado == 1) mission31 = globalScoreBRIVOLIO.activeM1;
        else if (active2Num == 31 && globalScoreBRIVOLIO.activeM2.estado == 1) mission31 = globalScoreBRIVOLIO.activeM2;
        else if (active3Num == 31 && globalScoreBRIVOLIO.activeM3.estado == 1) mission31 = globalScoreBRIVOLIO.activeM3;

        if (active1Num == 44 && globalScoreBRIVOLIO.activeM1.estado == 1) mission44 = globalScoreBRIVOLIO.activeM1;
        else if (active2Num == 44 && globalScoreBRIVOLIO.activeM2.estado == 1) mission44 = globalScoreBRIVOLIO.activeM2;
        else if (active3Num == 44 && globalScoreBRIVOLIO.activeM3.estado == 1) mission44 = globalScoreBRIVOLIO.activeM3;

        if (active1Num == 16 && globalScoreBRIVOLIO.activeM1.estado == 1) mission16 = globalScoreBRIVOLIO.activeM1;
        else if (active2Num == 16 && globalScoreBRIVOLIO.activeM2.estado == 1) mission16 = globalScoreBRIVOLIO.activeM2;
        else if (active3Num == 16 && globalScoreBRIVOLIO.activeM3.estado == 1) mission16 = globalScoreBRIVOLIO.activeM3;
        // Limits mission16 to one increment per CheckMissions run, because nothing resets the
        // flag; with its threshold of 3 and no reset, it needs three separate runs.
        bool onceHueco = false;

        if (active1Num == 32 && globalScoreBRIVOLIO.activeM1.estado == 1) mission32 = globalScoreBRIVOLIO.activeM1;
        else if (active2Num == 32 && globalScoreBRIVOLIO.activeM2.estado == 1) mission32 = globalScoreBRIVOLIO.activeM2;
        else if (active3Num == 32 && globalScoreBRIVOLIO.activeM3.estado == 1) mission32 = globalScoreBRIVOLIO.activeM3;

        if (active1Num == 17 && globalScoreBRIVOLIO.activeM1.estado == 1) mission17 = globalScoreBRIVOLIO.activeM1;
        else if (active2Num == 17 && globalScoreBRIVOLIO.activeM2.estado == 1) mission17 = globalScoreBRIVOLIO.activeM2;
        else if (active3Num == 17 && globalScoreBRIVOLIO.activeM3.estado == 1) mission17 = globalScoreBRIVOLIO.activeM3;

        // Same one-count-per-run rule for mission17, keyed on isChoqueMalo2.
        bool oncemalo2 = false;
        if (active1Num == 42 && globalScoreBRIVOLIO.activeM1.estado == 1) mission42 = globalScoreBRIVOLIO.activeM1;
        else if (active2Num == 42 && globalScoreBRIVOLIO.activeM2.estado == 1) mission42 = globalScoreBRIVOLIO.activeM2;
        else if (active3Num == 42 && globalScoreBRIVOLIO.activeM3.estado == 1) mission42 = globalScoreBRIVOLIO.activeM3;

        // Same one-count-per-run rule for mission42, keyed on isChoqueMalo3.
        bool oncemalo3 = false;
        if (active1Num == 18 && globalScoreBRIVOLIO.activeM1.estado == 1) mission18 = globalScoreBRIVOLIO.activeM1;
        else if (active2Num == 18 && globalScoreBRIVOLIO.activeM2.estado == 1) mission18 = globalScoreBRIVOLIO.activeM2;
        else if (active3Num == 18 && globalScoreBRIVOLIO.activeM3.estado == 1) mission18 = globalScoreBRIVOLIO.activeM3;

        if (active1Num == 19 && globalScoreBRIVOLIO.activeM1.estado == 1) mission19 = globalScoreBRIVOLIO.activeM1;
        else if (active2Num == 19 && globalScoreBRIVOLIO.activeM2.estado == 1) mission19 = globalScoreBRIVOLIO.activeM2;
        else if (active3Num == 19 && globalScoreBRIVOLIO.activeM3.estado == 1) mission19 = globalScoreBRIVOLIO.activeM3;

        if (active1Num == 43 && globalScoreBRIVOLIO.activeM1.estado == 1) mission43 = globalScoreBRIVOLIO.activeM1;
        else if (active2Num == 43 && globalScoreBRIVOLIO.activeM2.estado == 1) mission43 = globalScoreBRIVOLIO.activeM2;
        else if (active3Num == 43 && globalScoreBRIVOLIO.activeM3.estado == 1) mission43 = globalScoreBRIVOLIO.activeM3;

        if (active1Num == 30 && globalScoreBRIVOLIO.activeM1.estado == 1) mission30 = globalScoreBRIVOLIO.activeM1;
        else if (active2Num == 30 && globalScoreBRIVOLIO.activeM2.estado == 1) mission30 = globalScoreBRIVOLIO.activeM2;
        else if (active3Num == 30 && globalScoreBRIVOLIO.activeM3.estado == 1) mission30 = globalScoreBRIVOLIO.activeM3;

        if (active1Num == 41 && globalScoreBRIVOLIO.activeM1.estado == 1) mission41 = globalScoreBRIVOLIO.activeM1;
        else if (active2Num == 41 && globalScoreBRIVOLIO.activeM2.estado == 1) mission41 = globalScoreBRIVOLIO.activeM2;
        else if (active3Num == 41 && globalScoreBRIVOLIO.activeM3.estado == 1) mission41 = globalScoreBRIVOLIO.activeM3;


        // Streak and character-distance missions restart from 0 each run.
        if (mission27 != null) mission27.numCompletado = 0;
        if (mission39 != null) mission39.numCompletado = 0;
        if (mission22 != null) mission22.numCompletado = 0;
        if (mission11 != null) mission11.numCompletado = 0;

        if (mission46 != null) mission46.numCompletado = 0;
        if (mission40 != null) mission40.numCompletado = 0;

        if (mission33 != null) mission33.numCompletado = 0;

        // Clears the shared enemy counter so only this run's events feed missions 19 and 43.
        globalScoreBRIVOLIO.malos = 0;

        // Snapshots taken before the loop; each pass compares against them and then refreshes them
        // at the bottom.
        int lastDistance = (int)distanceRunned;
        int plusDistance = 0;
        int plusDistanceWithoutCoins = 0;
        int lastCoins = mCoins.coins;

        int plusDistanceWithoutShoes = 0;
        int lastShoes = scoreLU.shoes;
        int plusDistanceWithoutJump = 0;

        int mCount = 0;
        // The loop starts only after four frames have passed.
        yield return null;
        yield return null;
        yield return null;
        yield return null;

        while (loop)
        {
            // Distance since the previous pass, truncated to an integer: with lastDistance 100 and
            // distanceRunned 118.7 the delta is 18. The three copies below start equal and are
            // zeroed separately by their own conditions.
            plusDistance = (int)(distanceRunned - lastDistance);
            plusDistanceWithoutCoins = (int)(distanceRunned - lastDistance);
            plusDistanceWithoutShoes = (int)(distanceRunned - lastDistance);
            plusDistanceWithoutJump = (int)(distanceRunned - lastDistance);

            // Any coin or shoe count change during the pass zeroes that streak's delta, which the
            // streak missions below treat as breaking the streak.
            if (lastCoins != mCoins.coins) plusDistanceWithoutCoins = 0;
            if (lastShoes != scoreLU.shoes) plusDistanceWithoutShoes = 0;
            // Jumping at the moment of the check also breaks the no-jump streak.
            if (foxRunner.saltando) plusDistanceWithoutJump = 0;


            // Consumes at most one pending pinata event per pass: with numPinata at 3, the count
            // rises by one on each of the next three passes.
            if (mission41 != null)
            {
                if (globalScoreBRIVOLIO.numPinata > 0)
                {
                    mission41.numCompletado++;
                    globalScoreBRIVOLIO.numPinata--;
                }
                // Completion pattern used throughout: report it, queue the logo, then null the
                // local so the block is skipped from then on.
                if (mission41.numCompletado >= 50)
                {
                    globalScoreBRIVOLIO.finishMission(mission41);
                    StartCoroutine(seeCompletedlogo());
                    mission41 = null;
                }
            }


            // Shares numPinata with mission41. When both are bound, mission41 runs first and takes
            // the event, so mission30 only advances when two or more are pending.
            if (mission30 != null)
            {
                if (globalScoreBRIVOLIO.numPinata > 0)
                {
                    mission30.numCompletado++;
                    globalScoreBRIVOLIO.numPinata--;
                }
                if (mission30.numCompletado >= 25)
                {
                    globalScoreBRIVOLIO.finishMission(mission30);
                    StartCoroutine(seeCompletedlogo());
                    mission30 = null;
                }
            }

            if (mission43 != null)
            {
                // Counts defeated enemies only in world 3, one per pass. Because it runs before
                // mission19, a single event (malos 1) goes to mission43 and leaves 0 for
                // mission19.
                if (globalScoreBRIVOLIO.malos >= 1 && globalScoreBRIVOLIO.mundoToLoad == 3)
                {
                    mission43.numCompletado++;
                    globalScoreBRIVOLIO.malos--;
                }
                if (mission43.numCompletado >= 40)
                {
                    globalScoreBRIVOLIO.finishMission(mission43);
                    StartCoroutine(seeCompletedlogo());
                    mission43 = null;
                }
            }

            // Counts one enemy event per pass in any world, decrementing the shared counter.
            if (mission19 != null)
            {
                if (globalScoreBRIVOLIO.malos >= 1)
                {
                    mission19.numCompletado++;
                    globalScoreBRIVOLIO.malos--;
                }
                if (mission19.numCompletado >= 25)
                {
                    globalScoreBRIVOLIO.finishMission(mission19);
                    StartCoroutine(seeCompletedlogo());
                    mission19 = null;
                }
            }

            if (mission18 != null)
            {
                // Consumes the rampa flag only in world 2; in other worlds the flag stays set and
                // is not counted here.
                if (globalScoreBRIVOLIO.rampa && globalScoreBRIVOLIO.mundoToLoad == 2)
                {
                    mission18.numCompletado++;
                    globalScoreBRIVOLIO.rampa = false;
                }
                if (mission18.numCompletado >= 15)
                {
                    globalScoreBRIVOLIO.finishMission(mission18);
                    StartCoroutine(seeCompletedlogo());
                    mission18 = null;
                }
            }

            // Increments at most once per run, the first time isChoqueMalo3 is seen true during a
            // pass.
            if (mission42 != null)
            {
                if (foxRunner.isChoqueMalo3 && !oncemalo3)
                {
                    mission42.numCompletado++;
                    oncemalo3 = true;
                }
                if (mission42.numCompletado >= 7)
                {
                    globalScoreBRIVOLIO.finishMission(mission42);
                    StartCoroutine(seeCompletedlogo());
                    mission42 = null;
                }

            }

            if (mission17 != null)
            {
                if (foxRunner.isChoqueMalo2 && !oncemalo2)
                {
                    mission17.numCompletado++;
                    oncemalo2 = true;
                }
                if (mission17.numCompletado >= 5)
                {
                    globalScoreBRIVOLIO.finishMission(mission17);
                    StartCoroutine(seeCompletedlogo());
                    mission17 = null;
                }

            }

            // The exahustion flag is always cleared, but it only counts once at least 1200 units
            // have been run in this run.
            if (mission32 != null)
            {
                if (globalScoreBRIVOLIO.exahustion)
                {
                    globalScoreBRIVOLIO.exahustion = false;
                    if (distanceRunned >= 1200)
                        mission32.numCompletado++;
                }
                if (mission32.numCompletado >= 10)
                {
                    globalScoreBRIVOLIO.finishMission(mission32);
                    StartCoroutine(seeCompletedlogo());
                    mission32 = null;
                }
            }

            // Counts once per run, when foxRunner is seen in a hole during a pass.
            if (mission16 != null)
            {
                if (foxRunner.inHueco && !onceHueco)
                {
                    mission16.numCompletado++;
                    onceHueco = true;
                }
                if (mission16.numCompletado >= 3)
                {
                    globalScoreBRIVOLIO.finishMission(mission16);
                    StartCoroutine(seeCompletedlogo());
                    mission16 = null;
                }
            }

            // Completes in one shot if a pass lands while distance is between 4500 and 5000 and
            // placaje is true. ChoqueAndReset sets placaje at the start of a crash, and passes are
            // about one second apart.
            if (mission44 != null)
            {
                if (distanceRunned >= 4500 && distanceRunned <= 5000 && foxRunner.placaje) mission44.numCompletado = 1;
                if (mission44.numCompletado >= 1)
                {
                    globalScoreBRIVOLIO.finishMission(mission44);
                    StartCoroutine(seeCompletedlogo());
                    mission44 = null;
                }
            }

            // Same one-shot test for a 2800 to 2900 distance window.
            if (mission31 != null)
            {
                if (distanceRunned >= 2800 && distanceRunned <= 2900 && foxRunner.placaje) mission31.numCompletado = 1;
                if (mission31.numCompletado >= 1)
                {
                    globalScoreBRIVOLIO.finishMission(mission31);
                    StartCoroutine(seeCompletedlogo());
                    mission31 = null;
                }
            }

            // One-shot missions: the flag only needs to be true during any pass.
            if (mission29 != null)
            {
                if (globalScoreBRIVOLIO.usedRocket) mission29.numCompletado = 1;
                if (mission29.numCompletado >= 1)
                {
                    globalScoreBRIVOLIO.finishMission(mission29);
                    StartCoroutine(seeCompletedlogo());
                    mission29 = null;
                }
            }

            // mMision09complete is set by the extra-life branch of ChoqueAndReset.
            if (mission09 != null)
            {
                if (mMision09complete == true) mission09.numCompletado = 1;
                if (mission09.numCompletado >= 1)
                {
                    globalScoreBRIVOLIO.finishMission(mission09);
                    StartCoroutine(seeCompletedlogo());
                    mission09 = null;
                }
            }

            if (mission07 != null)
            {
                if (globalScoreBRIVOLIO.purchasedSingle) mission07.numCompletado = 1;
                if (mission07.numCompletado >= 1)
                {
                    globalScoreBRIVOLIO.finishMission(mission07);
                    StartCoroutine(seeCompletedlogo());
                    mission07 = null;
                }
            }

            if (mission00 != null)
            {
                if (globalScoreBRIVOLIO.watchedTrailer == true) mission00.numCompletado = 1;
                if (mission00.numCompletado >= 1)
                {
                    globalScoreBRIVOLIO.finishMission(mission00);
                    StartCoroutine(seeCompletedlogo());
                    mission00 = null;
                }
            }

            if (mission33 != null)
            {
                // Accumulates run distance only while character 4 is selected in world 1; the two
                // blocks below apply the same rule to other character and world pairs.
                if (globalScoreBRIVOLIO.selectedCharacter == 4 && globalScoreBRIVOLIO.mundoToLoad == 1) mission33.numCompletado += plusDistance;
                if (mission33.numCompletado >= 2000)
                {
                    globalScoreBRIVOLIO.finishMission(mission33);
                    StartCoroutine(seeCompletedlogo());
                    mission33 = null;
                }
            }

            if (mission40 != null)
            {
                if (globalScoreBRIVOLIO.selectedCharacter == 2 && globalScoreBRIVOLIO.mundoToLoad == 3) mission40.numCompletado += plusDistance;
                if (mission40.numCompletado >= 3000)
                {
                    globalScoreBRIVOLIO.finishMission(mission40);
                    StartCoroutine(seeCompletedlogo());
                    mission40 = null;
                }
            }

            if (mission46 != null)
            {
                if (globalScoreBRIVOLIO.selectedCharacter == 3 && globalScoreBRIVOLIO.mundoToLoad == 2) mission46.numCompletado += plusDistance;
                if (mission46.numCompletado >= 4000)
                {
                    globalScoreBRIVOLIO.finishMission(mission46);
                    StartCoroutine(seeCompletedlogo());
                    mission46 = null;
                }
            }

            // Streak without coins: any pass with a coin change or with no whole unit of movement
            // resets it to 0. At 20 units per pass with no coins, 600 is reached after 30 passes.
            if (mission11 != null)
            {
                if (plusDistanceWithoutCoins == 0) mission11.numCompletado = 0;
                else mission11.numCompletado += plusDistanceWithoutCoins;
                if (mission11.numCompletado >= 600)
                {
                    globalScoreBRIVOLIO.finishMission(mission11);
                    StartCoroutine(seeCompletedlogo());
                    mission11 = null;
                }
            }

            // Same streak rule as mission11, with a longer target of 900.
            if (mission27 != null)
            {
                if (plusDistanceWithoutCoins == 0) mission27.numCompletado = 0;
                else mission27.numCompletado += plusDistanceWithoutCoins;
                if (mission27.numCompletado >= 900)
                {
                    globalScoreBRIVOLIO.finishMission(mission27);
                    StartCoroutine(seeCompletedlogo());
                    mission27 = null;
                }
            }

            // Streak without shoe changes, using the same reset rule.
            if (mission22 != null)
            {
                if (plusDistanceWithoutShoes == 0) mission22.numCompletado = 0;
                else mission22.numCompletado += plusDistanceWithoutShoes;
                if (mission22.numCompletado >= 500)
                {
                    globalScoreBRIVOLIO.finishMission(mission22);
                    StartCoroutine(seeCompletedlogo());
                    mission22 = null;
                }
            }

            if (mission39 != null)
            {
                if (plusDistanceWithoutShoes == 0) mission39.numCompletado = 0;
                else mission39.numCompletado += plusDistanceWithoutShoes;
                if (mission39.numCompletado >= 800)
                {
                    globalScoreBRIVOLIO.finishMission(mission39);
                    StartCoroutine(seeCompletedlogo());
                    mission39 = null;
                }
            }

            // Counts how many of the four power-up kinds have a positive count, so the value is
            // between 0 and 4 and is recomputed each pass rather than accumulated; this one needs
            // 2 kinds.
            if (mission05 != null)
            {
                mCount = 0;
                if (globalScoreBRIVOLIO.numTurboPU > 0) mCount++;
                if (globalScoreBRIVOLIO.numBebidaPU > 0) mCount++;
                if (globalScoreBRIVOLIO.numFantasma > 0) mCount++;
                if (globalScoreBRIVOLIO.numImanPU > 0) mCount++;
                mission05.numCompletado = mCount;
                if (mission05.numCompletado >= 2)
                {
                    globalScoreBRIVOLIO.finishMission(mission05);
                    StartCoroutine(seeCompletedlogo());
                    mission05 = null;
                }
            }

            // Same count, needing 3 kinds.
            if (mission08 != null)
            {
                mCount = 0;
                if (globalScoreBRIVOLIO.numTurboPU > 0) mCount++;
                if (globalScoreBRIVOLIO.numBebidaPU > 0) mCount++;
                if (globalScoreBRIVOLIO.numFantasma > 0) mCount++;
                if (globalScoreBRIVOLIO.numImanPU > 0) mCount++;
                mission08.numCompletado = mCount;
                if (mission08.numCompletado >= 3)
                {
                    globalScoreBRIVOLIO.finishMission(mission08);
                    StartCoroutine(seeCompletedlogo());
                    mission08 = null;
                }
            }

            // Same count, needing all 4 kinds.
            if (mission15 != null)
            {
                mCount = 0;
                if (globalScoreBRIVOLIO.numTurboPU > 0) mCount++;
                if (globalScoreBRIVOLIO.numBebidaPU > 0) mCount++;
                if (globalScoreBRIVOLIO.numFantasma > 0) mCount++;
                if (globalScoreBRIVOLIO.numImanPU > 0) mCount++;
                mission15.numCompletado = mCount;
                if (mission15.numCompletado >= 4)
                {
                    globalScoreBRIVOLIO.finishMission(mission15);
                    StartCoroutine(seeCompletedlogo());
                    mission15 = null;
                }
            }

            // Streak without jumping: a pass during which saltando is true, or with no movement,
            // resets it.
            if (mission28 != null)
            {
                if (plusDistanceWithoutJump == 0) mission28.numCompletado = 0;
                else mission28.numCompletado += plusDistanceWithoutJump;
                if (mission28.numCompletado >= 850)
                {
                    globalScoreBRIVOLIO.finishMission(mission28);
                    StartCoroutine(seeCompletedlogo());
                    mission28 = null;
                }
            }

            if (mission38 != null)
            {
                if (plusDistanceWithoutJump == 0) mission38.numCompletado = 0;
                else mission38.numCompletado += plusDistanceWithoutJump;
                if (mission38.numCompletado >= 1200)
                {
                    globalScoreBRIVOLIO.finishMission(mission38);
                    StartCoroutine(seeCompletedlogo());
                    mission38 = null;
                }
            }

            // Plain distance this run, reset to 0 at binding.
            if (mission03 != null)
            {
                mission03.numCompletado += plusDistance;
                if (mission03.numCompletado >= 1500)
                {
                    globalScoreBRIVOLIO.finishMission(mission03);
                    StartCoroutine(seeCompletedlogo());
                    mission03 = null;
                }
            }

            if (mission23 != null)
            {
                mission23.numCompletado += plusDistance;
                if (mission23.numCompletado >= 2500)
                {
                    globalScoreBRIVOLIO.finishMission(mission23);
                    StartCoroutine(seeCompletedlogo());
                    mission23 = null;
                }
            }

            if (mission25 != null)
            {
                mission25.numCompletado += plusDistance;
                if (mission25.numCompletado >= 4000)
                {
                    globalScoreBRIVOLIO.finishMission(mission25);
                    StartCoroutine(seeCompletedlogo());
                    mission25 = null;
                }
            }

            if (mission48 != null)
            {
                mission48.numCompletado += plusDistance;
                if (mission48.numCompletado >= 5200)
                {
                    globalScoreBRIVOLIO.finishMission(mission48);
                    StartCoroutine(seeCompletedlogo());
                    mission48 = null;
                }
            }

            if (mission12 != null)
            {
                mission12.numCompletado += plusDistance;
                if (mission12.numCompletado >= 4000)
                {
                    globalScoreBRIVOLIO.finishMission(mission12);
                    StartCoroutine(seeCompletedlogo());
                    mission12 = null;
                }
            }

            if (mission35 != null)
            {
                mission35.numCompletado += plusDistance;
                if (mission35.numCompletado >= 10000)
                {
                    globalScoreBRIVOLIO.finishMission(mission35);
                    StartCoroutine(seeCompletedlogo());
                    mission35 = null;
                }
            }

            if (mission47 != null)
            {
                mission47.numCompletado += plusDistance;
                if (mission47.numCompletado >= 10000)
                {
                    globalScoreBRIVOLIO.finishMission(mission47);
                    StartCoroutine(seeCompletedlogo());
                    mission47 = null;
                }
            }


            // Not reset at binding, so 120000 units can build up over many runs.
            if (mission49 != null)
            {
                mission49.numCompletado += plusDistance;
                if (mission49.numCompletado >= 120000)
                {
                    globalScoreBRIVOLIO.finishMission(mission49);
                    StartCoroutine(seeCompletedlogo());
                    mission49 = null;
                }
            }



            // Refreshes the snapshots only after every mission has used this pass's deltas.
            lastDistance = (int)distanceRunned;
            lastCoins = mCoins.coins;
            lastShoes = scoreLU.shoes;
            // WaitForSeconds runs on scaled time, so under the crash slow-down (timeScale 1e-06)
            // one second would take about 1e6 real seconds. Any other time scale therefore yields
            // per frame, and the checks then run every frame.
            if (Time.timeScale == 1)
                yield return new WaitForSeconds(1);
            else
                yield return null;
        }
    }

    //Animacion de mision hecha.
    public virtual IEnumerator seeCompletedlogo()
    {
        while (mComplete.isPlaying) yield return null;
        // A caller waits until any current playback has ended before it starts the animation
        // again.
        mComplete.Play();
    }

    /**
	   *
	       The Start() function starts the GameObject that has attached this script.
	   *
	   */
    public virtual void Start()
    {

        //Coins and powe ups + shoes
        scoreLU = (ScoreLocalBrivolio)GameObject.FindGameObjectWithTag("generator").GetComponent(typeof(ScoreLocalBrivolio));
        // Coin counter whose coins value CheckMissions compares between passes.
        mCoins = (coinsCount)GameObject.FindWithTag("PlusPunt").GetComponent(typeof(coinsCount));

        //Pinatas
        numPinatas = 0;
        // Pinata script and object are used only by the crash sequence; the object starts hidden.
        mPinataScript = (pinata)GameObject.FindWithTag("pinataScript").GetComponent(typeof(pinata));
        mPinata = GameObject.FindWithTag("pinataObj");
        mPinata.SetActiveRecursively(false);

        //Extralife con pinatas
        extralife = GameObject.FindWithTag("extralife");
        // Extra-life prompt starts hidden and is shown during the crash wait.
        extralife.gameObject.SetActiveRecursively(false);

        // Level generator that Update asks to set movable pieces and reposition track sections.
        mRandomLevel = (RandomLevel02)GameObject.FindWithTag("generator").GetComponent(typeof(RandomLevel02));

        // Seeds the previous position so the first frame's travel is measured from here.
        last_Position = transform.position;
        distanceRunned = 0;
        mainCamAnim = (Animation)GameObject.FindWithTag("gameCam").GetComponent(typeof(Animation));
        crackedScreen = GameObject.FindWithTag("CrackedScreen");
        // Hides the whole hierarchy, then reactivates only the root, which leaves its children
        // hidden until a recursive activation shows them.
        crackedScreen.SetActiveRecursively(false);
        crackedScreen.active = true;

        crackedScreenSound = (AudioSource)GameObject.FindWithTag("Sounds").transform.Find("crashSound").GetComponent(typeof(AudioSource));
        // Default crash sounds; the global-mode branch below replaces them by character.
        if (Random.value > 0.5f)
            ouchSound = (AudioSource)GameObject.FindWithTag("Sounds").transform.Find("estrellado").GetComponent(typeof(AudioSource));
        else
            ouchSound = (AudioSource)GameObject.FindWithTag("Sounds").transform.Find("estrellado2").GetComponent(typeof(AudioSource));
        ouchMalos = (AudioSource)GameObject.FindWithTag("Sounds").transform.Find("estrellado").GetComponent(typeof(AudioSource));
        foxRunner = (FoxfRunnerBrivolio)GameObject.Find("FoxNode").GetComponent(typeof(FoxfRunnerBrivolio));
        controller = (CharacterController)GameObject.FindWithTag("FoxCollider").GetComponent(typeof(CharacterController));
        // Without the runner, setup stops here, leaving rail, waypoints and the mission coroutine
        // unset.
        if (foxRunner == null)
            return;
        // Speed is in units per second and is re-read every frame in Update.
        speed_ = foxRunner.speed;
        rail = GameObject.Find("Rail").transform;
        collision_Node = GameObject.Find("Collision_Node").transform;

        inCurva = false;
        firstCurva = true;

        // Waypoint parent; returning when it is missing leaves numPoints at 0 and no start pose.
        points = GameObject.Find("PointsToGo").transform;
        if (points == null)
            return;
        // childCount includes every direct child, so it counts waypoints only if the parent holds
        // nothing else.
        numPoints = points.childCount;
        // Waypoints are numbered from 1: number_zeros(1, 3) gives "001", so the first lookup is
        // "point001".
        currentNumPoint = 1;

        // Snaps to the first waypoint and faces the second.
        transform.position = points.transform.Find("point" + number_zeros(currentNumPoint, 3)).position;
        direction_ = points.transform.Find("point" + number_zeros(currentNumPoint + 1, 3)).position - points.transform.Find("point" + number_zeros(currentNumPoint, 3)).position;
        transform.forward = direction_;

        // Enemy group moved by alejaMalos and acercaMalos; may be null when no tagged object
        // exists.
        malos = GameObject.FindWithTag("MalosP");

        isGlobalMode = false;
        // The presence of this tagged object switches on mission tracking and per-character
        // sounds.
        GameObject tmpGameObject = GameObject.FindGameObjectWithTag("ScoreGlobalBRIVOLIO");
        if (tmpGameObject)
        {
            isGlobalMode = true;
            globalScoreBRIVOLIO = (scoreGlobalBRIVOLIO)tmpGameObject.GetComponent(typeof(scoreGlobalBRIVOLIO));
            mComplete = (Animation)GameObject.FindGameObjectWithTag("MCompleted").GetComponent(typeof(Animation));

            // Started only here, after globalScoreBRIVOLIO and mComplete are assigned, since the
            // coroutine uses both.
            StartCoroutine(CheckMissions());

            // Each selectedCharacter value from 1 to 6 picks its own crash sounds; any other value
            // keeps the defaults set above.
            if (globalScoreBRIVOLIO.selectedCharacter == 1)
            {
                if (Random.value > 0.5f)
                    ouchSound = (AudioSource)GameObject.FindWithTag("Sounds").transform.Find("estrellado").GetComponent(typeof(AudioSource));
                else
                    ouchSound = (AudioSource)GameObject.FindWithTag("Sounds").transform.Find("estrellado2").GetComponent(typeof(AudioSource));

                ouchMalos = (AudioSource)GameObject.FindWithTag("Sounds").transform.Find("estrellado").GetComponent(typeof(AudioSource));
            }
            if (globalScoreBRIVOLIO.selectedCharacter == 2)
            {
                if (Random.value > 0.5f)
                    ouchSound = (AudioSource)GameObject.FindWithTag("Sounds").transform.Find("estrellado_castor").GetComponent(typeof(AudioSource));
                else
                    ouchSound = (AudioSource)GameObject.FindWithTag("Sounds").transform.Find("estrellado2_castor").GetComponent(typeof(AudioSource));

                ouchMalos = (AudioSource)GameObject.FindWithTag("Sounds").transform.Find("estrellado_castor").GetComponent(typeof(AudioSource));
            }
            if (globalScoreBRIVOLIO.selectedCharacter == 3)
            {
                if (Random.value > 0.5f)
                    ouchSound = (AudioSource)GameObject.FindWithTag("Sounds").transform.Find("estrellado_rana").GetComponent(typeof(AudioSource));
                else
                    ouchSound = (AudioSource)GameObject.FindWithTag("Sounds").transform.Find("estrellado2_rana").GetComponent(typeof(AudioSource));

                ouchMalos = (AudioSource)GameObject.FindWithTag("Sounds").transform.Find("estrellado_rana").GetComponent(typeof(AudioSource));
            }
            if (globalScoreBRIVOLIO.selectedCharacter == 4)
            {
                if (Random.value > 0.5f)
                    ouchSound = (AudioSource)GameObject.FindWithTag("Sounds").transform.Find("estrellado_foca").GetComponent(typeof(AudioSource));
                else
                    ouchSound = (AudioSource)GameObject.FindWithTag("Sounds").transform.Find("estrellado2_foca").GetComponent(typeof(AudioSource));

                ouchMalos = (AudioSource)GameObject.FindWithTag("Sounds").transform.Find("estrellado_foca").GetComponent(typeof(AudioSource));
            }

            if (globalScoreBRIVOLIO.selectedCharacter == 5)
            {
                if (Random.value > 0.5f)
                    ouchSound = (AudioSource)GameObject.FindWithTag("Sounds").transform.Find("estrellado_trump").GetComponent(typeof(AudioSource));
                else
                    ouchSound = (AudioSource)GameObject.FindWithTag("Sounds").transform.Find("estrellado_trump").GetComponent(typeof(AudioSource));

                ouchMalos = (AudioSource)GameObject.FindWithTag("Sounds").transform.Find("estrellado_trump").GetComponent(typeof(AudioSource));
            }

            if (globalScoreBRIVOLIO.selectedCharacter == 6)
            {
                if (Random.value > 0.5f)
                    ouchSound = (AudioSource)GameObject.FindWithTag("Sounds").transform.Find("estrellado_sephard").GetComponent(typeof(AudioSource));
                else
                    ouchSound = (AudioSource)GameObject.FindWithTag("Sounds").transform.Find("estrellado_sephard").GetComponent(typeof(AudioSource));

                ouchMalos = (AudioSource)GameObject.FindWithTag("Sounds").transform.Find("estrellado_sephard").GetComponent(typeof(AudioSource));
            }
        }
        else
        {
            // Outside global mode there is no character selection, so the default sounds are
            // chosen again.
            if (Random.value > 0.5f)
                ouchSound = (AudioSource)GameObject.FindWithTag("Sounds").transform.Find("estrellado").GetComponent(typeof(AudioSource));
            else
                ouchSound = (AudioSource)GameObject.FindWithTag("Sounds").transform.Find("estrellado2").GetComponent(typeof(AudioSource));

            ouchMalos = (AudioSource)GameObject.FindWithTag("Sounds").transform.Find("estrellado").GetComponent(typeof(AudioSource));
        }
    }

    public virtual void Update()
    {
        // Defaults to true, and is recomputed each moving frame to decide whether the camera may
        // turn.
        bool retu = true;



        // Stops all movement and trigger checks once the die window has been shown.
        if (dontUpdate) return; //Para el juego y aparece la pantalla de Game Over.

        // When the current waypoint matches the ring slot at the read cursor, the slot is emptied
        // and the cursor advances, wrapping at 25. The level then starts a movable piece, so each
        // registered index fires once.
        if (currentNumPoint == mReMovablePoints[reMovableToCheck])
        {
            mReMovablePoints[reMovableToCheck] = -1;
            reMovableToCheck++;
            if (reMovableToCheck == 25)
                reMovableToCheck = 0;
            mRandomLevel.StartCoroutine(mRandomLevel.setMovable());
        }
        // Reposition trigger: cleared to -1 so it fires once, then the track type advances and the
        // level is repositioned.
        if (currentNumPoint == mRepositionPoint)
        {
            mRepositionPoint = -1;
            // Normal tracks: plusFiveSpeed runs on every step except reaching 2 or 6; from 1 the
            // steps are 2 (none), then 3, 4 and 5 (boost), 6 (none), 7 (boost).
            if (!foxRunner.isNavidad)
            {
                typeOfTrack++;
                if (typeOfTrack != 6 && typeOfTrack != 2) foxRunner.StartCoroutine(foxRunner.plusFiveSpeed());
                mRandomLevel.StartCoroutine(mRandomLevel.rePosition(typeOfTrack));
            }
            else
            {
                // Navidad tracks: 2 is skipped and becomes 3, the type stays at 5 while
                // dontChangeTrack is true, and the speed boost only starts from type 8.
                typeOfTrack++;
                if (typeOfTrack > 5 && foxRunner.dontChangeTrack == true) typeOfTrack = 5;
                if (typeOfTrack == 2) typeOfTrack = 3;
                if (typeOfTrack >= 8) foxRunner.StartCoroutine(foxRunner.plusFiveSpeed());
                mRandomLevel.StartCoroutine(mRandomLevel.rePosition(typeOfTrack));

            }
        }


        // Captured before this frame's movement, so the difference later in Update is exactly this
        // frame's step.
        last_Position = transform.position;
        speed_ = foxRunner.speed;

        // Looks up the next waypoint by name only after an arrival, not every frame.
        if (findNext)
        {
            nextPosition = points.transform.Find("point" + number_zeros(currentNumPoint + 1, 3)).position;
            findNext = false;
        }

        // Both sides of the test below carry the same Time.deltaTime factor, so for a positive
        // frame time it reduces to sqrDistance < 0.01 * speed², which means being within 0.1 *
        // speed units. At speed 20, arrival happens within 2 units of the waypoint.
        mdistance = (nextPosition - transform.position).sqrMagnitude;


        direction_ = nextPosition - transform.position;



        // With a zero frame time both sides are 0 and arrival is not detected that frame.
        if (mdistance * Time.deltaTime < +.01f * speed_ * speed_ * Time.deltaTime)
        {
            // Advances the target; direction_ was already computed toward the old waypoint and is
            // still used this frame.
            currentNumPoint++;
            findNext = true;
            firstCurva = true;
            inCurva = false;
        }


        // Turns the offset into a velocity of speed_ units per second in the waypoint direction.
        direction_.Normalize();
        direction_ *= speed_;

        //comprobar aquí que no esté atravesando el raíl
        float mDyx = Vector3.Dot(rail.position, rail.forward) - Vector3.Dot(transform.position, rail.forward);


        if (dontMove == false)
        {
            // Pace correction: 0.5% faster when the rail pivot is more than 1 unit ahead, 1%
            // slower below that, and unchanged only at exactly 1. At speed 20 and a 0.02 s frame,
            // the steps are 0.402, 0.396 and 0.4 units.
            if (mDyx > 1)
                transform.position = transform.position + direction_ * +1.005f * Time.deltaTime;
            else if (mDyx < 1)
                transform.position = transform.position + direction_ * +0.990f * Time.deltaTime;
            else
                transform.position = transform.position + direction_ * Time.deltaTime;

            //Choque con obstáculo
            float dyx = Vector3.Dot(collision_Node.position, rail.forward) - Vector3.Dot(transform.position, rail.forward);

            // During the grace frames the obstacle branch is skipped, so choque keeps its previous
            // value.
            if (choque_camara < 60)
                choque_camara += 1;
            else if (dyx < -1)  //comprobar aquí que no esté atravesando la valla
            {
                // Pushback grows linearly with consecutive blocked frames: with choque 10 and
                // speed 20, it pulls back 0.006 * 10 * 20 = 1.2 units per second against forward
                // motion of about 20.
                choque += 1;
                transform.position = transform.position - direction_ * 0.006f * choque * Time.deltaTime;
            }
            else
                choque = 0;

            // Includes both the forward step and any pushback this frame.
            Vector3 diff = transform.position - last_Position; //Da un vector de 0s cuando está parado
            // Uses the magnitude, so backward motion from pushback also adds to the total and to
            // the distance missions.
            distanceRunned += diff.magnitude;

            // Negative when the frame's net movement points against the camera's facing, for
            // example when pushback exceeds the forward step.
            float alignment = Vector3.Dot(diff, transform.forward);

            // && binds tighter than ||, so this reads as (grace over and node more than 5 units
            // behind) or (moving backwards).
            if (choque_camara >= 60 && dyx < -5 || alignment < 0)
            {
                // A crash is only triggered while the controller's speed is under 8 units per
                // second (64 as a squared magnitude); Update may start the coroutine on many
                // frames, and its counter admits only the first.
                if (controller.velocity.sqrMagnitude < 8 * 8)
                {
                    StartCoroutine(ChoqueAndReset());
                }

            }



            // The camera turns only toward directions less than 90 degrees from its current
            // facing, so overshooting a waypoint cannot flip it around in one frame.
            retu = Vector3.Dot(transform.forward, direction_.normalized) > 0;

            if (retu)
                transform.forward = direction_;

            //ATENCIÓN!!!!!!!!!!!AQUÍ CONTROLAR COLISIÓN E ИIVEL DE CAÍDA
            if (controller.velocity.y < -50)
            {
                StartCoroutine(ChoqueAndReset());
            }

        }
        else
        {
            // While stopped, the camera still turns toward the next waypoint but does not move.
            transform.forward = direction_;
        }

    }

    /// <summary>
    /// Left-pads the text form of number with zeros up to length, as in (7, 3) to "007"; text
    /// already at least that long, such as "1234", is returned unchanged.
    /// </summary>
    public virtual string number_zeros(System.Object number, int length)
    {
        // Concatenating a null number gives an empty string, which pads to "000" for length 3.
        string tmpString = string.Empty + number;
        while (tmpString.Length < length)
        {
            tmpString = "0" + tmpString;
        }
        return tmpString;
    }


    public virtual void resetScene() { }

    public virtual void cepoBrivolio() { }

    public virtual IEnumerator ChoqueAndReset()
    {
        // A crash animation already playing means a crash is in progress, so this call ends
        // without touching the counter.
        if (mainCamAnim.isPlaying) yield break;
        choque_and_reset++;
        // Every call raises the counter, but only the first proceeds; the rest end here until the
        // extra-life path resets it to 0.
        if (choque_and_reset > 1) yield break;

        // Marks the crash on the runner; missions 31 and 44 read this flag.
        foxRunner.placaje = true;
        // The exclamation object is hidden here and shown again only on the extra-life path.
        GameObject exclamationGO = GameObject.FindWithTag("excl01");
        exclamationGO.SetActiveRecursively(false);

        // If movement was already stopped when the crash arrives, the else branch goes straight to
        // the die window without sounds or animation.
        if (dontMove == false)
        {
            crackedScreenSound.Play();
            if (foxRunner.isChoqueMalo1 || foxRunner.isChoqueMalo2 || foxRunner.isChoqueMalo3)
                ouchMalos.Play();

            // Freezes Update movement while the crash animation plays.
            dontMove = true;
            mainCamAnim.Play("cameraChoque");
            while (mainCamAnim.isPlaying) yield return null;

            // Shows the extra-life prompt only after the crash animation ends.
            extralife.gameObject.SetActiveRecursively(true);
            yield return null;

            // Nearly freezes scaled time; the wait below uses realtimeSinceStartup because scaled
            // time barely moves. It lasts up to 3 real seconds, or until extra becomes nonzero.
            Time.timeScale = 1e-06f;
            float seconds2 = Time.realtimeSinceStartup;
            float seconds1 = Time.realtimeSinceStartup;
            while (seconds2 - seconds1 < 3f && extra == 0)
            {
                yield return null;
                seconds2 = Time.realtimeSinceStartup;
            }
            // Restores normal speed whichever way the wait ended; the two frames that follow let
            // it take effect before branching.
            Time.timeScale = 1;
            yield return null;
            yield return null;

            // Extra-life path: extra goes to 2 so it is not taken again, flags are cleared, the
            // runner resumes with the phantom state set up, and mMision09complete is set for
            // mission 9.
            if (extra == 1)
            {
                extra++;
                extralife.gameObject.SetActiveRecursively(false);
                exclamationGO.SetActiveRecursively(true);
                mMision09complete = true;
                dontMove = false;
                foxRunner.placaje = false;
                foxRunner.placajeFOV = false;
                foxRunner.extralife = true;
                foxRunner.setUpFantasma();
                foxRunner.isChoqueMalo1 = false;
                foxRunner.isChoqueMalo2 = false;
                foxRunner.isChoqueMalo3 = false;
                // Gravity is set to 30 as part of resuming.
                foxRunner.gravity = 30;

                // When the crash happened in a hole, the collision node is lifted back to rail
                // height and every disabled control is re-enabled.
                if (foxRunner.inHueco)
                {
                    Vector3 nodePosition = collision_Node.position;
                    nodePosition.y = rail.position.y;
                    collision_Node.position = nodePosition;
                    foxRunner.inHueco = false;
                    foxRunner.invalidateControlls = false;
                    foxRunner.invalidateSalto = false;
                    foxRunner.invalidateAgacho = false;
                    foxRunner.invalidateBoost = false;
                }

                // Waits five seconds of scaled time before removing the phantom state. The counter
                // is reset only afterwards, so crashes during those five seconds are ignored.
                yield return new WaitForSeconds(5);
                foxRunner.StartCoroutine(foxRunner.setDownFantasma());
                choque_and_reset = 0;
                yield break;
            }

            // With pinatas left, the pinata sequence starts instead of the die window; dontMove
            // stays true and the reentry counter is not reset on this path.
            if (numPinatas != 0)
            {
                mPinata.SetActiveRecursively(true);
                mPinataScript.StartCoroutine(mPinataScript.cStart());
            }
            else
            {
                // With no pinatas, the run ends: the prompt is hidden, the die window starts and
                // Update is stopped.
                extralife.gameObject.SetActiveRecursively(false);
                crackedScreen.SetActiveRecursively(true);
                ((DieWindow)crackedScreen.GetComponent(typeof(DieWindow))).StartCoroutine(((DieWindow)crackedScreen.GetComponent(typeof(DieWindow))).customStart());
                dontUpdate = true;
                while (mainCamAnim.isPlaying) yield return null;
            }
        }
        else
        {
            // Movement was already stopped when the crash arrived: show the die window and stop
            // Update.
            crackedScreen.SetActiveRecursively(true);
            ((DieWindow)crackedScreen.GetComponent(typeof(DieWindow))).StartCoroutine(((DieWindow)crackedScreen.GetComponent(typeof(DieWindow))).customStart());
            dontUpdate = true;
        }
    }

    /// <summary>
    /// Ends the run directly with the die window, skipping the crash animation, sounds and
    /// extra-life wait.
    /// </summary>
    public virtual void dieWin()
    {
        crackedScreen.SetActiveRecursively(true);
        ((DieWindow)crackedScreen.GetComponent(typeof(DieWindow))).StartCoroutine(((DieWindow)crackedScreen.GetComponent(typeof(DieWindow))).customStart());
        dontUpdate = true;
    }

    /// <summary>
    /// Moves the enemy group backwards along its own forward axis until its local z reaches -2.2,
    /// then hides the whole group. The base speed is 0.6 units per second, or 1.32 while the runner
    /// is turbing.
    /// </summary>
    public virtual IEnumerator alejaMalos()
    {
        foxRunner.invalidateBoost = false;
        float speed_malos;
        // The multiplier is re-read every frame, so a turbo that starts or stops midway changes
        // the speed immediately.
        float turbo = 1;
        speed_malos = 0.6f;

        // Nothing is moved when no MalosP-tagged object was found in Start.
        if (malos)
        {
            while (malos.transform.localPosition.z > -2.2f)
            {
                if (foxRunner.turbing)
                    turbo = 2.2f;
                else
                    turbo = 1;
                malos.transform.position = malos.transform.position + malos.transform.forward * (-1) * Time.deltaTime * speed_malos * turbo;
                yield return null;
            }
            // Deactivates every descendant and the root; the next frame reactivates only the root,
            // leaving the children hidden.
            desactivateChilds(malos.transform);
            yield return null;
            malos.transform.gameObject.active = true;
        }
    }

    /// <summary>
    /// Moves the enemy group forward at 0.2 units per second until its local z reaches -0.2. If
    /// forward movement maps directly onto local z, the trip from -2.2 takes 2 / 0.2 = 10 seconds.
    /// </summary>
    public virtual IEnumerator acercaMalos()
    {
        while (malos.transform.localPosition.z < -0.2f)
        {
            malos.transform.position = malos.transform.position + malos.transform.forward * Time.deltaTime * 0.2f;
            yield return null;
        }
    }

    /// <summary>
    /// Depth-first: deactivates every descendant before the node itself, so the whole subtree ends
    /// up inactive.
    /// </summary>
    public virtual void desactivateChilds(Transform parent)
    {
        foreach (Transform child in parent)
        {
            // Skips child entries that test as false.
            if (child)
                desactivateChilds(child);
        }
        parent.gameObject.active = false;
    }
}
