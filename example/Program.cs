// The start: it does the player's part for the shop scene, each argument an input, with two seconds after each.
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Sets up the shop scene's objects, then feeds each argument as one input and runs two seconds of
/// frames after each.
/// </summary>
public class Program
{
	public static void Main(string[] args)
	{
		Android_Unity_Ads ads=new GameObject().AddComponent<Android_Unity_Ads>();
		GameObject sound=new GameObject();
		sound.AddComponent<AudioSource>();
		// The array holds one clip, so index 0 (CLIP.CLICK) is the only one Play can reach.
		sound.AddComponent<SoundController>().clips=new AudioClip[] { new AudioClip() };
		Shop shop=new GameObject().AddComponent<Shop>();
		shop.playButton=new GameObject().AddComponent<Button>();
		shop.panelGray=new GameObject();
		new GameObject().AddComponent<FixScreen>();
		GameObject loading=new GameObject();
		loading.AddComponent<SpriteRenderer>().sprite=new Sprite();
		loading.AddComponent<ItemLoading>();
		// One frame before any input lets every script run its Start and its first Update.
		GameObject.Frame(0.02f);
		foreach (string input in args)
		{
			// An unrecognised input matches no case but still gets its two seconds of frames.
			switch (input)
			{
				// The key counts as down only in this frame, because the next Frame call replaces
				// the key list with an empty one.
				case "esc": GameObject.Frame(0.02f, KeyCode.Escape); break;
				case "play": shop.playButton.onClick.Invoke(); break;
				case "see": shop.Onseebn(); break;
				case "watched": ads.VideoHandleAds("1"); break;
				case "quit": ads.Quit(); break;
			}
			// 100 frames of 0.02 s each make the two seconds.
			for (int i=0;i<100;i++)
			{
				GameObject.Frame(0.02f);
			}
		}
	}
}
