[System.Serializable]
public partial class screenFilter : global::UnityEngine.MonoBehaviour
{
    public screenFilter()
    {
    }

    public virtual void getRatio()
    {
        targetaspect = 1.3333334f;
        numbWidth = global::UnityEngine.Screen.currentResolution.width;
        numbHeight = global::UnityEngine.Screen.currentResolution.height;
        // The display's native resolution is read here, not the window size, so the choice does
        // not change after a resize.
        float ratio = numbWidth / numbHeight;
        windowaspect = numbWidth / numbHeight;
        // This compares the display shape against 4:3 (1.3333334); 1.78 / 1.333 is about 1.33 for
        // a 16:9 display.
        compareaspect = windowaspect / targetaspect;
        // A value of 1 means the display is 4:3 or squarer and at least 1024x768; anything wider
        // or smaller stores 0. For example, 1920x1080 gives 1.78, which stores 0, and 1280x1024
        // gives 1.25, which stores 1.
        if (ratio >= 1.34f || numbWidth < 1024 || numbHeight < 768)
        {
            global::UnityEngine.PlayerPrefs.SetInt("screenRatio", 0);
        }
        else
        {
            global::UnityEngine.PlayerPrefs.SetInt("screenRatio", 1);
        }
    }

    public virtual void setResolutionFullScreen()
    {
        // This reads the value that getRatio stores, so getRatio has to run first or the key falls
        // back to 0.
        if (global::UnityEngine.PlayerPrefs.GetInt("screenRatio") == 1)
        {
            setMaterialsBilinear();
            // The flag is set to the new mode before resizing, so Update sees no change on the
            // next frame and does not toggle again.
            toogleScreen = true;
            global::UnityEngine.Screen.SetResolution(1024, 768, true);
        }
        else
        {
            setMaterialsBilinear();
            toogleScreen = true;
            // Inside checked, a width or height outside the int range throws instead of wrapping.
            checked
            {
                // A wide or small display goes fullscreen at its own native size, so the image is
                // stretched and drawn with smooth filtering.
                global::UnityEngine.Screen.SetResolution((int)numbWidth, (int)numbHeight, true);
            }
        }
    }

    /// <summary>
    /// The window is always 1024x768; only the texture filtering depends on the display.
    /// </summary>
    public virtual void setResolutionWindow()
    {
        if (global::UnityEngine.PlayerPrefs.GetInt("screenRatio") == 1)
        {
            setMaterialsPoint();
            toogleScreen = false;
            global::UnityEngine.Screen.SetResolution(1024, 768, false);
        }
        else
        {
            // On a display smaller than 1024x768, the window is scaled down, so smooth filtering
            // is used; otherwise pixels map one to one and stay sharp.
            if (numbWidth < 1024 || numbHeight < 768)
            {
                setMaterialsBilinear();
            }
            else
            {
                setMaterialsPoint();
            }

            toogleScreen = false;
            global::UnityEngine.Screen.SetResolution(1024, 768, false);
        }
    }

    /// <summary>
    /// Every referenced material must have a texture assigned, or this throws on the first missing
    /// one and skips the rest.
    /// </summary>
    public virtual void setMaterialsBilinear()
    {
        // Filter mode is set on the shared texture, so it affects every object that uses it.
        bgingame.mainTexture.filterMode = global::UnityEngine.FilterMode.Bilinear;
        bgmainmenu.mainTexture.filterMode = global::UnityEngine.FilterMode.Bilinear;
        bgmainmenuALL.mainTexture.filterMode = global::UnityEngine.FilterMode.Bilinear;
        bgscores.mainTexture.filterMode = global::UnityEngine.FilterMode.Bilinear;
        buttonclose.mainTexture.filterMode = global::UnityEngine.FilterMode.Bilinear;
        buttonexit.mainTexture.filterMode = global::UnityEngine.FilterMode.Bilinear;
        buttoninfo.mainTexture.filterMode = global::UnityEngine.FilterMode.Bilinear;
        buttoningamepause.mainTexture.filterMode = global::UnityEngine.FilterMode.Bilinear;
        buttonmainmenunew.mainTexture.filterMode = global::UnityEngine.FilterMode.Bilinear;
        buttonnewgame.mainTexture.filterMode = global::UnityEngine.FilterMode.Bilinear;
        buttonplay.mainTexture.filterMode = global::UnityEngine.FilterMode.Bilinear;
        buttonresumegame.mainTexture.filterMode = global::UnityEngine.FilterMode.Bilinear;
        buttonplay.mainTexture.filterMode = global::UnityEngine.FilterMode.Bilinear;
        buttonusername01.mainTexture.filterMode = global::UnityEngine.FilterMode.Bilinear;
        catscores.mainTexture.filterMode = global::UnityEngine.FilterMode.Bilinear;
        difficulty1.mainTexture.filterMode = global::UnityEngine.FilterMode.Bilinear;
        difficulty2.mainTexture.filterMode = global::UnityEngine.FilterMode.Bilinear;
        difficulty3.mainTexture.filterMode = global::UnityEngine.FilterMode.Bilinear;
        fullscreenOff.mainTexture.filterMode = global::UnityEngine.FilterMode.Bilinear;
        fullscreenOn.mainTexture.filterMode = global::UnityEngine.FilterMode.Bilinear;
        gameovercup.mainTexture.filterMode = global::UnityEngine.FilterMode.Bilinear;
        infobonus01.mainTexture.filterMode = global::UnityEngine.FilterMode.Bilinear;
        infodifficulty01.mainTexture.filterMode = global::UnityEngine.FilterMode.Bilinear;
        musicOff.mainTexture.filterMode = global::UnityEngine.FilterMode.Bilinear;
        musicOn.mainTexture.filterMode = global::UnityEngine.FilterMode.Bilinear;
        soundOn.mainTexture.filterMode = global::UnityEngine.FilterMode.Bilinear;
        soundOff.mainTexture.filterMode = global::UnityEngine.FilterMode.Bilinear;
        cot_GLAZA.mainTexture.filterMode = global::UnityEngine.FilterMode.Bilinear;
        iwinsplash1024.mainTexture.filterMode = global::UnityEngine.FilterMode.Bilinear;
        splashnorlator.mainTexture.filterMode = global::UnityEngine.FilterMode.Bilinear;
    }

