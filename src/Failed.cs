using System;
using Boo;
using UnityEngine;
using UnityScript;
using UnityScript.Lang;
using UnityScript.Steps;
using UnityScript.Expressions;
using Boo.Lang;
[System.Serializable]
public class Failed : MonoBehaviour
{

  public int TotalLife ;

  public static bool FailedTrue  = false;

  public static bool FailedSound  = false;

  public static int TotalLife2 ;

  public Failed()
	{
    TotalLife = 4;
	}
  static Failed()
	{
    TotalLife2 = 0;
	}

  public virtual  void  Start (  ) 
  {
    FailedTrue = false;
  }
  
  public virtual  void  Update (  ) 
  {
    // The lives limit is copied into a static so that Life can show it without holding a reference
    // to this object.
    TotalLife2 = TotalLife;
    // The stage fails once life reaches TotalLife + 1, so with 4 lives it fails on the fifth.
    // FailedTrue latches this so it fires only once.
    if (TotalLife + 1 == hitex.life && !FailedTrue) {
      FailedSound = true;
      FailedTrue = true;
      animation.Play();
      // After a fail no shot counts, just as after a clear.
      hitex.stageOver = true;
    }
  }
}
