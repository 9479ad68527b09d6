/*
 * When an Enemy-tagged collider enters this trigger, it shakes the camera, hides the attack
 * manager's arrow and clears that bee's attack flag. It then despawns the bee for one second and
 * respawns it elsewhere.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class AfterBeeAttack : MonoBehaviour {
	public Transform[] BeeSpanTrans;
	public AttackManager _attckMgrScript;
	void OnTriggerEnter(Collider other) {
		if(other.tag == "Enemy") {
			CameraShake.shakeDuration = 1f;
			_attckMgrScript.Arrow.SetActive(false);
			other.gameObject.GetComponent<BeeMovements>().isAttack = false;
			StartCoroutine(HideBee(other.gameObject));
		}
	}

	IEnumerator HideBee(GameObject bee) {
		bee.SetActive(false);
		yield return new WaitForSeconds(1f);
		bee.SetActive(true);
		bee.transform.localScale = new Vector3(3.5f, 3.5f, 3.5f);
		// The integer Random.Range excludes its upper bound, so this picks any spawn point from
		// index 0 to Length-1.
		bee.transform.position = BeeSpanTrans[Random.Range(0, BeeSpanTrans.Length)].position;
	}
}
