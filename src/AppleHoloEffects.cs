using UnityEngine;

public class AppleHoloEffects : MonoBehaviour {
	public bool isActive;
	public Light pointLight;
	// Use this for initialization
	void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {
		// Light range follows x scale: scale 2 gives range 6.
		pointLight.range = transform.localScale.x *3;
		if(isActive) {
			pointLight.gameObject.SetActive(true);
			
		}
		else {
			pointLight.gameObject.SetActive(false);
		}
	}
}
