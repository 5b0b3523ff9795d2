/*
 * Every frame, copies the saved level 16 rating (0 if none) into LoadLevel.level16star and shows
 * DiamondTexture2 at that index; a rating of 2 needs three textures.
 */
using System;
using Boo.Lang.Runtime;
using UnityEngine;

[Serializable]
public class LoadStar16 : MonoBehaviour
{
    public Texture2D[] DiamondTexture2;

    public virtual void Start()
    {
    }

    public virtual void Update()
    {
        LoadLevel.level16star = PlayerPrefs.GetInt("level16star", 0);
        ((GUITexture)GetComponent(typeof(GUITexture))).texture = DiamondTexture2[LoadLevel.level16star];
    }
}
