// Stand-in for the Unity engine: what the scripts call, and a frame loop that the start drives.
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;

namespace UnityEngine {
	public enum ForceMode { Impulse }

	public struct Vector3 {
		public float x, y, z;
		public static Vector3 zero;
	}

	public class Object {
		// No level is unloaded here, so every object stays.
		public static void DontDestroyOnLoad(Object target){}
	}

	public class GameObject : Object {
		public bool activeSelf = true;
		public Transform transform;
		public GameObject(){ transform = new Transform { gameObject = this }; }
		public void SetActive(bool value){ activeSelf = value; }
	}

	public class Component : Object {
		public GameObject gameObject;
		public Rigidbody rigidbody;
		public AudioSource audio;
		public Transform transform { get { return gameObject.transform; } }
	}

	public class Transform : Component {
		public Transform parent;
		public Transform root { get { return parent == null ? this : parent.root; } }
	}

	public class Collider : Component {
		public bool enabled = true, isTrigger;
	}

	public class Rigidbody : Component {
		public bool isKinematic;
		public Vector3 velocity;
		// Mass 1: the impulse is the change of velocity.
		public void AddForce(float x, float y, float z, ForceMode mode){ velocity.x += x; velocity.y += y; velocity.z += z; }
	}

	public class AudioSource : Component {
		public void PlayDelayed(float delay){ Console.WriteLine("PlayDelayed " + delay); }
	}

	public class MonoBehaviour : Component {
		static List<MonoBehaviour> scripts = new List<MonoBehaviour>();
		string pending;
		float due;

		public MonoBehaviour(){
			gameObject = new GameObject();
			scripts.Add(this);
		}

		/// <summary>
		/// Keeps one pending call, so a second Invoke replaces the first, unlike Unity, which runs
		/// each.
		/// </summary>
		public void Invoke(string methodName, float time){
			pending = methodName;
			due = Time.realtimeSinceStartup + time;
		}

		/// <summary>
		/// Reaches only this script and ignores a missing method, whereas Unity messages every
		/// script on the object and by default logs an error if none has it.
		/// </summary>
		public void SendMessage(string methodName){
			GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)?.Invoke(this, null);
		}

		// One frame, seconds after the last.
		public static void Play(float seconds){
			Time.realtimeSinceStartup += seconds;
			foreach(MonoBehaviour s in scripts){
				if(!s.transform.root.gameObject.activeSelf) continue;
				s.SendMessage("Update");
				if(s.pending != null && s.due <= Time.realtimeSinceStartup){
					s.SendMessage(s.pending);
					s.pending = null;
				}
			}
		}
	}

	public static class Time {
		public static float realtimeSinceStartup;
	}

	public static class Input {
		public static bool tapped;
		public static bool GetMouseButtonDown(int button){ return tapped; }
	}

	public static class Application {
		/// <summary>
		/// Only prints, where Unity would load the named scene.
		/// </summary>
		public static void LoadLevel(string name){ Console.WriteLine("Level " + name + " at " + Time.realtimeSinceStartup + " s"); }
	}

	// A file a key, so saved data outlives a run.
	public static class PlayerPrefs {
		static string Read(string key){ string path = "PlayerPrefs/" + key; return File.Exists(path) ? File.ReadAllText(path) : null; }
		public static int GetInt(string key, int defaultValue){ return int.Parse(Read(key) ?? defaultValue.ToString()); }
		public static string GetString(string key, string defaultValue){ return Read(key) ?? defaultValue; }
		public static void SetInt(string key, int value){
			Directory.CreateDirectory("PlayerPrefs");
			File.WriteAllText("PlayerPrefs/" + key, value.ToString());
		}
	}
}
