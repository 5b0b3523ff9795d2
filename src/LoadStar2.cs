/*
 * Every frame, copies the saved level 2 rating (0 if none) into LoadLevel.level2star and shows
 * DiamondTexture2 at that index; a rating of 2 needs three textures.
 */
using System;
using Boo.Lang.Runtime;
using UnityEngine;

[Serializable]
public class LoadStar2 : MonoBehaviour
{
    public Texture2D[] DiamondTexture2;

    public virtual void Start()
    {
    }

    public virtual void Update()
    {
        LoadLevel.level2star = PlayerPrefs.GetInt("level2star", 0);
        ((GUITexture)GetComponent(typeof(GUITexture))).texture = DiamondTexture2[LoadLevel.level2star];
    }
}
