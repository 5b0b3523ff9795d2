/*
 * Every frame, copies the saved level 1 rating (0 if none) into LoadLevel.level1star and shows
 * DiamondTexture1 at that index; a rating of 2 needs three textures.
 */
using System;
using Boo.Lang.Runtime;
using UnityEngine;

[Serializable]
public class LoadStar : MonoBehaviour
{
    public Texture2D[] DiamondTexture1;

    public virtual void Start()
    {
    }

    public virtual void Update()
    {
        LoadLevel.level1star = PlayerPrefs.GetInt("level1star", 0);
        ((GUITexture)GetComponent(typeof(GUITexture))).texture = DiamondTexture1[LoadLevel.level1star];
    }
}
