// The start: lays out the scene and plays it, as the engine would.
using System;
using UnityEngine;

public static class Program {
	public static GameObject Player, Arrow;
	public static GameObject[] Bees = new GameObject[2];
	public static AppleHoloEffects Apple;

	public static void Load() {
		// Emptying the scene first keeps objects from an earlier Load out of later frames.
		GameObject.scene.Clear();
		Player = new GameObject();
		// Player and bees carry Colliders, so the trigger check in Frame can pair them when close.
		Player.AddComponent<Collider>();
		Player.AddComponent<CameraShake>();
		AfterBeeAttack afterBeeAttack = Player.AddComponent<AfterBeeAttack>();
		afterBeeAttack.BeeSpanTrans = new[] { new GameObject().transform, new GameObject().transform };
		for(int a = 0; a < 2; a++) {
			Bees[a] = new GameObject("Enemy");
			// Each bee and its span transform share one position: a = 0 gives (-6, 2, 10), a = 1
			// gives (6, 2, 10).
			Bees[a].transform.position = afterBeeAttack.BeeSpanTrans[a].position = new(a * 12 - 6, 2, 10);
			Bees[a].AddComponent<Collider>();
			Bees[a].AddComponent<BeeMovements>().Player = Player.transform;
		}
		afterBeeAttack._attckMgrScript = new GameObject().AddComponent<AttackManager>();
		Arrow = afterBeeAttack._attckMgrScript.Arrow = new GameObject();
		Arrow.AddComponent<ArrowAnimation>();
		Apple = new GameObject().AddComponent<AppleHoloEffects>();
		Apple.pointLight = new GameObject().AddComponent<Light>();
	}

	public static void Play(float seconds) {
		// Frames are a fixed 0.02 s, so 50 per second: 0.5 seconds runs 25 frames.
		for(int frame = 0; frame < seconds * 50; frame++) GameObject.Frame(0.02f);
	}

	public static void Main() {
		Load();
		// 60 half-second steps cover 30 seconds of play, printing a line after each.
		for(int halfSecond = 1; halfSecond <= 60; halfSecond++) {
			Play(0.5f);
			Console.WriteLine($"{halfSecond / 2f}s arrow {Show(Arrow)} bees {Show(Bees[0])} {Show(Bees[1])} camera {Show(Player)}");
		}
	}

	/// <summary>
	/// Inactive objects print as hidden instead of a position with two decimals.
	/// </summary>
	static string Show(GameObject shown) => shown.activeSelf ? shown.transform.position.ToString("0.00") : "hidden";
}
