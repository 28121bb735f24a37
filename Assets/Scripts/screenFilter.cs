/*
 * Picks the screen resolution and texture filtering for a fixed set of menu and in-game materials,
 * and saves the window mode when the game quits. getRatio reads the monitor's current resolution
 * into fields and stores a "screenRatio" flag in PlayerPrefs. The two setResolution methods read
 * that flag and those fields, so getRatio has to run before them. Start turns Update on after two
 * seconds. From then on, Update compares Screen.fullScreen with toogleScreen and switches
 * resolution and filtering whenever the two differ.
 */
using System.Collections;
using UnityEngine;

[System.Serializable]
public partial class screenFilter : MonoBehaviour
{
    public virtual void getRatio()
    {
        targetaspect = 1.3333334f;
        numbWidth = Screen.currentResolution.width;
        numbHeight = Screen.currentResolution.height;
        // The result is compared against 1.34 below. That threshold sits just above 4/3, so exact
        // 4:3 screens and squarer ones such as 5:4 stay under it.
        windowaspect = numbWidth / numbHeight;
        compareaspect = windowaspect / targetaspect;
        // A flag of 1 means the screen is no wider than 4:3 and at least 1024x768. For example,
        // 1280x1024 gives 1, while 800x600 gives 0 because of the size checks. Any screen with a
        // width-to-height ratio of 1.34 or more gives 0.
        if (windowaspect >= 1.34f || numbWidth < 1024 || numbHeight < 768)
        {
            PlayerPrefs.SetInt("screenRatio", 0);
        }
        else
        {
            PlayerPrefs.SetInt("screenRatio", 1);
        }
    }

    public virtual void setResolutionFullScreen()
    {
        // Screens flagged 1 run full screen at a fixed 1024x768. Other screens run full screen at
        // the resolution getRatio read.
        if (PlayerPrefs.GetInt("screenRatio") == 1)
        {
            setMaterialsBilinear();
            // Setting the flag to the new mode makes Update find it equal to Screen.fullScreen on
            // later frames, so the switch is not repeated.
            toogleScreen = true;
            Screen.SetResolution(1024, 768, true);
        }
        else
        {
            setMaterialsBilinear();
            toogleScreen = true;
            // In a checked context, converting a float outside the int range throws
            // OverflowException instead of wrapping.
            checked
            {
                Screen.SetResolution((int)numbWidth, (int)numbHeight, true);
            }
        }
    }

    public virtual void setResolutionWindow()
    {
        // The window is 1024x768 in both branches. Only the filter choice depends on the screen:
        // bilinear when the monitor is smaller than 1024x768, point otherwise.
        if (PlayerPrefs.GetInt("screenRatio") == 1)
        {
            setMaterialsPoint();
            toogleScreen = false;
            Screen.SetResolution(1024, 768, false);
        }
        else
        {
            if (numbWidth < 1024 || numbHeight < 768)
            {
                setMaterialsBilinear();
            }
            else
            {
                setMaterialsPoint();
            }

            toogleScreen = false;
            Screen.SetResolution(1024, 768, false);
        }
    }

    /// <summary>
    /// Changes the filter on each material's main texture object. Anything else that draws with the
    /// same texture gets the new filtering too.
    /// </summary>
    public virtual void setMaterialsBilinear()
    {
        bgingame.mainTexture.filterMode = FilterMode.Bilinear;
        bgmainmenu.mainTexture.filterMode = FilterMode.Bilinear;
        bgmainmenuALL.mainTexture.filterMode = FilterMode.Bilinear;
        bgscores.mainTexture.filterMode = FilterMode.Bilinear;
        buttonclose.mainTexture.filterMode = FilterMode.Bilinear;
        buttonexit.mainTexture.filterMode = FilterMode.Bilinear;
        buttoninfo.mainTexture.filterMode = FilterMode.Bilinear;
        buttoningamepause.mainTexture.filterMode = FilterMode.Bilinear;
        buttonmainmenunew.mainTexture.filterMode = FilterMode.Bilinear;
        buttonnewgame.mainTexture.filterMode = FilterMode.Bilinear;
        buttonplay.mainTexture.filterMode = FilterMode.Bilinear;
        buttonresumegame.mainTexture.filterMode = FilterMode.Bilinear;
        buttonplay.mainTexture.filterMode = FilterMode.Bilinear;
        buttonusername01.mainTexture.filterMode = FilterMode.Bilinear;
        catscores.mainTexture.filterMode = FilterMode.Bilinear;
        difficulty1.mainTexture.filterMode = FilterMode.Bilinear;
        difficulty2.mainTexture.filterMode = FilterMode.Bilinear;
        difficulty3.mainTexture.filterMode = FilterMode.Bilinear;
        fullscreenOff.mainTexture.filterMode = FilterMode.Bilinear;
        fullscreenOn.mainTexture.filterMode = FilterMode.Bilinear;
        gameovercup.mainTexture.filterMode = FilterMode.Bilinear;
        infobonus01.mainTexture.filterMode = FilterMode.Bilinear;
        infodifficulty01.mainTexture.filterMode = FilterMode.Bilinear;
        musicOff.mainTexture.filterMode = FilterMode.Bilinear;
        musicOn.mainTexture.filterMode = FilterMode.Bilinear;
        soundOn.mainTexture.filterMode = FilterMode.Bilinear;
        soundOff.mainTexture.filterMode = FilterMode.Bilinear;
        cot_GLAZA.mainTexture.filterMode = FilterMode.Bilinear;
        iwinsplash1024.mainTexture.filterMode = FilterMode.Bilinear;
        splashnorlator.mainTexture.filterMode = FilterMode.Bilinear;
    }

