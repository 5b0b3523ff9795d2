/*
 * Keeps the best star rating for each of levels 1 to 29, both in static fields and in PlayerPrefs
 * under the keys level1star to level29star. Start fills the fields from those keys. Each frame,
 * Update takes the level number in Level1.level and, while Star.StarSave is true, copies Star.star
 * into that level's field and key if it is at least the stored value. The LoadStar scripts read
 * the same keys every frame and overwrite the same fields, so the key strings on both sides must
 * stay identical.
 */
using System;
using Boo.Lang.Runtime;
using UnityEngine;

[Serializable]
public class LoadLevel : MonoBehaviour
{
    /// <summary>
    /// Best rating for level 1. It is static, so every LoadLevel instance and every LoadStar script
    /// share one value for the whole run, across scene loads. It is 0 until Start or a LoadStar
    /// script reads the key.
    /// </summary>
    [NonSerialized]
    public static int level1star;

    /// <summary>
    /// Each later field follows the same pairing: field N goes with the key levelNstar and with the
    /// Level1.level value N in Update.
    /// </summary>
    [NonSerialized]
    public static int level2star;

    [NonSerialized]
    public static int level3star;

    [NonSerialized]
    public static int level4star;

    [NonSerialized]
    public static int level5star;

    [NonSerialized]
    public static int level6star;

    [NonSerialized]
    public static int level7star;

    [NonSerialized]
    public static int level8star;

    [NonSerialized]
    public static int level9star;

    [NonSerialized]
    public static int level10star;

    [NonSerialized]
    public static int level11star;

    [NonSerialized]
    public static int level12star;

    [NonSerialized]
    public static int level13star;

    [NonSerialized]
    public static int level14star;

    [NonSerialized]
    public static int level15star;

    [NonSerialized]
    public static int level16star;

    [NonSerialized]
    public static int level17star;

    [NonSerialized]
    public static int level18star;

    [NonSerialized]
    public static int level19star;

    [NonSerialized]
    public static int level20star;

    [NonSerialized]
    public static int level21star;

    [NonSerialized]
    public static int level22star;

    [NonSerialized]
    public static int level23star;

    [NonSerialized]
    public static int level24star;

    [NonSerialized]
    public static int level25star;

    [NonSerialized]
    public static int level26star;

    [NonSerialized]
    public static int level27star;

    [NonSerialized]
    public static int level28star;

    /// <summary>
    /// Last rating field. A Level1.level above 29 matches no block in Update, so nothing is saved
    /// for it.
    /// </summary>
    [NonSerialized]
    public static int level29star;

    public virtual void Start()
    {
        // A level can be reached before its picker page has read its rating (Next from the last
        // level of a page), so the saved ratings are read here too, the way LoadStar reads them.
        level1star = PlayerPrefs.GetInt("level1star", 0);
        level2star = PlayerPrefs.GetInt("level2star", 0);
        level3star = PlayerPrefs.GetInt("level3star", 0);
        level4star = PlayerPrefs.GetInt("level4star", 0);
        level5star = PlayerPrefs.GetInt("level5star", 0);
        level6star = PlayerPrefs.GetInt("level6star", 0);
        level7star = PlayerPrefs.GetInt("level7star", 0);
        level8star = PlayerPrefs.GetInt("level8star", 0);
        level9star = PlayerPrefs.GetInt("level9star", 0);
        level10star = PlayerPrefs.GetInt("level10star", 0);
        level11star = PlayerPrefs.GetInt("level11star", 0);
        level12star = PlayerPrefs.GetInt("level12star", 0);
        level13star = PlayerPrefs.GetInt("level13star", 0);
        level14star = PlayerPrefs.GetInt("level14star", 0);
        level15star = PlayerPrefs.GetInt("level15star", 0);
        level16star = PlayerPrefs.GetInt("level16star", 0);
        level17star = PlayerPrefs.GetInt("level17star", 0);
        level18star = PlayerPrefs.GetInt("level18star", 0);
        level19star = PlayerPrefs.GetInt("level19star", 0);
        level20star = PlayerPrefs.GetInt("level20star", 0);
        level21star = PlayerPrefs.GetInt("level21star", 0);
        level22star = PlayerPrefs.GetInt("level22star", 0);
        level23star = PlayerPrefs.GetInt("level23star", 0);
        level24star = PlayerPrefs.GetInt("level24star", 0);
        level25star = PlayerPrefs.GetInt("level25star", 0);
        level26star = PlayerPrefs.GetInt("level26star", 0);
        level27star = PlayerPrefs.GetInt("level27star", 0);
        level28star = PlayerPrefs.GetInt("level28star", 0);
        // These reads happen once per Start. Later changes to the keys reach these fields only
        // through the LoadStar scripts or through Update's own writes.
        level29star = PlayerPrefs.GetInt("level29star", 0);
    }

