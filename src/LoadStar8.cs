/*
 * Every frame, copies the saved level 8 rating (0 if none) into LoadLevel.level8star and shows
 * DiamondTexture8 at that index; a rating of 2 needs three textures.
 */
using System;
using Boo.Lang.Runtime;
using UnityEngine;

[Serializable]
public class LoadStar8 : MonoBehaviour
{
    public Texture2D[] DiamondTexture8;

    public virtual void Start()
    {
    }

    public virtual void Update()
    {
        LoadLevel.level8star = PlayerPrefs.GetInt("level8star", 0);
        ((GUITexture)GetComponent(typeof(GUITexture))).texture = DiamondTexture8[LoadLevel.level8star];
    }
}