    public virtual void setMaterialsPoint()
    {
        bgingame.mainTexture.filterMode = FilterMode.Point;
        bgmainmenu.mainTexture.filterMode = FilterMode.Point;
        bgmainmenuALL.mainTexture.filterMode = FilterMode.Point;
        bgscores.mainTexture.filterMode = FilterMode.Point;
        buttonclose.mainTexture.filterMode = FilterMode.Point;
        buttonexit.mainTexture.filterMode = FilterMode.Point;
        buttoninfo.mainTexture.filterMode = FilterMode.Point;
        buttoningamepause.mainTexture.filterMode = FilterMode.Point;
        buttonmainmenunew.mainTexture.filterMode = FilterMode.Point;
        buttonnewgame.mainTexture.filterMode = FilterMode.Point;
        buttonplay.mainTexture.filterMode = FilterMode.Point;
        buttonresumegame.mainTexture.filterMode = FilterMode.Point;
        buttonplay.mainTexture.filterMode = FilterMode.Point;
        buttonusername01.mainTexture.filterMode = FilterMode.Point;
        catscores.mainTexture.filterMode = FilterMode.Point;
        difficulty1.mainTexture.filterMode = FilterMode.Point;
        difficulty2.mainTexture.filterMode = FilterMode.Point;
        difficulty3.mainTexture.filterMode = FilterMode.Point;
        fullscreenOff.mainTexture.filterMode = FilterMode.Point;
        fullscreenOn.mainTexture.filterMode = FilterMode.Point;
        gameovercup.mainTexture.filterMode = FilterMode.Point;
        infobonus01.mainTexture.filterMode = FilterMode.Point;
        infodifficulty01.mainTexture.filterMode = FilterMode.Point;
        musicOff.mainTexture.filterMode = FilterMode.Point;
        musicOn.mainTexture.filterMode = FilterMode.Point;
        soundOn.mainTexture.filterMode = FilterMode.Point;
        soundOff.mainTexture.filterMode = FilterMode.Point;
        cot_GLAZA.mainTexture.filterMode = FilterMode.Point;
        iwinsplash1024.mainTexture.filterMode = FilterMode.Point;
        splashnorlator.mainTexture.filterMode = FilterMode.Point;
    }

    /// <summary>
    /// Unity runs an IEnumerator Start as a coroutine. Update does nothing until the two-second
    /// wait ends and ooo is set.
    /// </summary>
    public virtual IEnumerator Start()
    {
        yield return new WaitForSeconds(2);
        ooo = true;
    }

    public virtual void Update()
    {
        if (ooo)
        {
            // When the flag already matches the current mode, nothing is done. This keeps
            // SetResolution from running every frame.
            if (toogleScreen == Screen.fullScreen)
            {
                return;
            }

            if (toogleScreen != Screen.fullScreen)
            {
                // The flag is updated before the resolution call so that it follows the mode the
                // player just changed to.
                toogleScreen = Screen.fullScreen;
                if (toogleScreen)
                {
                    setResolutionFullScreen();
                }
                else
                {
                    setResolutionWindow();
                }
            }
        }
    }

    /// <summary>
    /// Stores the final window mode under "Screen" as 1 for full screen or 0 for windowed, and sets
    /// "locked" to 1.
    /// </summary>
    public virtual void OnApplicationQuit()
    {
        if (Screen.fullScreen)
        {
            PlayerPrefs.SetInt("Screen", 1);
        }
        else
        {
            PlayerPrefs.SetInt("Screen", 0);
        }

        PlayerPrefs.SetInt("locked", 1);
    }
}