    /// <summary>
    /// Runs every frame. Level1.level can equal at most one of 1 to 29, so at most one block acts
    /// in a frame; any other value, such as 0, saves nothing.
    /// </summary>
    public virtual void Update()
    {
        // A block runs only once StarSave reports the level's rating as ready to save.
        // Uses <= rather than <, so an equal rating is written again; a lower rating never
        // replaces a higher one. Example: saved 2, new 3 stores 3; saved 3, new 1 keeps 3.
        if (Level1.level == 1 && Star.StarSave && level1star <= Star.star)
        {
            // The field is set first and then the same number is persisted, so memory and
            // PlayerPrefs agree, and the next frame's test compares against this new best.
            level1star = Star.star;
            // This key must match the one LoadStar reads, or the picker keeps showing the old
            // rating.
            PlayerPrefs.SetInt("level1star", level1star);
            // Logs to the Unity console on every write. While StarSave stays true and the rating
            // is unchanged, the <= test passes again and this logs every frame.
            print(level1star);
        }

        // Same steps for level 2. A rating of 0 with nothing saved still passes (0 <= 0) and
        // creates the key with the value 0.
        if (Level1.level == 2 && Star.StarSave && level2star <= Star.star)
        {
            level2star = Star.star;
            PlayerPrefs.SetInt("level2star", level2star);
            print(level2star);
        }

        if (Level1.level == 3 && Star.StarSave && level3star <= Star.star)
        {
            level3star = Star.star;
            PlayerPrefs.SetInt("level3star", level3star);
            print(level3star);
        }

        if (Level1.level == 4 && Star.StarSave && level4star <= Star.star)
        {
            level4star = Star.star;
            PlayerPrefs.SetInt("level4star", level4star);
            print(level4star);
        }

        if (Level1.level == 5 && Star.StarSave && level5star <= Star.star)
        {
            level5star = Star.star;
            PlayerPrefs.SetInt("level5star", level5star);
            print(level5star);
        }

        if (Level1.level == 6 && Star.StarSave && level6star <= Star.star)
        {
            level6star = Star.star;
            PlayerPrefs.SetInt("level6star", level6star);
            print(level6star);
        }

        if (Level1.level == 7 && Star.StarSave && level7star <= Star.star)
        {
            level7star = Star.star;
            PlayerPrefs.SetInt("level7star", level7star);
            print(level7star);
        }

        if (Level1.level == 8 && Star.StarSave && level8star <= Star.star)
        {
            level8star = Star.star;
            PlayerPrefs.SetInt("level8star", level8star);
            print(level8star);
        }

        if (Level1.level == 9 && Star.StarSave && level9star <= Star.star)
        {
            level9star = Star.star;
            PlayerPrefs.SetInt("level9star", level9star);
            print(level9star);
        }

        // The blocks differ only in the compared number, the field and the key. A new level needs
        // all three kept in step, plus a new field above and a new read in Start.
        if (Level1.level == 10 && Star.StarSave && level10star <= Star.star)
        {
            level10star = Star.star;
            PlayerPrefs.SetInt("level10star", level10star);
            print(level10star);
        }

        if (Level1.level == 11 && Star.StarSave && level11star <= Star.star)
        {
            level11star = Star.star;
            PlayerPrefs.SetInt("level11star", level11star);
            print(level11star);
        }

        if (Level1.level == 12 && Star.StarSave && level12star <= Star.star)
        {
            level12star = Star.star;
            PlayerPrefs.SetInt("level12star", level12star);
            print(level12star);
        }

        if (Level1.level == 13 && Star.StarSave && level13star <= Star.star)
        {
            level13star = Star.star;
            PlayerPrefs.SetInt("level13star", level13star);
            print(level13star);
        }

        if (Level1.level == 14 && Star.StarSave && level14star <= Star.star)
        {
            level14star = Star.star;
            PlayerPrefs.SetInt("level14star", level14star);
            print(level14star);
        }

        if (Level1.level == 15 && Star.StarSave && level15star <= Star.star)
        {
            level15star = Star.star;
            PlayerPrefs.SetInt("level15star", level15star);
            print(level15star);
        }

        if (Level1.level == 16 && Star.StarSave && level16star <= Star.star)
        {
            level16star = Star.star;
            PlayerPrefs.SetInt("level16star", level16star);
            print(level16star);
        }

        if (Level1.level == 17 && Star.StarSave && level17star <= Star.star)
        {
            // SetInt changes the stored value in memory; Unity writes prefs to disk on quit or on
            // PlayerPrefs.Save, which this script does not call.
            level17star = Star.star;
            PlayerPrefs.SetInt("level17star", level17star);
            print(level17star);
        }

        if (Level1.level == 18 && Star.StarSave && level18star <= Star.star)
        {
            level18star = Star.star;
            PlayerPrefs.SetInt("level18star", level18star);
            print(level18star);
        }

        if (Level1.level == 19 && Star.StarSave && level19star <= Star.star)
        {
            level19star = Star.star;
            PlayerPrefs.SetInt("level19star", level19star);
            print(level19star);
        }

        // StarSave is checked in every block, so while it is false this block does nothing, even
        // if Star.star holds a higher rating than the one saved.
        if (Level1.level == 20 && Star.StarSave && level20star <= Star.star)
        {
            level20star = Star.star;
            PlayerPrefs.SetInt("level20star", level20star);
            print(level20star);
        }

        if (Level1.level == 21 && Star.StarSave && level21star <= Star.star)
        {
            level21star = Star.star;
            PlayerPrefs.SetInt("level21star", level21star);
            print(level21star);
        }

        if (Level1.level == 22 && Star.StarSave && level22star <= Star.star)
        {
            level22star = Star.star;
            PlayerPrefs.SetInt("level22star", level22star);
            print(level22star);
        }

        if (Level1.level == 23 && Star.StarSave && level23star <= Star.star)
        {
            level23star = Star.star;
            PlayerPrefs.SetInt("level23star", level23star);
            print(level23star);
        }

        if (Level1.level == 24 && Star.StarSave && level24star <= Star.star)
        {
            level24star = Star.star;
            PlayerPrefs.SetInt("level24star", level24star);
            print(level24star);
        }

        if (Level1.level == 25 && Star.StarSave && level25star <= Star.star)
        {
            level25star = Star.star;
            PlayerPrefs.SetInt("level25star", level25star);
            print(level25star);
        }

        if (Level1.level == 26 && Star.StarSave && level26star <= Star.star)
        {
            level26star = Star.star;
            PlayerPrefs.SetInt("level26star", level26star);
            print(level26star);
        }

        if (Level1.level == 27 && Star.StarSave && level27star <= Star.star)
        {
            level27star = Star.star;
            PlayerPrefs.SetInt("level27star", level27star);
            print(level27star);
        }

        if (Level1.level == 28 && Star.StarSave && level28star <= Star.star)
        {
            level28star = Star.star;
            PlayerPrefs.SetInt("level28star", level28star);
            print(level28star);
        }

        // Last block. LoadStage has a flag for level 30, but there is no rating field or block for
        // it here, so a level 30 rating is never saved by this script.
        if (Level1.level == 29 && Star.StarSave && level29star <= Star.star)
        {
            level29star = Star.star;
            PlayerPrefs.SetInt("level29star", level29star);
            print(level29star);
        }
    }
}
