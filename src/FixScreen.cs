using UnityEngine;

public class FixScreen : MonoBehaviour {
	

	// Use this for initialization
	void Start () {
		// Forces 480x800 fullscreen whatever the device reports.
		Screen.SetResolution(480, 800, true);
	}
	
	// Update is called once per frame
	void Update () {
	
	}
}
