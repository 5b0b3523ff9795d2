/*
 * Every frame, copies the saved level 6 rating (0 if none) into LoadLevel.level6star and shows
 * DiamondTexture6 at that index; a rating of 2 needs three textures.
 */
using System;
using Boo.Lang.Runtime;
using UnityEngine;

[Serializable]
public class LoadStar6 : MonoBehaviour
{
    public Texture2D[] DiamondTexture6;

    public virtual void Start()
    {
    }

    public virtual void Update()
    {
        LoadLevel.level6star = PlayerPrefs.GetInt("level6star", 0);
        ((GUITexture)GetComponent(typeof(GUITexture))).texture = DiamondTexture6[LoadLevel.level6star];
    }
}
