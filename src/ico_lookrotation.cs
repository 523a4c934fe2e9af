/*
 * Turns this object every frame so it faces the target transform.
 */
using UnityEngine;

public class ico_lookrotation : MonoBehaviour {
	public Transform target;

	void Update() { transform.LookAt( target ); }
}
