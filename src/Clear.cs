/*
 * Detects a cleared stage when hitme.total equals TotalClear, then announces it through static
 * flags that other scripts read. ClearSound drives the sound player, ClearGo drives the end menu,
 * and ClearTrue makes the clear run once. The clear also sets hitex.stageOver, plays the animation
 * and zeroes hitme.total. It then calls LevelGo, which unlocks the next stage in LoadStage based
 * on Level1.level.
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
public class Clear : MonoBehaviour
{

  /// <summary>
  /// Count that hitme.total must equal for a clear; with the default 4, the stage clears on the
  /// frame hitme.total reaches 4.
  /// </summary>
  public int TotalClear = 4;

  public static bool ClearTrue  = false;

  public static bool ClearSound  = false;

  public static bool ClearStar  = false;

  public GUISkin StartSkin ;

  public Vector2 ButtoncPos = new Vector2(0.5f,0.5f);

  public Vector2 ButtoncSize = new Vector2(0.5f,0.5f);

  public static bool ClearGo ;

  public virtual  void  Start (  ) 
  {
    hitex.stageOver = false;
  }
  
  public virtual  void  Update (  ) 
  {
    // ClearTrue latches the clear, so this block runs only once even while hitme.total stays equal
    // to TotalClear.
    if (TotalClear == hitme.total && !ClearTrue) {
      ClearSound = true;
      // Shots count from Start until the stage is cleared here; after that none counts.
      hitex.stageOver = true;
      ClearStar = true;
      animation.Play();
      ClearTrue = true;
      print("Clear");
      hitme.total = 0;
      // ClearGo is the flag ClearMenu waits for before it draws its Menu, Retry and Next buttons.
      ClearGo = true;
      LevelGo();
    }
  }
  
  public virtual  void  OnGUI (  ) 
  {
    GUI.skin = StartSkin;
  }
  
  /// <summary>
  /// Maps Level1.level n, for n from 1 to 29, to setting LoadStage.level(n+1)go to 1; level 3, for
  /// example, sets level4go. Any other level changes nothing.
  /// </summary>
  public virtual  void  LevelGo (  ) 
  {
    if (Level1.level == 1) {
      LoadStage.level2go = 1;
    }
    if (Level1.level == 2) {
      LoadStage.level3go = 1;
    }
    if (Level1.level == 3) {
      LoadStage.level4go = 1;
    }
    if (Level1.level == 4) {
      LoadStage.level5go = 1;
    }
    if (Level1.level == 5) {
      LoadStage.level6go = 1;
    }
    if (Level1.level == 6) {
      LoadStage.level7go = 1;
    }
    if (Level1.level == 7) {
      LoadStage.level8go = 1;
    }
    if (Level1.level == 8) {
      LoadStage.level9go = 1;
    }
    if (Level1.level == 9) {
      LoadStage.level10go = 1;
    }
    if (Level1.level == 10) {
      LoadStage.level11go = 1;
    }
    if (Level1.level == 11) {
      LoadStage.level12go = 1;
    }
    if (Level1.level == 12) {
      LoadStage.level13go = 1;
    }
    if (Level1.level == 13) {
      LoadStage.level14go = 1;
    }
    if (Level1.level == 14) {
      LoadStage.level15go = 1;
    }
    if (Level1.level == 15) {
      LoadStage.level16go = 1;
    }
    if (Level1.level == 16) {
      LoadStage.level17go = 1;
    }
    if (Level1.level == 17) {
      LoadStage.level18go = 1;
    }
    if (Level1.level == 18) {
      LoadStage.level19go = 1;
    }
    if (Level1.level == 19) {
      LoadStage.level20go = 1;
    }
    if (Level1.level == 20) {
      LoadStage.level21go = 1;
    }
    if (Level1.level == 21) {
      LoadStage.level22go = 1;
    }
    if (Level1.level == 22) {
      LoadStage.level23go = 1;
    }
    if (Level1.level == 23) {
      LoadStage.level24go = 1;
    }
    if (Level1.level == 24) {
      LoadStage.level25go = 1;
    }
    if (Level1.level == 25) {
      LoadStage.level26go = 1;
    }
    if (Level1.level == 26) {
      LoadStage.level27go = 1;
    }
    if (Level1.level == 27) {
      LoadStage.level28go = 1;
    }
    if (Level1.level == 28) {
      LoadStage.level29go = 1;
    }
    if (Level1.level == 29) {
      LoadStage.level30go = 1;
    }
  }
}
