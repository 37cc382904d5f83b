/*
 * Spins its object about the negative z axis at LJ_Speed degrees per second.
 */
using UnityEngine;

public class LJ_Rotation : MonoBehaviour {
	public float LJ_Speed = 10.0f;
	
	void Start () {

	}
	
	void Update () {
		transform.Rotate(Vector3.back * Time.deltaTime * LJ_Speed);
	}

}
