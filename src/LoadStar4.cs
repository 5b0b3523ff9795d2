/*
 * Every frame, copies the saved level 4 rating (0 if none) into LoadLevel.level4star and shows
 * DiamondTexture4 at that index; a rating of 2 needs three textures.
 */
using System;
using Boo.Lang.Runtime;
using UnityEngine;

[Serializable]
public class LoadStar4 : MonoBehaviour
{
    public Texture2D[] DiamondTexture4;

    public virtual void Start()
    {
    }

    public virtual void Update()
    {
        LoadLevel.level4star = PlayerPrefs.GetInt("level4star", 0);
        ((GUITexture)GetComponent(typeof(GUITexture))).texture = DiamondTexture4[LoadLevel.level4star];
    }
}
