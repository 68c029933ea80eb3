// A plain stand-in for the Unity engine: what src/ and example/ call, and a player loop.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine {
	public static class Time { public static float deltaTime; }
	public static class Mathf { public static int FloorToInt(float f) => (int)Math.Floor(f); }

	public class GameObject {
		internal List<MonoBehaviour> components = new();
		public bool activeSelf { get; private set; } = true;
		public void SetActive(bool value) => activeSelf = value;
		public T GetComponent<T>() => components.OfType<T>().FirstOrDefault();
		public T AddComponent<T>() where T : MonoBehaviour, new() {
			var c = new T { gameObject = this };
			components.Add(c);
			PlayerLoop.all.Add(c);
			return c;
		}
	}

	public class MonoBehaviour {
		public GameObject gameObject { get; internal set; }
		internal bool started;
		public T GetComponent<T>() => gameObject.GetComponent<T>();
		/// <summary>
		/// A method that no component has is skipped silently here, while Unity by default logs an
		/// error when a message finds no receiver.
		/// </summary>
		public void SendMessage(string name) { foreach (var c in gameObject.components) c.Call(name); }
		public void Invoke(string name, float time) => PlayerLoop.invokes.Add((this, name, PlayerLoop.now + time));
		internal void Call(string name) =>
			GetType().GetMethod(name, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)?.Invoke(this, null);
	}

	public static class PlayerLoop {
		internal static List<MonoBehaviour> all = new();
		internal static List<(MonoBehaviour c, string name, float at)> invokes = new();
		internal static float now;
		public static void Frame(float deltaTime) {
			Time.deltaTime = deltaTime;
			now += deltaTime;
			foreach (var c in all.Where(c => !c.started).ToList()) { c.started = true; c.Call("Start"); }
			foreach (var i in invokes.Where(i => i.at <= now).ToList()) { invokes.Remove(i); i.c.Call(i.name); }
			// Only Start, due invokes and LateUpdate run here; Update is not called as Unity
			// would.
			foreach (var c in all.ToList()) c.Call("LateUpdate");
		}
	}
}
