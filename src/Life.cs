/*
 * Each frame writes hitex.life, a slash and Failed.TotalLife2 to the GUIText; life 2 with
 * TotalLife2 4 shows "2/4".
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
public class Life : MonoBehaviour
{

  public virtual  void  Start (  ) 
  {
  }
  
  public virtual  void  Update (  ) 
  {
    guiText.text = hitex.life + "/" + Failed.TotalLife2;
  }
}
