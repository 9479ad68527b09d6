/*
 * While isAttack is set, steps toward Player at 5 units per second.
 */
using UnityEngine;

public class BeeMovements : MonoBehaviour {
	public bool isAttack;
	public Transform Player;
	void Update () {
		if(isAttack) {
			transform.position = Vector3.MoveTowards(transform.position, Player.position, 5 * Time.deltaTime);
		}
	}
}