    /// <summary>
    /// The same list as setMaterialsBilinear; keep both in step when adding images.
    /// </summary>
    public virtual void setMaterialsPoint()
    {
        bgingame.mainTexture.filterMode = global::UnityEngine.FilterMode.Point;
        bgmainmenu.mainTexture.filterMode = global::UnityEngine.FilterMode.Point;
        bgmainmenuALL.mainTexture.filterMode = global::UnityEngine.FilterMode.Point;
        bgscores.mainTexture.filterMode = global::UnityEngine.FilterMode.Point;
        buttonclose.mainTexture.filterMode = global::UnityEngine.FilterMode.Point;
        buttonexit.mainTexture.filterMode = global::UnityEngine.FilterMode.Point;
        buttoninfo.mainTexture.filterMode = global::UnityEngine.FilterMode.Point;
        buttoningamepause.mainTexture.filterMode = global::UnityEngine.FilterMode.Point;
        buttonmainmenunew.mainTexture.filterMode = global::UnityEngine.FilterMode.Point;
        buttonnewgame.mainTexture.filterMode = global::UnityEngine.FilterMode.Point;
        buttonplay.mainTexture.filterMode = global::UnityEngine.FilterMode.Point;
        buttonresumegame.mainTexture.filterMode = global::UnityEngine.FilterMode.Point;
        buttonplay.mainTexture.filterMode = global::UnityEngine.FilterMode.Point;
        buttonusername01.mainTexture.filterMode = global::UnityEngine.FilterMode.Point;
        catscores.mainTexture.filterMode = global::UnityEngine.FilterMode.Point;
        difficulty1.mainTexture.filterMode = global::UnityEngine.FilterMode.Point;
        difficulty2.mainTexture.filterMode = global::UnityEngine.FilterMode.Point;
        difficulty3.mainTexture.filterMode = global::UnityEngine.FilterMode.Point;
        fullscreenOff.mainTexture.filterMode = global::UnityEngine.FilterMode.Point;
        fullscreenOn.mainTexture.filterMode = global::UnityEngine.FilterMode.Point;
        gameovercup.mainTexture.filterMode = global::UnityEngine.FilterMode.Point;
        infobonus01.mainTexture.filterMode = global::UnityEngine.FilterMode.Point;
        infodifficulty01.mainTexture.filterMode = global::UnityEngine.FilterMode.Point;
        musicOff.mainTexture.filterMode = global::UnityEngine.FilterMode.Point;
        musicOn.mainTexture.filterMode = global::UnityEngine.FilterMode.Point;
        soundOn.mainTexture.filterMode = global::UnityEngine.FilterMode.Point;
        soundOff.mainTexture.filterMode = global::UnityEngine.FilterMode.Point;
        cot_GLAZA.mainTexture.filterMode = global::UnityEngine.FilterMode.Point;
        iwinsplash1024.mainTexture.filterMode = global::UnityEngine.FilterMode.Point;
        splashnorlator.mainTexture.filterMode = global::UnityEngine.FilterMode.Point;
    }

    /// <summary>
    /// Start runs as a coroutine. Mode changes are ignored for two seconds so the startup
    /// resolution can settle first.
    /// </summary>
    public virtual global::System.Collections.IEnumerator Start()
    {
        yield return new global::UnityEngine.WaitForSeconds((float)2);
        ooo = true;
    }

    public virtual void Update()
    {
        if (ooo)
        {
            // Nothing changes while the actual mode matches the last one applied.
            if (toogleScreen == global::UnityEngine.Screen.fullScreen)
            {
                return;
            }

            if (toogleScreen != global::UnityEngine.Screen.fullScreen)
            {
                // The new mode is recorded before resizing, so one player toggle causes exactly
                // one resize.
                toogleScreen = global::UnityEngine.Screen.fullScreen;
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

    public virtual void OnApplicationQuit()
    {
        // The mode is stored as 1 for fullscreen and 0 for windowed.
        if (global::UnityEngine.Screen.fullScreen)
        {
            global::UnityEngine.PlayerPrefs.SetInt("Screen", 1);
        }
        else
        {
            global::UnityEngine.PlayerPrefs.SetInt("Screen", 0);
        }

        global::UnityEngine.PlayerPrefs.SetInt("locked", 1);
    }
}
