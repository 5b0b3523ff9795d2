/*
 * Every frame, copies the saved level 11 rating (0 if none) into LoadLevel.level11star and shows
 * DiamondTexture11 at that index; a rating of 2 needs three textures.
 */
using System;
using Boo.Lang.Runtime;
using UnityEngine;

[Serializable]
public class LoadStar11 : MonoBehaviour
{
    public Texture2D[] DiamondTexture11;

    public virtual void Start()
    {
    }

    public virtual void Update()
    {
        LoadLevel.level11star = PlayerPrefs.GetInt("level11star", 0);
        ((GUITexture)GetComponent(typeof(GUITexture))).texture = DiamondTexture11[LoadLevel.level11star];
    }
}
