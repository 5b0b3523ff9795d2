/*
 * Plays a sound once each time another script raises one of three static flags, and draws Retry
 * and Menu buttons over the stage. Each frame, Update checks hitme.BowSound, Failed.FailedSound
 * and Clear.ClearSound, plays the matching clip and lowers the flag. OnGUI lays the buttons out in
 * a 480 by 800 space that is scaled to the screen.
 */
using System;
using Boo;
using UnityEngine;
using UnityScript;
using UnityScript.Lang;
using UnityScript.Steps;
using UnityScript.Expressions;
using Boo.Lang;
[System.Serializable]
public class BowSoundok : MonoBehaviour
{

  public AudioClip CollectSound ;

  public AudioClip ClearS ;

  public AudioClip FailedS ;

  public Vector2 Button1Pos = new Vector2(0.69f,0.03f);

  public Vector2 Button1Size = new Vector2(80,40);

  public Vector2 Button2Pos = new Vector2(0.15f,0.86f);

  public Vector2 Button2Size = new Vector2(80,40);

  public Vector2 Button3Pos = new Vector2(0.89f,0.03f);

  public Vector2 Button3Size = new Vector2(80,40);

  public GUISkin StartSkin ;

  private float baseW = 480;

  private float baseH = 800;

  private Vector2 scale ;

  public Vector2 ButtonNePos = new Vector2(0.5f,0.5f);

  public Vector2 ButtonBaPos = new Vector2(0.5f,0.5f);

  public Vector2 ButtonBaSize = new Vector2(0.5f,0.5f);

  public virtual  void  Start (  ) 
  {
  }
  
  public virtual  void  Awake (  ) 
  {
    // Per-axis factor from the 480x800 layout to the screen; a 960x1600 screen gives (2, 2).
    scale = new Vector2(Screen.width / baseW, Screen.height / baseH);
  }
  
  public virtual  void  Update (  ) 
  {
    if (hitme.BowSound) {
      audio.PlayOneShot(CollectSound);
      // Lowering the flag right after playing makes one raise play the clip once, not on every
      // frame.
      hitme.BowSound = false;
    }
    if (Failed.FailedSound) {
      audio.PlayOneShot(FailedS);
      Failed.FailedSound = false;
    }
    if (Clear.ClearSound) {
      audio.PlayOneShot(ClearS);
      Clear.ClearSound = false;
    }
  }
  
  public virtual  void  OnGUI (  ) 
  {
    GUI.skin = StartSkin;
    GUIUtility.ScaleAroundPivot(scale, Vector2.zero);
    if (GUI.Button(new Rect(300, 15, 80, 40), "Retry")) {
      // Zeroing hitme.total before the reload stops Clear from comparing the old count on the
      // retried stage.
      hitme.total = 0;
      Application.LoadLevel("preload");
    }
    if (GUI.Button(new Rect(395, 15, 80, 40), "Menu")) {
      Application.LoadLevel("Menu");
    }
  }
}
