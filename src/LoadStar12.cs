/*
 * Every frame, copies the saved level 12 rating (0 if none) into LoadLevel.level12star and shows
 * DiamondTexture12 at that index; a rating of 2 needs three textures.
 */
using System;
using Boo.Lang.Runtime;
using UnityEngine;

[Serializable]
public class LoadStar12 : MonoBehaviour
{
    public Texture2D[] DiamondTexture12;

    public virtual void Start()
    {
    }

    public virtual void Update()
    {
        LoadLevel.level12star = PlayerPrefs.GetInt("level12star", 0);
        ((GUITexture)GetComponent(typeof(GUITexture))).texture = DiamondTexture12[LoadLevel.level12star];
    }
}
