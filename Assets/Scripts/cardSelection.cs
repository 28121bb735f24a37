/*
 * Runs one level of a card-matching round. When cardGenerator.game_ready is raised, gameLoop
 * raycasts mouse clicks onto cards. revealCardOne and revealCardTwo flip a pair, then score it or
 * hide it, while TimerTick counts timeLeft down. The level ends in gameWon when
 * cardGenerator.cardsLeft reaches 0, or in gameLost when timeLeft reaches 0. Both cancel the
 * timer, set gameplay to 0 and save progress to PlayerPrefs, then either fade and hand back to
 * cardGenerator through _levelComplite and first_int, or show a stage, win or game over screen and
 * load another scene. Update draws the HUD from cardGenerator's static fields and handles the
 * pause menu, which Pause_Game and OnApplicationFocus open by setting Time.timeScale to 0.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class cardSelection : MonoBehaviour
{
    /// <summary>
    /// 1 while a level is being played and 0 otherwise. gameLoop runs only while it is 1, and
    /// revealCardOne and revealCardTwo skip their final rotation once it drops to 0. Being static,
    /// it keeps its value across scene loads.
    /// </summary>
    public static int gameplay;
    /// <summary>
    /// True from Awake until the final win or game over. While it is true, losing focus opens the
    /// pause menu.
    /// </summary>
    bool isPlaying;

    /// <summary>
    /// The life-lost and game-over fades drive the alpha of these two materials. loadm1 goes up to
    /// 1 and loadm2 is capped at 0.3.
    /// </summary>
    public Material loadm1;
    public Material loadm2;

    public Camera _MainCamera;
    public Camera _GUICamera;

    /// <summary>
    /// Its shared material gets one of four materials at random, and its texture offset is moved to
    /// animate it. Because sharedMaterial is changed, every renderer using that material sees the
    /// change.
    /// </summary>
    public GameObject AnimCat;
    public Material AnimCatMaterial1;
    public Material AnimCatMaterial2;
    public Material AnimCatMaterial3;
    public Material AnimCatMaterial4;

    private RaycastHit hit = new RaycastHit();

    /// <summary>
    /// Called once per second by the InvokeRepeating in gameLoop. Invoke timing follows
    /// Time.timeScale, so the countdown stops while the game is paused.
    /// </summary>
    public void TimerTick()
    {
        timeLeft--;
    }

    private int allcats_count;

    public GameObject particlePoof;

    public AudioSource matchSound;
    public AudioSource matchSound2;

    public AudioSource cardFlipUp;
    public AudioSource click;

    public AudioSource NoMatch1;
    public AudioSource NoMatch2;
    public AudioSource NoMatch3;
    public AudioSource NoMatch4;
    public AudioSource NoMatch5;
    public AudioSource NoMatch6;
    public AudioSource NoMatchNO;
    int NoMatchSound;

    public TextMesh timeGUI;
    public TextMesh timeGUI_Shadow;

    public TextMesh scoreGUI;
    public TextMesh scoreGUI_Shadow;

    public TextMesh scoreGUIX;
    public TextMesh scoreGUI_ShadowX;

    public TextMesh LevelGUI;
    public TextMesh LevelGUI_Shadow;

    public TextMesh LivesGUI;
    public TextMesh LivesGUI_Shadow;

    public GameObject allcats1;
    public GameObject allcats2;
    public GameObject allcats3;
    public GameObject allcats4;
    public GameObject allcats5;
    public GameObject allcats6;
    public GameObject allcats7;
    
    /// <summary>
    /// The first and second card of the current pair. gameLoop treats a click as a first card only
    /// when matchOne is null, and both go back to null after each compared pair.
    /// </summary>
    public GameObject matchOne = null;
    public GameObject matchTwo = null;

    /// <summary>
    /// Score multiplier. A match raises it by 1, a mismatch halves it, and gameWon resets it to 1
    /// and saves it for the next Awake.
    /// </summary>
    public int increaceScore;
    /// <summary>
    /// Counts matches in a row. It rises on each match and is set to 0 on a mismatch or a won
    /// level.
    /// </summary>
    int increaceScoreACH = 1;

    public GameObject GameOverGroup;
    public GameObject GameWinGroup;
    
    public GameObject BG_loading;
    public GameObject BG_Stage_Win;

    public TextMesh BG_Stage_Win_Text;
    public TextMesh BG_Stage_Win_Text_Shadow;

    public TextMesh GameOver_FinalScore;
    public TextMesh GameOver_FinalScore_Shadow;

    public TextMesh Game_Win_FinalScore;
    public TextMesh Game_Win_FinalScore_Shadow;

    private GameObject thisShadowPlaneOne;
    private GameObject thisShadowPlaneTwo;
    private GameObject checkother;
    int first_int2;

    public GameObject Text_Play_Win;
    public TextMesh Text_Cool;
    public TextMesh Text_Cool_Shadow;

    public Font Text_Play_Win_Font;
    public Font Text_Play_Win_Font_Shadow;

    public GameObject Text_Play_Fol;
    public GameObject Text_Play_Fol_Timeleft;

    public TextMesh Text_Fol;
    public TextMesh Text_Fol_Shadow;

    public Font Text_Play_Fol_Font;
    public Font Text_Play_Fol_Font_Shadow;

    public static string TimeConvert;
    public static string ScoreConvert;

    int random_txt;
    public string[] coolTextString;

    public GameObject Pause_GameObj;
    public GameObject Pause_Game_main_menu;
    public GameObject Pause_Game_resume;

    public GUITexture pause_button;

    ArrayList entries = new ArrayList();
    int maxEntryCount = 6;
    int maxNameLength = 10;

    /// <summary>
    /// Seconds left on the level clock. gameLost and the win and life-lost fades reload it from the
    /// "timeLeft" PlayerPrefs key. It can pass below 0 because gameLoop does not check it while it
    /// waits on revealCardTwo.
    /// </summary>
    public static int timeLeft;
    
    public GameObject BG_Music;
    public GameObject BG_Music2;
    public GameObject BG_MusicGameOver;
    /// <summary>
    /// 1 means music is on. Read from PlayerPrefs in Awake.
    /// </summary>
    int MUSIC_on;
    int MUSIC_onRand;

    int countmessage;

    public GameObject difficulty_left;
    public GameObject difficulty_right;

    public Texture2D difficulty_left1;
    public Texture2D difficulty_left2;
    public Texture2D difficulty_left3;

    public Texture2D difficulty_right1;
    public Texture2D difficulty_right2;
    public Texture2D difficulty_right3;

    private int randcat;

    /// <summary>
    /// Runs before Start. It keeps the game running without focus, picks the cat material, and
    /// loads the music switch and the saved multiplier from PlayerPrefs.
    /// </summary>
    void Awake()
    {
        isPlaying = true;
        Application.runInBackground = true;
        Resources.UnloadUnusedAssets();

        ChangeAnimCat();

        MUSIC_on = PlayerPrefs.GetInt("MUSIC_on");
        increaceScore = PlayerPrefs.GetInt("increaceScore");

        // gameWon picks one of these at random with Range(0, 6), so the array length and that
        // range must stay equal.
        coolTextString = new string[6];
        coolTextString[0] = "Nice!";
        coolTextString[1] = "Too easy!";
        coolTextString[2] = "Awesome!";
        coolTextString[3] = "That rocks!";
        coolTextString[4] = "Cool!";
        coolTextString[5] = "Well done!";
    }

#region ------- АНИМАЦИЯ КОТА --------

    /// <summary>
    /// Random.Range with int arguments excludes its maximum, so randcat is 0 to 3 and each of the
    /// four materials has a 1/4 chance.
    /// </summary>
    public void ChangeAnimCat()
    {
        randcat = UnityEngine.Random.Range(0, 4);
         if (randcat == 0) { AnimCat.renderer.sharedMaterial = AnimCatMaterial1; }
         else if (randcat == 1) { AnimCat.renderer.sharedMaterial = AnimCatMaterial2; }
         else if (randcat == 2) { AnimCat.renderer.sharedMaterial = AnimCatMaterial3; }
         else if (randcat == 3) { AnimCat.renderer.sharedMaterial = AnimCatMaterial4; }

         else { AnimCat.renderer.sharedMaterial = AnimCatMaterial4; }
    }

    private int pausecheck;

    /// <summary>
    /// Set true when focus is lost during play, and false on any other focus change.
    /// </summary>
    public static bool inPause;

#endregion ------- АНИМАЦИЯ КОТА --------

    void Start()
    {
        // Turns the main camera back on; Pause_Game and the stage win screen turn it off.
        _MainCamera.camera.enabled = true; 
        
        // A horizontal texture scale of 0.5 shows half of the texture. CatAnimation switches the x
        // offset between 0.5 and 1 and always ends back at 1, the frame set here.
        AnimCat.renderer.sharedMaterial.SetTextureOffset("_MainTex", new Vector2(1f, 1f));
        AnimCat.renderer.sharedMaterial.SetTextureScale("_MainTex", new Vector2(0.5f, 1f));

        // Range(0, 2) yields 0 or 1, so each of the two tracks is started with equal chance.
        if (MUSIC_on == 1)
        {
            MUSIC_onRand = UnityEngine.Random.Range(0, 2);
            if (MUSIC_onRand == 0)
            {
                BG_Music.active = true;
            }
            else { BG_Music2.active = true; }
        }

        // Difficulty 1, 2 or 3 picks the matching pair of side textures; any other value leaves
        // them unchanged. renderer.material gives a per-renderer copy, unlike the sharedMaterial
        // used for the cat.
        if (cardGenerator.difnumber == 1)
        {
            difficulty_left.renderer.material.mainTexture = difficulty_left1;
            difficulty_right.renderer.material.mainTexture = difficulty_right1;
        }
        else if (cardGenerator.difnumber == 2)
        {
            difficulty_left.renderer.material.mainTexture = difficulty_left2;
            difficulty_right.renderer.material.mainTexture = difficulty_right2;
        }
        else if (cardGenerator.difnumber == 3)
        {
            difficulty_left.renderer.material.mainTexture = difficulty_left3;
            difficulty_right.renderer.material.mainTexture = difficulty_right3;
        }
    }

    /// <summary>
    /// Switches the cat between its two frames three times, 0.1 s apart, about 0.3 s in all. It is
    /// started on each match and is not awaited.
    /// </summary>
    public IEnumerator CatAnimation()
    {
        AnimCat.renderer.sharedMaterial.SetTextureOffset("_MainTex", new Vector2(0.5f,  1f));
        AnimCat.renderer.sharedMaterial.SetTextureScale("_MainTex", new Vector2(0.5f, 1f));

        yield return new WaitForSeconds(0.1f);

        AnimCat.renderer.sharedMaterial.SetTextureOffset("_MainTex", new Vector2(1f, 1f));
        AnimCat.renderer.sharedMaterial.SetTextureScale("_MainTex", new Vector2(0.5f, 1f));

        yield return new WaitForSeconds(0.1f);

        AnimCat.renderer.sharedMaterial.SetTextureOffset("_MainTex", new Vector2(0.5f, 1f));
        AnimCat.renderer.sharedMaterial.SetTextureScale("_MainTex", new Vector2(0.5f, 1f));

        yield return new WaitForSeconds(0.1f);

        AnimCat.renderer.sharedMaterial.SetTextureOffset("_MainTex", new Vector2(1f, 1f));
        AnimCat.renderer.sharedMaterial.SetTextureScale("_MainTex", new Vector2(0.5f, 1f));
    }

    /// <summary>
    /// Truncates to whole seconds and prints minutes and seconds with two digits each. For example,
    /// 125.7 gives 125, then 2 and 5, so "02:05". Minutes are not wrapped, so 6000 gives "100:00".
    /// </summary>
    public virtual string FormatTime(float time)
    {
        int i = (int)time;
        int minutes = i / 60;//Вывод минут
        int seconds = i%60;//Вывод остатка в секундах
        
        return (string.Format("{0:00}:{1:00}", minutes, seconds));
    }

#region -------- GUI -----------------

    /// <summary>
    /// Runs every frame. It handles clicks on the pause menu, redraws the HUD and reacts to the two
    /// flags cardGenerator raises.
    /// </summary>
    void Update()
    {
        if (Input.GetMouseButtonUp(0))
        {
            // Pause buttons are hit-tested through the GUI camera, while cards go through
            // Camera.main.
            Ray ray = _GUICamera.ScreenPointToRay(Input.mousePosition);
            // Update keeps running when timeScale is 0, which is why the pause menu buttons are
            // handled here rather than in gameLoop.
            if (Physics.Raycast(ray.origin, ray.direction * 25, out hit))
                if (hit.transform.name == "pause_button")
                { Pause_Game(); }
            else if (hit.transform.name == "Pause_Game_main_menu")
            {
                // Setting gameplay to 0 ends gameLoop's while loop and stops revealCardOne and
                // revealCardTwo from rotating cards; CancelInvoke below stops TimerTick.
                gameplay = 0;
                // timeScale and AudioListener.pause are global and persist across scene loads, so
                // they must be reset before leaving.
                Time.timeScale = 1;
                AudioListener.pause = false;
                CancelInvoke();

                Pause_GameObj.SetActiveRecursively(false);

                // Only level, stage and lives are saved on this path; the score is not written
                // here.
                PlayerPrefs.SetInt("level_n", cardGenerator.level_n);
                PlayerPrefs.SetInt("stage_n", cardGenerator.stage_n);
                PlayerPrefs.SetInt("Lives", cardGenerator.Lives);

                // Removes the card group held in cardGenerator.GroupCardClone before the scene
                // changes.
                UnityEngine.Object.Destroy(cardGenerator.GroupCardClone);

                BG_loading.SetActiveRecursively(true);

                BG_Music.active = false;
                BG_Music2.active = false;

                Application.LoadLevel("StartGame");
            }
            else if (hit.transform.name == "Pause_Game_resume")
            {
                // Resume undoes each step of Pause_Game: timeScale, the menu, the main camera and
                // audio.
                Time.timeScale = 1;
                Pause_GameObj.SetActiveRecursively(false);

                _MainCamera.camera.enabled = true;
                AudioListener.pause = false;

                pausecheck = 0;
            }
        }

        // The HUD is redrawn only during play and while level_n is below 6.
        if (cardGenerator.level_n < 6 && gameplay == 1)
        {
            TimeConvert = FormatTime(timeLeft);

            timeGUI.text = string.Empty + TimeConvert;
            timeGUI_Shadow.text = string.Empty + TimeConvert;

            // f is the fraction of the current second. With under 10 seconds left, the clock is
            // blanked in the first half of each second and shown in the second half: Time.time
            // 12.3 hides it and 12.7 shows it.
            float f = Mathf.Repeat(Time.time, 1);
            if (timeLeft < 10 && f < 0.5) 
            { 
                timeGUI.text = string.Empty;
                timeGUI_Shadow.text = string.Empty;
            }

            // N0 prints the whole number with the current culture's group separators, e.g. 48300
            // as "48,300" under en-US.
            scoreGUI.text = string.Empty + cardGenerator.score.ToString("N0");
            scoreGUI_Shadow.text = string.Empty + cardGenerator.score.ToString("N0");

            scoreGUIX.text = string.Empty + increaceScore.ToString("N0") + "x";
            scoreGUI_ShadowX.text = string.Empty + increaceScore.ToString("N0") + "x";

            LevelGUI.text = string.Empty + cardGenerator.stage_n + "-" + cardGenerator.level_n;
            LevelGUI_Shadow.text = string.Empty + cardGenerator.stage_n + "-" + cardGenerator.level_n;


            LivesGUI.text = string.Empty + cardGenerator.Lives;
            LivesGUI_Shadow.text = string.Empty + cardGenerator.Lives;
        }

        // cat_ready is cleared at once so the new cat is picked only once per raise. The offset
        // reset puts it back on its resting frame.
        if (cardGenerator.cat_ready == 1)
        {
            cardGenerator.cat_ready = 0;

            ChangeAnimCat();
            AnimCat.renderer.sharedMaterial.SetTextureOffset("_MainTex", new Vector2(1f, 1f));
            AnimCat.renderer.sharedMaterial.SetTextureScale("_MainTex", new Vector2(0.5f, 1f));
        }

        // Each time this flag is raised, one more gameLoop starts. It must be set only once per
        // level.
        if (cardGenerator.game_ready == 1)
        {
            cardGenerator.game_ready = 0;
            gameplay = 1;

            StartCoroutine(gameLoop());
        }
    }

#endregion -------- GUI -----------------

    /// <summary>
    /// Opens the pause menu and freezes the game. Time.timeScale 0 stops TimerTick and
    /// WaitForSeconds, and gameLoop ignores card clicks until timeScale is 1 again. Only the resume
    /// and main menu buttons in Update undo it.
    /// </summary>
    public virtual void Pause_Game()
    {
        Resources.UnloadUnusedAssets();
        
        Pause_GameObj.SetActiveRecursively(true);

         _MainCamera.camera.enabled = false;
        AudioListener.pause = true;
        
        Time.timeScale = 0;
    }


    public IEnumerator gameLoop()
    {
        // The first tick comes after 1 s and then one comes every second. Every path that leaves
        // play (gameWon, gameLost, main menu) calls CancelInvoke. Each gameLoop run adds another
        // repeating invoke, so without that cancel the clock would lose two or more seconds per
        // tick.
        InvokeRepeating("TimerTick", 1, 1);
        // Polls the mouse every frame, and holding the button counts too. After a first card is
        // revealed, staying on it calls revealCardTwo on that same card each frame, which returns
        // at once because matchOne equals matchTwo.
        while (gameplay == 1)
        {
             if (Input.GetMouseButtonDown(0) || Input.GetMouseButton(0))
                 if (Time.timeScale == 1)
                 {
                        // ray.direction * 25 only scales the direction; this Physics.Raycast
                        // overload has no distance limit.
                        Ray ray = Camera.main.ScreenPointToRay(Input.mousePosition);
                        if (Physics.Raycast(ray.origin, ray.direction * 25, out hit))
                        {
                            if (!matchOne)
                            {
                                // Not awaited. revealCardOne sets matchOne before its first yield,
                                // so the next click already counts as the second card while the
                                // first is still animating.
                                StartCoroutine(revealCardOne());
                            }
                            else
                            {
                                // Awaited, so no clicks are read and timeLeft is not checked until
                                // the pair has been compared.
                                yield return StartCoroutine(revealCardTwo());

                                if (cardGenerator.cardsLeft == 0)
                                {
                                    // gameWon sets gameplay to 0 at once, which stops Update's HUD
                                    // redraw, so the final score and multiplier are written here
                                    // first.
                                    scoreGUI.text = string.Empty + cardGenerator.score.ToString("N0");
                                    scoreGUI_Shadow.text = string.Empty + cardGenerator.score.ToString("N0");

                                    scoreGUIX.text = string.Empty + increaceScore.ToString("N0") + "x";
                                    scoreGUI_ShadowX.text = string.Empty + increaceScore.ToString("N0") + "x";

                                    StartCoroutine(gameWon());
                                    break;
                                }
                            }
                        }
                    }

            // Checked every frame outside a pair comparison; 0 or below ends the level through
            // gameLost.
            if (timeLeft <= 0)
            {
                StartCoroutine(gameLost());
                break;
            }
            yield return null;
        }

    }

    public IEnumerator revealCardOne()
    {
        // Reads the hit stored by the raycast in gameLoop. It is read before the first yield, so
        // later raycasts cannot change which card this is.
        matchOne = hit.transform.gameObject;
        matchOne.animation.Play("reveal");
        
        if (cardGenerator.SFX_on == 1) cardFlipUp.Play();

        // Waits for the reveal clip's length, then, if the level is still on, sets the rotation to
        // Euler (0, 0, 180). Assigning eulerAngles replaces all three axes, so the card ends in
        // the same pose however the clip left it.
        yield return new WaitForSeconds(matchOne.animation["reveal"].length);

        if (gameplay == 1)
        {
            Vector3 axis = new Vector3(0, 0, 180);
            Quaternion quatInit = matchOne.transform.rotation;

            quatInit.eulerAngles = axis;

            matchOne.transform.rotation = quatInit;
        }
    }

    /// <summary>
    /// Takes the newly hit card as matchTwo, flips it and compares the two cards by GameObject
    /// name. The same name scores and removes both cards; a different name flips both back. It ends
    /// by clearing both fields, except when the same card was hit twice.
    /// </summary>
    public IEnumerator revealCardTwo()
    {
        matchTwo = hit.transform.gameObject;

        // Returns without clearing matchOne and matchTwo, so the first card stays selected and a
        // click on a different card still counts as the second.
        if (matchOne == matchTwo) yield break;

        matchTwo.animation.Play("reveal");

        // hit is read before the yield, so this waits for the length of the hit card's default
        // clip, not necessarily its reveal clip.
        yield return new WaitForSeconds(hit.transform.gameObject.animation.clip.length);
        
        if (gameplay == 1)
        {
            Vector3 axis = new Vector3(0, 0, 180);
            Quaternion quatInit = matchTwo.transform.rotation;

            quatInit.eulerAngles = axis;

            matchTwo.transform.rotation = quatInit;
        }

        // Cards pair up by GameObject name, so the two cards of a pair must share a name that no
        // other card has.
        if (matchOne.name == matchTwo.name)
        {
            yield return new WaitForSeconds(0.5f);

            StartCoroutine(CatAnimation());

            // Points are 8050 × multiplier × difficulty: difnumber 2 with increaceScore 3 adds
            // 48300. The multiplier rises only after scoring, and any other difnumber adds
            // nothing.
            if (cardGenerator.difnumber == 1) cardGenerator.score = cardGenerator.score + 8050 * increaceScore;
            else if (cardGenerator.difnumber == 2) cardGenerator.score = cardGenerator.score + 8050 * increaceScore * 2;
            else if (cardGenerator.difnumber == 3) cardGenerator.score = cardGenerator.score + 8050 * increaceScore * 3;

            increaceScore ++;
            increaceScoreACH++;

            GameObject poofOne = (GameObject)Instantiate(particlePoof, matchOne.transform.position, Quaternion.identity);
            GameObject poofTwo = (GameObject)Instantiate(particlePoof, matchTwo.transform.position, Quaternion.identity);

            if (cardGenerator.SFX_on == 1)
            {
                 // Range(1, 7) yields 1 to 6, so one of six clips plays, each with a 1/6 chance.
                 NoMatchSound = UnityEngine.Random.Range(1, 7);
                 if (NoMatchSound == 1) NoMatch1.Play();
                 else if (NoMatchSound == 2) NoMatch2.Play();
                 else if (NoMatchSound == 3) NoMatch3.Play();
                 else if (NoMatchSound == 4) NoMatch4.Play();
                 else if (NoMatchSound == 5) NoMatch6.Play();
                 else NoMatch5.Play();
            }

            // Destroy takes effect at the end of the frame, so the name check below still reads
            // both cards in this frame, finds them equal and skips.
            UnityEngine.Object.Destroy(matchOne);
            UnityEngine.Object.Destroy(matchTwo);

            // Each particle effect is removed 1 s after it is spawned.
            UnityEngine.Object.Destroy(poofOne, 1f);
            UnityEngine.Object.Destroy(poofTwo, 1f);

            // When this reaches 0, gameLoop calls gameWon.
            cardGenerator.cardsLeft -= 2;
        }

        // Halving uses integer division and never drops below 1: 5 becomes 2, 3 becomes 1, and 1
        // gives 0, which is raised back to 1.
        if (matchOne.name != matchTwo.name)
        {
            increaceScoreACH = 0;

            increaceScore = increaceScore/2;
            if(increaceScore < 2) increaceScore = 1;

            // Both cards stay face up for 0.25 s before the hide clip plays.
            yield return new WaitForSeconds(0.25f);

            matchOne.animation.Play("hide");
            matchTwo.animation.Play("hide");

            if(cardGenerator.SFX_on == 1) NoMatchNO.Play();
        }


        // Clearing both lets gameLoop treat the next click as a new first card.
        matchOne = null;
        matchTwo = null;
    }

#region -------- ОКНО "WIN" И "LOSE" -----------------

    /// <summary>
    /// Color is a struct, so it is copied, its alpha is changed and the copy is written back;
    /// material.color.a cannot be assigned directly.
    /// </summary>
    private static void SetAlpha(Material material, float alpha)
    {
        Color color = material.color;
        color.a = alpha;
        material.color = color;
    }

    /// <summary>
    /// Shows the level win text and raises both font materials' alpha by 0.1 per frame up to 1,
    /// about ten frames. It holds 1 s, fades back to 0 and hides the text, then raises
    /// cardGenerator's flags and restores timeLeft for the next level.
    /// </summary>
    public IEnumerator FadeWinTextSequence()
    {
        Text_Play_Win.SetActiveRecursively(true);
        SetAlpha(Text_Play_Win_Font.material, 0);
        SetAlpha(Text_Play_Win_Font_Shadow.material, 0);
        while (Text_Play_Win_Font.material.color.a < 1)
        {
            SetAlpha(Text_Play_Win_Font.material, Text_Play_Win_Font.material.color.a + 0.1F);
            SetAlpha(Text_Play_Win_Font_Shadow.material, Text_Play_Win_Font_Shadow.material.color.a + 0.1F);
            // Adding 0.1 repeatedly in floating point may not land exactly on 1, so the value is
            // clamped to 1 here.
            if (Text_Play_Win_Font.material.color.a >= 1)
            {
                SetAlpha(Text_Play_Win_Font.material, 1);
                SetAlpha(Text_Play_Win_Font_Shadow.material, 1);
                break;
            }
            yield return null;
        }

        yield return new WaitForSeconds(1);

        while (Text_Play_Win_Font.material.color.a > 0)
        {
            SetAlpha(Text_Play_Win_Font.material, Text_Play_Win_Font.material.color.a - 0.1F);
            SetAlpha(Text_Play_Win_Font_Shadow.material, Text_Play_Win_Font_Shadow.material.color.a - 0.1F);
            if (Text_Play_Win_Font.material.color.a <= 0)
            {
                SetAlpha(Text_Play_Win_Font.material, 0);
                SetAlpha(Text_Play_Win_Font_Shadow.material, 0);

                Text_Play_Win.SetActiveRecursively(false);

                first_int2 = 2;
                break;
            }
            yield return null;
        }

        // Hands control back through cardGenerator's static flags only after the fade has
        // finished.
        cardGenerator._levelComplite = 1;
        cardGenerator.first_int = 1;

        timeLeft = PlayerPrefs.GetInt("timeLeft");

    }

    /// <summary>
    /// Same fade-in, hold and fade-out as the win text, but on loadm1 and loadm2 with a 1.5 s hold.
    /// loadm2 rises only while below 0.3, so it tops out there. It ends by raising the same
    /// cardGenerator flags as a won level, with level_n unchanged by gameLost.
    /// </summary>
    public IEnumerator FadeLifeLostSequence()
    {
        SetAlpha(loadm1, 0);
        SetAlpha(loadm2, 0);

        Text_Play_Fol.SetActiveRecursively(true);
        while (loadm1.color.a < 1)
        {
            SetAlpha(loadm1, loadm1.color.a + 0.1F);
            if(loadm2.color.a < 0.3f) SetAlpha(loadm2, loadm2.color.a + 0.1F);

            if (loadm1.color.a >= 1)
            {
                SetAlpha(loadm1, 1);
                SetAlpha(loadm2, 0.3f);
                break;
            }
            yield return null;
        }

        yield return new WaitForSeconds(1.5f);

        while (loadm1.color.a > 0)
        {
            SetAlpha(loadm1, loadm1.color.a - 0.1F);
            // loadm2 starts at 0.3 and falls by the same step as loadm1, so it passes 0 first and
            // goes negative until the clamp below.
            SetAlpha(loadm2, loadm2.color.a - 0.1F);
            if (loadm1.color.a <= 0)
            {
                SetAlpha(loadm1, 0);
                SetAlpha(loadm2, 0);

                Text_Play_Fol.SetActiveRecursively(false);

                    // Once the text is hidden, the two materials are left at 1 and 0.3.
                    SetAlpha(loadm1, 1);
                    SetAlpha(loadm2, 0.3f);
                break;
            }
            yield return null;
        }

        cardGenerator._levelComplite = 1;
        cardGenerator.first_int = 1;

        timeLeft = PlayerPrefs.GetInt("timeLeft");

    }

    /// <summary>
    /// Same fade as FadeLifeLostSequence but on Text_Play_Fol_Timeleft, and it hands nothing back
    /// to cardGenerator. gameLost awaits it before showing the game over screen.
    /// </summary>
    public IEnumerator FadeGameOverSequence()
    {
        SetAlpha(loadm1, 0);
        SetAlpha(loadm2, 0);

        Text_Play_Fol_Timeleft.SetActiveRecursively(true);
        while (loadm1.color.a < 1)
        {
            SetAlpha(loadm1, loadm1.color.a + 0.1F);
            if (loadm2.color.a < 0.3f) SetAlpha(loadm2, loadm2.color.a + 0.1F);

            if (loadm1.color.a >= 1)
            {
                SetAlpha(loadm1, 1);
                SetAlpha(loadm2, 0.3f);
                break;
            }
            yield return null;
        }

        yield return new WaitForSeconds(1.5f);

        while (loadm1.color.a > 0)
        {
            SetAlpha(loadm1, loadm1.color.a - 0.1F);
            SetAlpha(loadm2, loadm2.color.a - 0.1F);

            if (loadm1.color.a <= 0)
            {
                SetAlpha(loadm1, 0);
                SetAlpha(loadm2, 0);

                Text_Play_Fol_Timeleft.SetActiveRecursively(false);

                SetAlpha(loadm1, 1);
                SetAlpha(loadm2, 0.3f);
                break;
            }
            yield return null;
        }
    }

    /// <summary>
    /// Same fade as FadeWinTextSequence without the cardGenerator flags or the timeLeft reset.
    /// gameWon awaits it before the stage screen or the final win screen.
    /// </summary>
    public IEnumerator FadeStageWinSequence()
    {
        Text_Play_Win.SetActiveRecursively(true);

        SetAlpha(Text_Play_Win_Font.material, 0);
        SetAlpha(Text_Play_Win_Font_Shadow.material, 0);
        while (Text_Play_Win_Font.material.color.a < 1)
        {
            SetAlpha(Text_Play_Win_Font.material, Text_Play_Win_Font.material.color.a + 0.1F);
            SetAlpha(Text_Play_Win_Font_Shadow.material, Text_Play_Win_Font_Shadow.material.color.a + 0.1F);
            if (Text_Play_Win_Font.material.color.a >= 1)
            {
                SetAlpha(Text_Play_Win_Font.material, 1);
                SetAlpha(Text_Play_Win_Font_Shadow.material, 1);
                break;
            }
            yield return null;
        }

        yield return new WaitForSeconds(1);

        while (Text_Play_Win_Font.material.color.a > 0)
        {
            SetAlpha(Text_Play_Win_Font.material, Text_Play_Win_Font.material.color.a - 0.1F);
            SetAlpha(Text_Play_Win_Font_Shadow.material, Text_Play_Win_Font_Shadow.material.color.a - 0.1F);
            if (Text_Play_Win_Font.material.color.a <= 0)
            {
                SetAlpha(Text_Play_Win_Font.material, 0);
                SetAlpha(Text_Play_Win_Font_Shadow.material, 0);

                Text_Play_Win.SetActiveRecursively(false);

                first_int2 = 2;
                break;
            }
            yield return null;
        }
    }

#endregion -------- ОКНО "WIN" И "LOSE" -----------------


    /// <summary>
    /// allcats1_func to allcats5_func each turn on a different set of the seven allcats objects for
    /// the stage win screen. gameWon turns all seven off again on the click that leaves it.
    /// </summary>
    public void allcats1_func()
    {
        allcats1.gameObject.active = true;
        allcats5.gameObject.active = true;
        allcats2.gameObject.active = true;

    }

    public void allcats2_func()
    {
        allcats1.gameObject.active = true;
        allcats3.gameObject.active = true;
    }

    public void allcats3_func()
    {
        allcats4.gameObject.active = true;
        allcats5.gameObject.active = true;
    }

    public void allcats4_func()
    {
        allcats6.gameObject.active = true;
        allcats1.gameObject.active = true;
    }

    public void allcats5_func()
    {
        allcats1.gameObject.active = true;

        allcats7.gameObject.active = true;

    }

    /// <summary>
    /// Ends a won level. Each case below is checked in turn on the raised level_n. Below 6, the
    /// next level starts in this scene. Above 5 with stage_n now under 21, the stage screen shows
    /// and Stage1 reloads. Above 5 with stage_n now over 20, the final win shows and ScoreInGame
    /// loads.
    /// </summary>
    public IEnumerator gameWon()
    {
        // Cancelled first so TimerTick cannot lower timeLeft during the fades.
        CancelInvoke();
        Resources.UnloadUnusedAssets();
        
        gameplay = 0;

        cardGenerator.level_n++;

        // The multiplier is reset to 1 and saved, and Awake reads it back, so each level starts at
        // 1x.
        increaceScore = 1;
        increaceScoreACH = 0;

        PlayerPrefs.SetInt("score", cardGenerator.score);
        PlayerPrefs.SetInt("FinalScore", cardGenerator.score);

        PlayerPrefs.SetInt("increaceScore", increaceScore);

        UnityEngine.Object.Destroy(cardGenerator.GroupCardClone);

        random_txt = UnityEngine.Random.Range(0, 6);
        Text_Cool.text = coolTextString[random_txt];
        Text_Cool_Shadow.text = coolTextString[random_txt];

        if (cardGenerator.level_n < 6)
        {
            PlayerPrefs.SetInt("level_n", cardGenerator.level_n);

            StartCoroutine(FadeWinTextSequence());
            // FadeWinTextSequence runs on its own. While level_n is under 6, every check below is
            // false, so this coroutine ends after this yield.
            yield return null;
        }

        // Finishing level 5 moves to the next stage: stage 3 level 5 becomes level 6 here, then
        // stage 4.
        if (cardGenerator.level_n > 5) cardGenerator.stage_n++;

        if (cardGenerator.level_n > 5 && cardGenerator.stage_n < 21)
        {
            cardGenerator.level_n = 1;
            // An extra life per stage, except on difficulty 3.
            if (cardGenerator.difnumber != 3) cardGenerator.Lives++;

            PlayerPrefs.SetInt("level_n", 1);
            PlayerPrefs.SetInt("stage_n", cardGenerator.stage_n);
            PlayerPrefs.SetInt("Lives", cardGenerator.Lives);


            yield return StartCoroutine("FadeStageWinSequence");

            _MainCamera.camera.enabled = false;

            BG_Stage_Win.SetActiveRecursively(true);

            // Range(0, 5) yields 0 to 4; 4 falls to the else and calls allcats5_func.
            allcats_count = UnityEngine.Random.Range(0, 5);
            if (allcats_count == 0) allcats1_func();
            else if (allcats_count == 1) allcats2_func();
            else if (allcats_count == 2) allcats3_func();
            else if (allcats_count == 3) allcats4_func();
            else allcats5_func();

            // stage_n was already raised, so stage_n − 1 is the stage just finished: 3 after
            // moving to 4.
            BG_Stage_Win_Text.text = string.Empty + (cardGenerator.stage_n - 1);
            BG_Stage_Win_Text_Shadow.text = string.Empty + (cardGenerator.stage_n - 1);

            yield return new WaitForSeconds(0.5f);

            while (true)
            {
                // The timeScale check keeps a click on the pause menu from also leaving this
                // screen.
                if (Input.GetMouseButtonUp(0) && (Time.timeScale != 0))
                {
                    BG_Stage_Win.SetActiveRecursively(false);

                    allcats1.gameObject.active = false;
                    allcats2.gameObject.active = false;
                    allcats3.gameObject.active = false;
                    allcats4.gameObject.active = false;
                    allcats5.gameObject.active = false;
                    allcats6.gameObject.active = false;
                    allcats7.gameObject.active = false;

                    BG_loading.SetActiveRecursively(true);

                    BG_Music.active = false;
                    BG_Music2.active = false;

                    // Progress was saved to PlayerPrefs above before this scene load.
                    Application.LoadLevel("Stage1");
                    break;
                }
                yield return null;
            }
        }

        // The last stage was won. FinalScore keeps the score, while score, multiplier, stage,
        // level and lives are reset to 0, 1, 1, 1 and 3.
        if (cardGenerator.level_n > 5 && cardGenerator.stage_n > 20)
        {
            PlayerPrefs.SetInt("FinalScore", cardGenerator.score);
            PlayerPrefs.SetInt("score", 0);

            PlayerPrefs.SetInt("increaceScore", 1);
            PlayerPrefs.SetInt("stage_n", 1);
            PlayerPrefs.SetInt("level_n", 1);
            PlayerPrefs.SetInt("Lives", 3);

            // With isPlaying false, losing focus no longer opens the pause menu over the end
            // screen.
            isPlaying = false;
            Application.runInBackground = false;

            yield return StartCoroutine("FadeStageWinSequence");
            AnimCat.active = false;

            GameWinGroup.SetActiveRecursively(true);
            
            if (MUSIC_on == 1)
            {
                BG_Music.active = false;
                BG_Music2.active = false;

                BG_MusicGameOver.active = true;
            }

            Game_Win_FinalScore.text = string.Empty + cardGenerator.score.ToString("N0");
            Game_Win_FinalScore_Shadow.text = string.Empty + cardGenerator.score.ToString("N0");

            yield return new WaitForSeconds(0.5f);

            while (true)
            {
                if (Input.GetMouseButtonUp(0) && (Time.timeScale != 0))
                {
                    GameWinGroup.SetActiveRecursively(false);
                    BG_loading.SetActiveRecursively(true);

                    BG_MusicGameOver.active = false;
                    Application.LoadLevel("ScoreInGame");
                    break;
                }

                yield return null;
            }

        }
    }

    /// <summary>
    /// Ends a level on timeout. It takes a life, saves score and lives and removes the cards. With
    /// lives left, it plays FadeLifeLostSequence, which hands back to cardGenerator. With none, it
    /// resets saved progress and shows the game over screen until a click loads ScoreInGame.
    /// </summary>
    public IEnumerator gameLost()
    {
        CancelInvoke();
        Resources.UnloadUnusedAssets();
        
        gameplay = 0;

        // timeLeft is restored at once here, and again at the end of FadeLifeLostSequence.
        timeLeft = PlayerPrefs.GetInt("timeLeft");

        cardGenerator.Lives--;

        PlayerPrefs.SetInt("score", cardGenerator.score);
        PlayerPrefs.SetInt("FinalScore", cardGenerator.score);
        PlayerPrefs.SetInt("Lives", cardGenerator.Lives);

        UnityEngine.Object.Destroy(cardGenerator.GroupCardClone);

        // Not awaited; when Lives > 0 nothing else in this coroutine runs.
        if (cardGenerator.Lives > 0) StartCoroutine(FadeLifeLostSequence());

        if (cardGenerator.Lives <= 0)
        {
            isPlaying = false;
            Application.runInBackground = false;

            // score is written as 0 for the next game, while the FinalScore saved above keeps the
            // last score.
            PlayerPrefs.SetInt("score", 0);

            PlayerPrefs.SetInt("increaceScore", 1);
            PlayerPrefs.SetInt("stage_n", 1);
            PlayerPrefs.SetInt("level_n", 1);
            PlayerPrefs.SetInt("Lives", 3);


            yield return StartCoroutine("FadeGameOverSequence");

            GameOverGroup.SetActiveRecursively(true);
            AnimCat.active = false;

            if (MUSIC_on == 1)
            {
                BG_Music.active = false;
                BG_Music2.active = false;

                BG_MusicGameOver.active = true;
            }

            GameOver_FinalScore.text = string.Empty + cardGenerator.score.ToString("N0");
            GameOver_FinalScore_Shadow.text = string.Empty + cardGenerator.score.ToString("N0");

            yield return new WaitForSeconds(0.5f);

            while (true)
            {
                // Unlike the win screens, this click is not filtered by Time.timeScale.
                if (Input.GetMouseButtonUp(0))
                {
                    GameOverGroup.SetActiveRecursively(false);
                    BG_loading.SetActiveRecursively(true);
                    BG_MusicGameOver.active = false;

                    Application.LoadLevel("ScoreInGame");
                    break;
                }
                yield return null;
            }
        }

    }

    /// <summary>
    /// Losing focus during a run opens the pause menu. Regaining focus only clears inPause, so the
    /// game stays paused until the resume button is clicked.
    /// </summary>
    public virtual void OnApplicationFocus(bool hasFocus)
    {
        if (!hasFocus && isPlaying)
        {
            inPause = true;
            Pause_Game();
        }
        else inPause = false;
    }
}
