/*
 * Rotates the object around a point just below it and, every 0.1 seconds, leaves a copy of its
 * sprite one sorting layer beneath it, with a Bong component attached.
 */
using UnityEngine;

public class ItemLoading : MonoBehaviour {
	private float delta;
	private Sprite spt;
	private Vector3 pivot;
	// Use this for initialization
	void Start ()
	{
		// The pivot is fixed once here, 0.2 units below the start position, so it does not move as
		// the object turns.
		pivot=new Vector3(this.transform.position.x,this.transform.position.y-0.2f,this.transform.position.z);
		delta=0.1f;
		spt=this.GetComponent<SpriteRenderer>().sprite;
	}
	
	// Update is called once per frame
	void Update () {
		// Turns 5 degrees per frame, not scaled by time, so the spin speed depends on frame rate.
		this.transform.RotateAround(pivot,new Vector3(0,0,-1),5);
		if (delta>0) {
			delta-=Time.deltaTime;
		}
		else
		{
			delta=0.1f;
			GameObject trail=new GameObject();
			trail.transform.position=this.transform.position;
			trail.AddComponent<SpriteRenderer>().sprite=spt;
			trail.GetComponent<SpriteRenderer>().sortingOrder=this.GetComponent<SpriteRenderer>().sortingOrder-1;
			trail.AddComponent<Bong>();
			trail.transform.localScale=this.transform.localScale;
		}
	}
}
