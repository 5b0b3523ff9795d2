/*
 * Every frame, copies the saved level 9 rating (0 if none) into LoadLevel.level9star and shows
 * DiamondTexture9 at that index; a rating of 2 needs three textures.
 */
using System;
using Boo.Lang.Runtime;
using UnityEngine;

[Serializable]
public class LoadStar9 : MonoBehaviour
{
    public Texture2D[] DiamondTexture9;

    public virtual void Start()
    {
    }

    public virtual void Update()
    {
        LoadLevel.level9star = PlayerPrefs.GetInt("level9star", 0);
        ((GUITexture)GetComponent(typeof(GUITexture))).texture = DiamondTexture9[LoadLevel.level9star];
    }
}
