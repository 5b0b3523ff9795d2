/*
 * Every frame, copies the saved level 5 rating (0 if none) into LoadLevel.level5star and shows
 * DiamondTexture5 at that index; a rating of 2 needs three textures.
 */
using System;
using Boo.Lang.Runtime;
using UnityEngine;

[Serializable]
public class LoadStar5 : MonoBehaviour
{
    public Texture2D[] DiamondTexture5;

    public virtual void Start()
    {
    }

    public virtual void Update()
    {
        LoadLevel.level5star = PlayerPrefs.GetInt("level5star", 0);
        ((GUITexture)GetComponent(typeof(GUITexture))).texture = DiamondTexture5[LoadLevel.level5star];
    }
}
