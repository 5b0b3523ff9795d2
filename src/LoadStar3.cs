/*
 * Every frame, copies the saved level 3 rating (0 if none) into LoadLevel.level3star and shows
 * DiamondTexture3 at that index; a rating of 2 needs three textures.
 */
using System;
using Boo.Lang.Runtime;
using UnityEngine;

[Serializable]
public class LoadStar3 : MonoBehaviour
{
    public Texture2D[] DiamondTexture3;

    public virtual void Start()
    {
    }

    public virtual void Update()
    {
        LoadLevel.level3star = PlayerPrefs.GetInt("level3star", 0);
        ((GUITexture)GetComponent(typeof(GUITexture))).texture = DiamondTexture3[LoadLevel.level3star];
    }
}
