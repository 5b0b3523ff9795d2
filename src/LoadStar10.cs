/*
 * Every frame, copies the saved level 10 rating (0 if none) into LoadLevel.level10star and shows
 * DiamondTexture10 at that index; a rating of 2 needs three textures.
 */
using System;
using Boo.Lang.Runtime;
using UnityEngine;

[Serializable]
public class LoadStar10 : MonoBehaviour
{
    public Texture2D[] DiamondTexture10;

    public virtual void Start()
    {
    }

    public virtual void Update()
    {
        LoadLevel.level10star = PlayerPrefs.GetInt("level10star", 0);
        ((GUITexture)GetComponent(typeof(GUITexture))).texture = DiamondTexture10[LoadLevel.level10star];
    }
}
