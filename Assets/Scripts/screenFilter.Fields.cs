public partial class screenFilter : global::UnityEngine.MonoBehaviour
{
    public float targetaspect;

    public float numbWidth;

    public float numbHeight;

    public float windowaspect;

    public float compareaspect;

    public bool toogleScreen;

    public bool ooo;

    /// <summary>
    /// The materials whose texture filtering setMaterialsBilinear and setMaterialsPoint set.
    /// </summary>
    public global::UnityEngine.Material bgingame;

    public global::UnityEngine.Material bgmainmenu;

    public global::UnityEngine.Material bgmainmenuALL;

    public global::UnityEngine.Material bgscores;

    public global::UnityEngine.Material buttonclose;

    public global::UnityEngine.Material buttonexit;

    public global::UnityEngine.Material buttoninfo;

    public global::UnityEngine.Material buttoningamepause;

    public global::UnityEngine.Material buttonmainmenunew;

    public global::UnityEngine.Material buttonnewgame;

    public global::UnityEngine.Material buttonplay;

    public global::UnityEngine.Material buttonresumegame;

    public global::UnityEngine.Material buttonusername01;

    public global::UnityEngine.Material catscores;

    public global::UnityEngine.Material difficulty1;

    public global::UnityEngine.Material difficulty2;

    public global::UnityEngine.Material difficulty3;

    public global::UnityEngine.Material fullscreenOff;

    public global::UnityEngine.Material fullscreenOn;

    public global::UnityEngine.Material gameovercup;

    public global::UnityEngine.Material infobonus01;

    public global::UnityEngine.Material infodifficulty01;

    public global::UnityEngine.Material musicOff;

    public global::UnityEngine.Material musicOn;

    public global::UnityEngine.Material soundOn;

    public global::UnityEngine.Material soundOff;

    public global::UnityEngine.Material cot_GLAZA;

    public global::UnityEngine.Material iwinsplash1024;

    public global::UnityEngine.Material splashnorlator;
}
