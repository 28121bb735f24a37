/*
 * Declares the state of a card-dealing MonoBehaviour and no behaviour. Static ints hold counters,
 * level and stage numbers, lives and several status values. Because they belong to the type rather
 * than to a component, every cardGenerator instance and any other script reading them through the
 * class name sees the same values. The instance fields hold scene references: text meshes and
 * fonts, materials, a camera, an animation object, parent objects and a large bank of dynamic
 * card-location lists.
 */
using System;
using UnityEngine;
using Array = UnityScript.Lang.Array;

[Serializable]
public partial class cardGenerator : MonoBehaviour
{

    /// <summary>
    /// Static: the value is not reset when a new instance is created, so anything reading it relies
    /// on code elsewhere setting it first.
    /// </summary>
    public static int cardsLeft;

    public static int score;

    public static int level_n;

    public static int stage_n;

    public static int Lives;

    public screenFilter screenChange;

    /// <summary>
    /// Both completion values are plain ints shared by all instances, with no range enforced by
    /// their declarations.
    /// </summary>
    public static int _levelComplite;

    public static int _Stage1Complite;

    public static int SFX_on;

    /// <summary>
    /// The text meshes below are declared in pairs, each main mesh followed by a _Shadow mesh with
    /// the same base name.
    /// </summary>
    public GameObject Text_Play_Load;

    public TextMesh Text_1L;

    public TextMesh Text_1L_Shadow;

    public TextMesh Text_2E;

    public TextMesh Text_2E_Shadow;

    public TextMesh Text_3V;

    public TextMesh Text_3V_Shadow;

    public TextMesh Text_4E;

    public TextMesh Text_4E_Shadow;

    public TextMesh Text_5L;

    public TextMesh Text_5L_Shadow;

    public TextMesh Text_7level_n;

    public TextMesh Text_7level_n_Shadow;

    /// <summary>
    /// The fonts follow the same pairing, a main font and a shadow font.
    /// </summary>
    public Font Text_Play_Load_Font;

    public Font Text_Play_Load_Font_Shadow;

    public static int difnumber;

    public static int first_int;

    public Material loadm1;

    public Material loadm2;

    /// <summary>
    /// These three static ints are also shared across instances; their declarations give them no
    /// initial value, so they start at zero.
    /// </summary>
    public static int generator_ready;

    public static int game_ready;

    public static int cat_ready;

    /// <summary>
    /// This field and the numbered fields cardLocations1 through cardLocations100 make 101 separate
    /// lists, each null until a list is assigned to it.
    /// </summary>
    public Array cardLocations;

    public Array cardLocations1;

    public Array cardLocations2;

    public Array cardLocations3;

    public Array cardLocations4;

    public Array cardLocations5;

    public Array cardLocations6;

    public Array cardLocations7;

    public Array cardLocations8;

    public Array cardLocations9;

    public Array cardLocations10;

    public Array cardLocations11;

    public Array cardLocations12;

    public Array cardLocations13;

    public Array cardLocations14;

    public Array cardLocations15;

    public Array cardLocations16;

    public Array cardLocations17;

    public Array cardLocations18;

    public Array cardLocations19;

    public Array cardLocations20;

    public Array cardLocations21;

    public Array cardLocations22;

    public Array cardLocations23;

    public Array cardLocations24;

    public Array cardLocations25;

    public Array cardLocations26;

    public Array cardLocations27;

    public Array cardLocations28;

    public Array cardLocations29;

    public Array cardLocations30;

    public Array cardLocations31;

    public Array cardLocations32;

    public Array cardLocations33;

    public Array cardLocations34;

    public Array cardLocations35;

    public Array cardLocations36;

    public Array cardLocations37;

    public Array cardLocations38;

    public Array cardLocations39;

    public Array cardLocations40;

    public Array cardLocations41;

    public Array cardLocations42;

    public Array cardLocations43;

    public Array cardLocations44;

    public Array cardLocations45;

    public Array cardLocations46;

    public Array cardLocations47;

    public Array cardLocations48;

    public Array cardLocations49;

    public Array cardLocations50;

    public Array cardLocations51;

    public Array cardLocations52;

    public Array cardLocations53;

    public Array cardLocations54;

    public Array cardLocations55;

    public Array cardLocations56;

    public Array cardLocations57;

    public Array cardLocations58;

    public Array cardLocations59;

    public Array cardLocations60;

    public Array cardLocations61;

    public Array cardLocations62;

    public Array cardLocations63;

    public Array cardLocations64;

    public Array cardLocations65;

    public Array cardLocations66;

    public Array cardLocations67;

    public Array cardLocations68;

    public Array cardLocations69;

    public Array cardLocations70;

    public Array cardLocations71;

    public Array cardLocations72;

    public Array cardLocations73;

    public Array cardLocations74;

    public Array cardLocations75;

    public Array cardLocations76;

    public Array cardLocations77;

    public Array cardLocations78;

    public Array cardLocations79;

    public Array cardLocations80;

    public Array cardLocations81;

    public Array cardLocations82;

    public Array cardLocations83;

    public Array cardLocations84;

    public Array cardLocations85;

    public Array cardLocations86;

    public Array cardLocations87;

    public Array cardLocations88;

    public Array cardLocations89;

    public Array cardLocations90;

    public Array cardLocations91;

    public Array cardLocations92;

    public Array cardLocations93;

    public Array cardLocations94;

    public Array cardLocations95;

    public Array cardLocations96;

    public Array cardLocations97;

    public Array cardLocations98;

    public Array cardLocations99;

    public Array cardLocations100;

    public GameObject allCards;

    public GameObject parentObject;

    /// <summary>
    /// Typed as System.Object, so whatever is stored here has to be cast before it can be used as a
    /// location.
    /// </summary>
    public System.Object usedCardLocation;

    public Array uniqueCard;

    /// <summary>
    /// Static, so one clone reference is shared by every instance rather than each generator
    /// holding its own.
    /// </summary>
    public static GameObject GroupCardClone;

    /// <summary>
    /// Unlike the four numbered material sets, this array is private and has no SerializeField
    /// attribute, so Unity does not serialize it and it stays null until code assigns it.
    /// </summary>
    private Material[] CardMaterials;

    public Material[] CardMaterials1;

    public Material[] CardMaterials2;

    public Material[] CardMaterials3;

    public Material[] CardMaterials4;

    public Camera _MainCamera;

    public GameObject CatAnim;
}
