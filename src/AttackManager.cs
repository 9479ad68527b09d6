/*
 * Every 12 seconds it picks a random Enemy-tagged bee, sets its attack flag and shows the arrow,
 * which then points at that bee each frame. AfterBeeAttack hides the arrow again when a bee
 * reaches its trigger.
 */
using UnityEngine;

public class AttackManager : MonoBehaviour {
	public GameObject Arrow;
	public GameObject[] _BeeMovement;
	BeeMovements[] _BeeMovementScript;
	private float WaitTimer,Timers;
	/// <summary>
	/// Stays -1 until the first pick, so no bee is targeted before then.
	/// </summary>
	public int Indx = -1;
	// Use this for initialization
	void Start () {
		Arrow.SetActive(false);
		Timers = 12;
		WaitTimer = Timers;
		_BeeMovement = GameObject.FindGameObjectsWithTag("Enemy");
		_BeeMovementScript = new BeeMovements[_BeeMovement.Length];
		for(int a = 0; a<_BeeMovement.Length; a++) {
			_BeeMovementScript[a] = _BeeMovement[a].GetComponent<BeeMovements>();
		}
	}
	
	// Update is called once per frame
	void Update () {
		WaitTimer -= 1 *Time.deltaTime;
		if(Indx >= 0) {
			Arrow.transform.LookAt(_BeeMovement[Indx].transform);
		}
		if(WaitTimer < 0) {
			// Indexes both arrays, because Start fills them in the same order.
			Indx = UnityEngine.Random.Range(0, _BeeMovement.Length);
			_BeeMovementScript[Indx].isAttack = true;
			WaitTimer = Timers;
			Arrow.SetActive(true);
		}
	}
}
