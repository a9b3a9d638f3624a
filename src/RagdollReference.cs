/*
 * Turns the listed colliders solid with non-kinematic rigidbodies, and launches vehicle bodies
 * upward. Each method acts on its own, so callers choose which to run.
 */
using UnityEngine;

public class RagdollReference : MonoBehaviour {
	
	public Collider[] colliders;
	public Rigidbody[] vehicleRigidbodies;
	
	// Use this for initialization
	void Start () {
		
	}
	
	public void ActivateRagdoll(){
		foreach(Collider c in colliders){
			c.enabled = true;
			c.isTrigger = false;
		}
	}
	
	public void ActivateRigidbody(){
		foreach(Collider c in colliders){
			c.rigidbody.isKinematic = false;		
		}
	}
	
	public void ActivateVehicleRigidbody(){
		foreach(Rigidbody r in vehicleRigidbodies){
			r.isKinematic = false;
			// Zeroing velocity first makes each upward impulse start from rest.
			r.velocity = Vector3.zero;
			r.AddForce(0,200,0,ForceMode.Impulse);
		}
	}
}
