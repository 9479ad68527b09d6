/*
 * Shakes the object around its Start position while static shakeDuration counts down.
 */
using UnityEngine;

public class CameraShake : MonoBehaviour {
	public static float shakeDuration;
	Vector3 restPosition;
	void Start () {
		restPosition = transform.position;
	}
	void Update () {
		if(shakeDuration > 0) {
			// x and y each shift by at most 0.2 units.
			transform.position = restPosition + new Vector3(Random.Range(-100, 101), Random.Range(-100, 101), 0) / 500;
			shakeDuration -= Time.deltaTime;
		}
		else {
			transform.position = restPosition;
		}
	}
}
