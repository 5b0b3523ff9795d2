/*
 * Holds the static level that Clear.LevelGo reads, sets it to 1 on Start, and shows "Level" plus
 * it in the GUIText each frame.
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
public class Level1 : MonoBehaviour
{

  public static int level ;

  public virtual  void  Start (  ) 
  {
    level = 1;
  }
  
  public virtual  void  Update (  ) 
  {
    guiText.text = "Level" + level;
  }
}
