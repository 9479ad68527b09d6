// Stand-in for Unity: only the members the game calls.
global using Vector3 = System.Numerics.Vector3;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine;

public static class Vector3Extensions {
	extension(Vector3 vector) {
		public float x => vector.X;
		public static Vector3 MoveTowards(Vector3 current, Vector3 target, float maxDistanceDelta) =>
			current + (target - current) * System.MathF.Min(1, maxDistanceDelta / Vector3.Distance(current, target));
	}
}
public static class Time { public static float deltaTime; }
public static class Random { public static int Range(int min, int max) => System.Random.Shared.Next(min, max); }
public class WaitForSeconds(float seconds) { public float seconds = seconds; }
public class Component {
	public GameObject gameObject;
	public Transform transform => gameObject.transform;
	public string tag => gameObject.tag;
}
public class Transform : Component {
	public Vector3 position, localScale = Vector3.One, forward;
	public void LookAt(Transform target) => forward = Vector3.Normalize(target.position - position);
}
public class Collider : Component {}
public class Light : Component { public float range; }
public class MonoBehaviour : Component {
	public void StartCoroutine(IEnumerator routine) {
		if(routine.MoveNext()) GameObject.coroutines.Add(routine);
	}
}
public class GameObject {
	public static List<GameObject> scene = new();
	internal static List<IEnumerator> coroutines = new();
	public List<Component> components = new();
	public Transform transform;
	public bool activeSelf = true, started;
	public string tag;
	public GameObject(string tag = null) {
		this.tag = tag;
		transform = AddComponent<Transform>();
		scene.Add(this);
	}
	public void SetActive(bool value) => activeSelf = value;
	public T GetComponent<T>() => components.OfType<T>().FirstOrDefault();
	public T AddComponent<T>() where T : Component, new() {
		components.Add(new T { gameObject = this });
		return (T)components.Last();
	}
	public static GameObject[] FindGameObjectsWithTag(string tag) => scene.Where(o => o.activeSelf && o.tag == tag).ToArray();
	void Send(string message, params object[] arguments) {
		foreach(MonoBehaviour behaviour in components.OfType<MonoBehaviour>()) behaviour.GetType().GetMethod(message, BindingFlags.Instance | BindingFlags.NonPublic)?.Invoke(behaviour, arguments);
	}
	public static void Frame(float deltaTime) {
		Time.deltaTime = deltaTime;
		foreach(GameObject active in scene.ToArray().Where(o => o.activeSelf)) {
			// Start goes once per object, in place of Update, on its first active frame; Unity
			// calls each script's Start before its first Update, in the same frame.
			active.Send(active.started ? "Update" : "Start");
			active.started = true;
		}
		Collider[] colliders = scene.Where(o => o.activeSelf).SelectMany(o => o.components.OfType<Collider>()).ToArray();
		foreach(Collider trigger in colliders) {
			// OnTriggerEnter is sent every frame while two colliders are under 0.5 apart, whereas
			// Unity sends it once when they begin to overlap.
			foreach(Collider other in colliders.Where(c => c != trigger && Vector3.Distance(c.transform.position, trigger.transform.position) < 0.5f)) trigger.gameObject.Send("OnTriggerEnter", other);
		}
		foreach(IEnumerator routine in coroutines.ToArray()) {
			if((((WaitForSeconds)routine.Current).seconds -= deltaTime) <= 0 && !routine.MoveNext()) coroutines.Remove(routine);
		}
	}
}
