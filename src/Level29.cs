/*
 * Sets shared Level1.level to 29 on Start, and each frame shows "Level" plus its value in the
 * GUIText.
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
public class Level29 : MonoBehaviour
{

  public virtual  void  Start (  ) 
  {
    Level1.level = 29;
  }
  
  public virtual  void  Update (  ) 
  {
    guiText.text = "Level" + Level1.level;
  }
}
