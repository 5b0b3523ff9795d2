/*
 * Persists one-way unlock flags for levels 2 to 30. Update first writes every levelNgo field that
 * equals 1 to the PlayerPrefs key of the same name, and then reloads every field from PlayerPrefs.
 * A flag stored as 1 therefore reads back as 1 and is rewritten every frame. Any other in-memory
 * value is replaced by the stored one, which is 0 if the key was never written. Nothing here
 * clears a stored flag.
 */
using System;
using Boo.Lang.Runtime;
using UnityEngine;

[Serializable]
public class LoadStage : MonoBehaviour
{
    /// <summary>
    /// Unlock flag for level 2. It is static and shared across scenes, and only the value 1 is ever
    /// saved from it. Level 1 has no flag here.
    /// </summary>
    [NonSerialized]
    public static int level2go;

    [NonSerialized]
    public static int level3go;

    [NonSerialized]
    public static int level4go;

    [NonSerialized]
    public static int level5go;

    [NonSerialized]
    public static int level6go;

    [NonSerialized]
    public static int level7go;

    [NonSerialized]
    public static int level8go;

    [NonSerialized]
    public static int level9go;

    [NonSerialized]
    public static int level10go;

    [NonSerialized]
    public static int level11go;

    [NonSerialized]
    public static int level12go;

    [NonSerialized]
    public static int level13go;

    [NonSerialized]
    public static int level14go;

    [NonSerialized]
    public static int level15go;

    [NonSerialized]
    public static int level16go;

    [NonSerialized]
    public static int level17go;

    [NonSerialized]
    public static int level18go;

    [NonSerialized]
    public static int level19go;

    [NonSerialized]
    public static int level20go;

    [NonSerialized]
    public static int level21go;

    [NonSerialized]
    public static int level22go;

    [NonSerialized]
    public static int level23go;

    [NonSerialized]
    public static int level24go;

    [NonSerialized]
    public static int level25go;

    [NonSerialized]
    public static int level26go;

    [NonSerialized]
    public static int level27go;

    [NonSerialized]
    public static int level28go;

    [NonSerialized]
    public static int level29go;

    /// <summary>
    /// Highest flag. The range runs one level past LoadLevel's ratings, which stop at level 29.
    /// </summary>
    [NonSerialized]
    public static int level30go;

