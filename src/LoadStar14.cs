/*
 * Every frame, copies the saved level 14 rating (0 if none) into LoadLevel.level14star and shows
 * DiamondTexture14 at that index; a rating of 2 needs three textures.
 */
using System;
using Boo.Lang.Runtime;
using UnityEngine;

[Serializable]
public class LoadStar14 : MonoBehaviour
{
    public Texture2D[] DiamondTexture14;

    public virtual void Start()
    {
    }

    public virtual void Update()
    {
        LoadLevel.level14star = PlayerPrefs.GetInt("level14star", 0);
        ((GUITexture)GetComponent(typeof(GUITexture))).texture = DiamondTexture14[LoadLevel.level14star];
    }
}
