/*
 * Wires up a time-out, two splash screens and a crash by hand, calls their entry methods by name
 * and moves the shared stub clock with MonoBehaviour.Play, then prints the crash and time-out
 * state that the tests match. Each Play adds to the clock, so later frames carry the time of
 * earlier ones.
 */
using System;
using UnityEngine;

// Does the engine's part: sets the scripts up as scenes would and runs their frames.
public class Program {
	public static void Main(string[] args){
		TimeOut timer = new TimeOut { timeOut = new GameObject() };
		// The check at the end reads the root, which is now this parent's object rather than the
		// timer's own.
		timer.transform.parent = new GameObject().transform;
		timer.SendMessage("Start");

		Input.tapped = args.Length > 0;
		foreach(bool sylanor in new[] { true, false }){
			AudioSource fx = new AudioSource();
			SplashScreen splash = new SplashScreen { inTime = 0.5f, onTime = 2, outTime = 0.5f, blackScreen = new GameObject(), isSylanor = sylanor, audio = fx, sylanorFx = fx };
			splash.SendMessage("Awake");
			splash.SendMessage("Start");
			// Without arguments the two frames land at 3 s and 6 s; with one, they land at 1 s and
			// 2 s.
			MonoBehaviour.Play(Input.tapped ? 1 : 3);
			// The engine unloads the level left.
			splash.gameObject.SetActive(false);
		}

		Collider rider = new Collider { enabled = false, isTrigger = true, rigidbody = new Rigidbody { isKinematic = true } };
		Rigidbody bike = new Rigidbody { isKinematic = true, velocity = new Vector3 { x = 3, z = 20 } };
		RagdollReference crash = new RagdollReference { colliders = new[] { rider }, vehicleRigidbodies = new[] { bike } };
		crash.ActivateRagdoll();
		crash.ActivateRigidbody();
		crash.ActivateVehicleRigidbody();
		Vector3 v = bike.velocity;
		Console.WriteLine("Ragdoll " + (rider.enabled && !rider.isTrigger && !rider.rigidbody.isKinematic) + ", bike velocity " + v.x + " " + v.y + " " + v.z);

		MonoBehaviour.Play(600);
		Console.WriteLine("Time-out shows " + (timer.timeOut.activeSelf && timer.transform.root.gameObject.activeSelf));
	}
}
