using System;
using Boo;
using UnityEngine;
using UnityScript;
using UnityScript.Lang;
using UnityScript.Steps;
using UnityScript.Expressions;
using Boo.Lang;
[System.Serializable]
public class hitex : MonoBehaviour
{

  public static bool stageOver ;

  public static int life ;

  public virtual  void  Start (  ) 
  {
    // Preload does not reset the misses, so each stage starts its own count here.
    life = 0;
  }
  
  public virtual  void  OnMouseDown (  ) 
  {
    // A shot that lands on the backdrop missed every target. stageOver is true once the stage is
    // cleared or failed, and then no shot counts.
    if (!stageOver) {
      life++;
    }
  }
}
