using UnityEngine;

/// <summary>
/// Rotates its object every frame by ten times the X, Y and Z values, in degrees.
/// </summary>
public class RO : MonoBehaviour {
	public float X;
	public float Y;
	public float Z;
	
	/// <summary>
	/// The step is per frame, not per second, so the spin speed follows the frame rate.
	/// </summary>
	public void Update () 
	{
		float X1 = X*10;
		float Y1 = Y*10;
		float Z1 = Z*10;
		transform.Rotate(X1, Y1, Z1);
	}
}
