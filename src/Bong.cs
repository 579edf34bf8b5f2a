using UnityEngine;

public class Bong : MonoBehaviour {
	// Each trail copy lasts half a second, so the trail stays short.
	private float life=0.5f;
	// Update is called once per frame
	void Update () {
		life-=Time.deltaTime;
		if (life<=0) {
			Destroy(this.gameObject);
		}
	}
}
