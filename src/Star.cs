using System;
using Boo;
using UnityEngine;
using UnityScript;
using UnityScript.Lang;
using UnityScript.Steps;
using UnityScript.Expressions;
using Boo.Lang;
[System.Serializable]
public class Star : MonoBehaviour
{

  public static int star ;

  public static bool StarSave ;

  public virtual  void  Start (  ) 
  {
    StarSave = false;
  }
  
  public virtual  void  Update (  ) 
  {
    // Rates a cleared stage by its misses: 3 stars with none, 2 with one or two, 1 with more.
    // StarSave tells LoadLevel that the rating is ready to save.
    if (Clear.ClearStar) {
      if (hitex.life == 0) {
        star = 3;
      } else if (hitex.life <= 2) {
        star = 2;
      } else {
        star = 1;
      }
      StarSave = true;
    }
  }
}
