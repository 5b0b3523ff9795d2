/*
 * Every frame, copies the saved level 29 rating (0 if none) into LoadLevel.level29star and shows
 * DiamondTexture7 at that index; a rating of 2 needs three textures.
 */
using System;
using Boo.Lang.Runtime;
using UnityEngine;

[Serializable]
public class LoadStar29 : MonoBehaviour
{
    public Texture2D[] DiamondTexture7;

    public virtual void Start()
    {
    }

    public virtual void Update()
    {
        LoadLevel.level29star = PlayerPrefs.GetInt("level29star", 0);
        ((GUITexture)GetComponent(typeof(GUITexture))).texture = DiamondTexture7[LoadLevel.level29star];
    }
}
