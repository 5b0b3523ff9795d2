/*
 * Start and Update are both empty, so this component does no work beyond being attached.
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
public class ClearAnim : MonoBehaviour
{

  public virtual  void  Start (  ) 
  {
  }
  
  public virtual  void  Update (  ) 
  {
  }
}
