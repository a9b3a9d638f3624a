using UnityEngine;

public class TimeOut : MonoBehaviour {
	public GameObject timeOut;
	
	// Use this for initialization
	void Start () {
		// Keeps the parent alive across scene loads so the timer spans the whole session.
		DontDestroyOnLoad(transform.parent.gameObject);
		timeOut.SetActive(false);
		if(!Database.isTestBuild){
			transform.root.gameObject.SetActive(false);
		}
	}
	
	// Update is called once per frame
	void Update () {
		// 600 seconds of real time is ten minutes, counted since launch regardless of time scale.
		if(Time.realtimeSinceStartup > 600){
			timeOut.SetActive(true);
		}
	}
}
