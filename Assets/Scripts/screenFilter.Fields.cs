/*
 * Declares the public state of the screenFilter script as one part of a partial class: five float
 * fields, two bool flags and a long list of Material references. Only storage lives here; nothing
 * in this part reads or writes these fields.
 */
using UnityEngine;

public partial class screenFilter : MonoBehaviour
{
    /// <summary>
    /// None of these fields is given an initial value here, so each float starts at 0 and each bool
    /// at false.
    /// </summary>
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
    public Material bgingame;

    public Material bgmainmenu;

    public Material bgmainmenuALL;

    public Material bgscores;

    public Material buttonclose;

    public Material buttonexit;

    public Material buttoninfo;

    public Material buttoningamepause;

    public Material buttonmainmenunew;

    public Material buttonnewgame;

    public Material buttonplay;

    public Material buttonresumegame;

    public Material buttonusername01;

    public Material catscores;

    public Material difficulty1;

    public Material difficulty2;

    public Material difficulty3;

    public Material fullscreenOff;

    public Material fullscreenOn;

    public Material gameovercup;

    public Material infobonus01;

    public Material infodifficulty01;

    public Material musicOff;

    public Material musicOn;

    public Material soundOn;

    public Material soundOff;

    public Material cot_GLAZA;

    public Material iwinsplash1024;

    public Material splashnorlator;
}
