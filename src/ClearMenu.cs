/*
 * Shows the end-of-stage menu once a stage is cleared or failed, reading the static flags
 * Clear.ClearGo and Failed.FailedTrue on every OnGUI pass. Menu and Retry appear after either
 * outcome, and Next appears only after a clear. Each press plays the Press clip, lowers ClearGo
 * and loads a scene. Next also raises Menu.levelcango by one before it loads "preload". Start
 * lowers both flags, so the menu stays hidden until the new stage raises them again.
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
public class ClearMenu : MonoBehaviour
{

  public Vector2 Button1Pos = new Vector2(0.5f,0.5f);

  public Vector2 Button1Size = new Vector2(0.5f,0.5f);

  public Vector2 Button2Pos = new Vector2(0.5f,0.5f);

  public Vector2 Button3Pos = new Vector2(0.5f,0.5f);

  public GUISkin MENUSkin ;

  public AudioClip Press ;

  private float baseW = 480;

  private float baseH = 800;

  /// <summary>
  /// Set once in Awake from the 480x800 layout; a 240x400 screen gives (0.5, 0.5), which halves
  /// every button.
  /// </summary>
  private Vector2 scale ;

  public Vector2 ButtonNePos = new Vector2(0.5f,0.5f);

  public Vector2 ButtonBaPos = new Vector2(0.5f,0.5f);

  public Vector2 ButtonBaSize = new Vector2(0.5f,0.5f);

  public virtual  void  Start (  ) 
  {
    // Both flags are static and keep their values across scene loads, so they are lowered here to
    // hide the buttons when the stage starts.
    Clear.ClearGo = false;
    Failed.FailedTrue = false;
  }
  
  public virtual  void  Update (  ) 
  {
  }
  
  public virtual  void  Awake (  ) 
  {
    scale = new Vector2(Screen.width / baseW, Screen.height / baseH);
  }
  
  public virtual  void  OnGUI (  ) 
  {
    // Scaling around the origin turns every Rect below into a position in the 480x800 layout, so
    // the three 90x60 buttons at x 50, 195 and 340 keep their places on any screen.
    GUIUtility.ScaleAroundPivot(scale, Vector2.zero);
    GUI.skin = MENUSkin;
    if (Clear.ClearGo || Failed.FailedTrue) {
      if (GUI.Button(new Rect(50, 425, 90, 60), "Menu")) {
        // Press plays on this object's AudioSource before the load call.
        audio.PlayOneShot(Press);
        Application.LoadLevel("Menu");
        Clear.ClearGo = false;
      }
    }
    if (Clear.ClearGo || Failed.FailedTrue) {
      if (GUI.Button(new Rect(195, 425, 90, 60), "Retry")) {
        audio.PlayOneShot(Press);
        // Lowering ClearGo hides Next; FailedTrue is left for Start to lower.
        Clear.ClearGo = false;
        Application.LoadLevel("preload");
      }
    }
    // Next needs a clear; after a fail, only Menu and Retry are drawn.
    if (Clear.ClearGo) {
      if (GUI.Button(new Rect(340, 425, 90, 60), "Next")) {
        audio.PlayOneShot(Press);
        // Each test also requires ClearGo, and each branch lowers it, so one press moves
        // levelcango by exactly one step. With levelcango 3, the third branch sets it to 4 and
        // lowers ClearGo, so the branch for 4 is skipped instead of cascading on to 30.
        if (Menu.levelcango == 1 && Clear.ClearGo) {
          Clear.ClearGo = false;
          Menu.levelcango = 2;
          Application.LoadLevel("preload");
        }
        if (Menu.levelcango == 2 && Clear.ClearGo) {
          Clear.ClearGo = false;
          Menu.levelcango = 3;
          Application.LoadLevel("preload");
        }
        if (Menu.levelcango == 3 && Clear.ClearGo) {
          Clear.ClearGo = false;
          Menu.levelcango = 4;
          Application.LoadLevel("preload");
        }
        if (Menu.levelcango == 4 && Clear.ClearGo) {
          Clear.ClearGo = false;
          Menu.levelcango = 5;
          Application.LoadLevel("preload");
        }
        if (Menu.levelcango == 5 && Clear.ClearGo) {
          Clear.ClearGo = false;
          Menu.levelcango = 6;
          Application.LoadLevel("preload");
        }
        if (Menu.levelcango == 6 && Clear.ClearGo) {
          Clear.ClearGo = false;
          Menu.levelcango = 7;
          Application.LoadLevel("preload");
        }
        if (Menu.levelcango == 7 && Clear.ClearGo) {
          Clear.ClearGo = false;
          Menu.levelcango = 8;
          Application.LoadLevel("preload");
        }
        if (Menu.levelcango == 8 && Clear.ClearGo) {
          Clear.ClearGo = false;
          Menu.levelcango = 9;
          Application.LoadLevel("preload");
        }
        if (Menu.levelcango == 9 && Clear.ClearGo) {
          Clear.ClearGo = false;
          Menu.levelcango = 10;
          Application.LoadLevel("preload");
        }
        if (Menu.levelcango == 10 && Clear.ClearGo) {
          Clear.ClearGo = false;
          Menu.levelcango = 11;
          Application.LoadLevel("preload");
        }
        if (Menu.levelcango == 11 && Clear.ClearGo) {
          Clear.ClearGo = false;
          Menu.levelcango = 12;
          Application.LoadLevel("preload");
        }
        if (Menu.levelcango == 12 && Clear.ClearGo) {
          Clear.ClearGo = false;
          Menu.levelcango = 13;
          Application.LoadLevel("preload");
        }
        if (Menu.levelcango == 13 && Clear.ClearGo) {
          Clear.ClearGo = false;
          Menu.levelcango = 14;
          Application.LoadLevel("preload");
        }
        if (Menu.levelcango == 14 && Clear.ClearGo) {
          Clear.ClearGo = false;
          Menu.levelcango = 15;
          Application.LoadLevel("preload");
        }
        if (Menu.levelcango == 15 && Clear.ClearGo) {
          Clear.ClearGo = false;
          Menu.levelcango = 16;
          Application.LoadLevel("preload");
        }
        if (Menu.levelcango == 16 && Clear.ClearGo) {
          Clear.ClearGo = false;
          Menu.levelcango = 17;
          Application.LoadLevel("preload");
        }
        if (Menu.levelcango == 17 && Clear.ClearGo) {
          Clear.ClearGo = false;
          Menu.levelcango = 18;
          Application.LoadLevel("preload");
        }
        if (Menu.levelcango == 18 && Clear.ClearGo) {
          Clear.ClearGo = false;
          Menu.levelcango = 19;
          Application.LoadLevel("preload");
        }
        if (Menu.levelcango == 19 && Clear.ClearGo) {
          Clear.ClearGo = false;
          Menu.levelcango = 20;
          Application.LoadLevel("preload");
        }
        if (Menu.levelcango == 20 && Clear.ClearGo) {
          Clear.ClearGo = false;
          Menu.levelcango = 21;
          Application.LoadLevel("preload");
        }
        if (Menu.levelcango == 21 && Clear.ClearGo) {
          Clear.ClearGo = false;
          Menu.levelcango = 22;
          Application.LoadLevel("preload");
        }
        if (Menu.levelcango == 22 && Clear.ClearGo) {
          Clear.ClearGo = false;
          Menu.levelcango = 23;
          Application.LoadLevel("preload");
        }
        if (Menu.levelcango == 23 && Clear.ClearGo) {
          Clear.ClearGo = false;
          Menu.levelcango = 24;
          Application.LoadLevel("preload");
        }
        if (Menu.levelcango == 24 && Clear.ClearGo) {
          Clear.ClearGo = false;
          Menu.levelcango = 25;
          Application.LoadLevel("preload");
        }
        if (Menu.levelcango == 25 && Clear.ClearGo) {
          Clear.ClearGo = false;
          Menu.levelcango = 26;
          Application.LoadLevel("preload");
        }
        if (Menu.levelcango == 26 && Clear.ClearGo) {
          Clear.ClearGo = false;
          Menu.levelcango = 27;
          Application.LoadLevel("preload");
        }
        if (Menu.levelcango == 27 && Clear.ClearGo) {
          Clear.ClearGo = false;
          Menu.levelcango = 28;
          Application.LoadLevel("preload");
        }
        if (Menu.levelcango == 28 && Clear.ClearGo) {
          Clear.ClearGo = false;
          Menu.levelcango = 29;
          Application.LoadLevel("preload");
        }
        // Level 29 is the last step; at levelcango 30, or any value outside 1 to 29, a press only
        // plays the sound and loads nothing.
        if (Menu.levelcango == 29 && Clear.ClearGo) {
          Clear.ClearGo = false;
          Menu.levelcango = 30;
          Application.LoadLevel("preload");
        }
      }
    }
  }
}
