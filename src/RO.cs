/*
 * Spins its object every frame by ten times X, Y and Z degrees.
 */
using UnityEngine;

public class RO : MonoBehaviour {
	public float X;
	public float Y;
	public float Z;
	
	public void Update () 
	{
		transform.Rotate(X*10, Y*10, Z*10);
	}
}
