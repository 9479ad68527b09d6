/*
 * Makes the arrow bob: every 0.8 seconds it takes one step toward either its rest point or a point
 * 1.4 units lower, then switches direction.
 */
using UnityEngine;

public class ArrowAnimation : MonoBehaviour {
	bool on;
	float waittime = 0.8f;
	Vector3 start;
	Vector3 middle;
	Vector3 end;
	// Use this for initialization
	void Start () {
		start = transform.position + new Vector3(0,-1.4f,0);
		middle = transform.position + new Vector3(0,-0.7f,0);
		end = transform.position;
		if(transform.position == middle) {
			on = true;
		}
		else {
			on = false;
		}
	}
	
	// Update is called once per frame
	void Update () {
		waittime -= 1 * Time.deltaTime;
		if(waittime < 0) {
			if(on){
				// The step is capped at 175 units per second, so at 60 fps it can move about 2.9
				// units, which covers the 1.4-unit gap in one frame.
				transform.position = Vector3.MoveTowards(transform.position, end, 175 * Time.deltaTime);
			}
			else {
					transform.position = Vector3.MoveTowards(transform.position, start, 175 * Time.deltaTime);

			}
			on = !on;
			waittime = 0.8f;
		}
	}
}
