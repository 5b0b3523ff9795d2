using System;
using Boo;
using UnityEngine;
using UnityScript;
using UnityScript.Lang;
using UnityScript.Steps;
using UnityScript.Expressions;
using Boo.Lang;
[System.Serializable]
public class hitme : MonoBehaviour
{

  public static int total ;

  public static bool BowSound ;

  public virtual  void  OnMouseDown (  ) 
  {
    // A shot on the target counts only while the stage is in play. The target is taken away, so
    // it counts once; BowSoundok plays the collect clip for BowSound and lowers it.
    if (!hitex.stageOver) {
      total++;
      BowSound = true;
      Destroy(gameObject);
    }
  }
}
