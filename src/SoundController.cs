/*
 * Awake publishes the instance in static Intance, and Play uses the enum value as an index into
 * clips, played through the object's AudioSource.
 */
using UnityEngine;

public class SoundController : MonoBehaviour {
	public enum CLIP { CLICK }
	public static SoundController Intance=null;
	public AudioClip[] clips;
	void Awake()
	{
		Intance=this;
	}
	public void Play(CLIP clip)
	{
		this.GetComponent<AudioSource>().PlayOneShot(clips[(int)clip]);
	}
	public void StopAll()
	{
		this.GetComponent<AudioSource>().Stop();
	}
}