    /// <summary>
    /// The write pass must come before the read pass. If the order were reversed, a newly set 1
    /// would be overwritten by the stored 0 before it was ever saved.
    /// </summary>
    public virtual void Update()
    {
        // Example: with the field at 1 and no key, SetInt stores 1 and the read below returns 1.
        // With the field at 2 and no key, nothing is written and the read resets it to 0.
        if (level2go == 1)
        {
            // This passes the field rather than a literal, but inside this test the field is
            // always 1.
            PlayerPrefs.SetInt("level2go", level2go);
        }

        if (level3go == 1)
        {
            PlayerPrefs.SetInt("level3go", level3go);
        }

        if (level4go == 1)
        {
            PlayerPrefs.SetInt("level4go", level4go);
        }

        if (level5go == 1)
        {
            PlayerPrefs.SetInt("level5go", level5go);
        }

        if (level6go == 1)
        {
            PlayerPrefs.SetInt("level6go", level6go);
        }

        if (level7go == 1)
        {
            PlayerPrefs.SetInt("level7go", level7go);
        }

        if (level8go == 1)
        {
            PlayerPrefs.SetInt("level8go", level8go);
        }

        if (level9go == 1)
        {
            PlayerPrefs.SetInt("level9go", level9go);
        }

        if (level10go == 1)
        {
            PlayerPrefs.SetInt("level10go", level10go);
        }

        if (level11go == 1)
        {
            PlayerPrefs.SetInt("level11go", level11go);
        }

        if (level12go == 1)
        {
            PlayerPrefs.SetInt("level12go", level12go);
        }

        if (level13go == 1)
        {
            PlayerPrefs.SetInt("level13go", level13go);
        }

        if (level14go == 1)
        {
            PlayerPrefs.SetInt("level14go", level14go);
        }

        if (level15go == 1)
        {
            PlayerPrefs.SetInt("level15go", level15go);
        }

        if (level16go == 1)
        {
            PlayerPrefs.SetInt("level16go", level16go);
        }

        if (level17go == 1)
        {
            PlayerPrefs.SetInt("level17go", level17go);
        }

        if (level18go == 1)
        {
            PlayerPrefs.SetInt("level18go", level18go);
        }

        if (level19go == 1)
        {
            PlayerPrefs.SetInt("level19go", level19go);
        }

        if (level20go == 1)
        {
            PlayerPrefs.SetInt("level20go", level20go);
        }

        if (level21go == 1)
        {
            PlayerPrefs.SetInt("level21go", level21go);
        }

        if (level22go == 1)
        {
            PlayerPrefs.SetInt("level22go", level22go);
        }

        if (level23go == 1)
        {
            PlayerPrefs.SetInt("level23go", level23go);
        }

        if (level24go == 1)
        {
            PlayerPrefs.SetInt("level24go", level24go);
        }

        if (level25go == 1)
        {
            PlayerPrefs.SetInt("level25go", level25go);
        }

        if (level26go == 1)
        {
            PlayerPrefs.SetInt("level26go", level26go);
        }

        if (level27go == 1)
        {
            PlayerPrefs.SetInt("level27go", level27go);
        }

        if (level28go == 1)
        {
            PlayerPrefs.SetInt("level28go", level28go);
        }

        if (level29go == 1)
        {
            PlayerPrefs.SetInt("level29go", level29go);
        }

        // Last write. Setting a flag to 0 in memory never reaches PlayerPrefs, so an unlock cannot
        // be undone through these fields.
        if (level30go == 1)
        {
            PlayerPrefs.SetInt("level30go", level30go);
        }

        // Every flag is reloaded, including the ones just written, so after each frame the fields
        // mirror the saved state and also pick up keys saved by other code.
        level2go = PlayerPrefs.GetInt("level2go", 0);
        level3go = PlayerPrefs.GetInt("level3go", 0);
        level4go = PlayerPrefs.GetInt("level4go", 0);
        level5go = PlayerPrefs.GetInt("level5go", 0);
        level6go = PlayerPrefs.GetInt("level6go", 0);
        level7go = PlayerPrefs.GetInt("level7go", 0);
        level8go = PlayerPrefs.GetInt("level8go", 0);
        level9go = PlayerPrefs.GetInt("level9go", 0);
        level10go = PlayerPrefs.GetInt("level10go", 0);
        level11go = PlayerPrefs.GetInt("level11go", 0);
        level12go = PlayerPrefs.GetInt("level12go", 0);
        level13go = PlayerPrefs.GetInt("level13go", 0);
        level14go = PlayerPrefs.GetInt("level14go", 0);
        level15go = PlayerPrefs.GetInt("level15go", 0);
        level16go = PlayerPrefs.GetInt("level16go", 0);
        level17go = PlayerPrefs.GetInt("level17go", 0);
        level18go = PlayerPrefs.GetInt("level18go", 0);
        level19go = PlayerPrefs.GetInt("level19go", 0);
        level20go = PlayerPrefs.GetInt("level20go", 0);
        level21go = PlayerPrefs.GetInt("level21go", 0);
        level22go = PlayerPrefs.GetInt("level22go", 0);
        level23go = PlayerPrefs.GetInt("level23go", 0);
        level24go = PlayerPrefs.GetInt("level24go", 0);
        level25go = PlayerPrefs.GetInt("level25go", 0);
        level26go = PlayerPrefs.GetInt("level26go", 0);
        level27go = PlayerPrefs.GetInt("level27go", 0);
        level28go = PlayerPrefs.GetInt("level28go", 0);
        level29go = PlayerPrefs.GetInt("level29go", 0);
        // After this line each field holds whatever its key stores. This script only ever stores
        // 1, but a key written elsewhere with another number is read as it is.
        level30go = PlayerPrefs.GetInt("level30go", 0);
    }
}
