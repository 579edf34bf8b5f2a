/*
 * Bridges Unity to the Android host activity: each static call looks up the current activity
 * through UnityPlayer and invokes a named Java method with an integer argument to show
 * interstitial, video or banner ads. The first instance is kept in a static field, and pressing
 * Escape both calls the activity's OutGame and shows an interstitial.
 */
using UnityEngine;

public class Android_Unity_Ads : MonoBehaviour
{
	public static Android_Unity_Ads m_Android_Unity_Ads = null;
	public static int ChaPing_Id;
	public static int ShiPin_Id;

	/// <summary>
	/// Keeps the first instance; any later instance destroys its whole GameObject.
	/// </summary>
	void Awake()
	{
		if (m_Android_Unity_Ads == null)
		{
			m_Android_Unity_Ads = this;
		}
		else if (m_Android_Unity_Ads != null)
		{
			Destroy(this.gameObject);
		}
	}

	void Start()
	{

	}

	void Update()
	{
		if (Input.GetKeyDown(KeyCode.Escape))
		{
			AndroidJavaClass jc = new AndroidJavaClass("com.unity3d.player.UnityPlayer");
			AndroidJavaObject activity = jc.GetStatic<AndroidJavaObject>("currentActivity");
			activity.Call("OutGame", 0);
			// Escape sets the interstitial id to 1000, overwriting any value set elsewhere, before
			// ChaPingShow passes it on.
			ChaPing_Id = 1000;
			ChaPingShow();
		}
	}

	public static void ChaPingShow()
	{
		Debug.Log("ChaPingId..........." + ChaPing_Id);
		AndroidJavaClass jc = new AndroidJavaClass("com.unity3d.player.UnityPlayer");
		AndroidJavaObject activity = jc.GetStatic<AndroidJavaObject>("currentActivity");
		activity.Call("ShowChaPing", ChaPing_Id);
	}
	/// <summary>
	/// Callers set ShiPin_Id first, because the method sends whatever value it holds.
	/// </summary>
	public static void ShiPinShow()
	{
		Debug.Log("ShiPin_Id..........." + ShiPin_Id);
		AndroidJavaClass jc = new AndroidJavaClass("com.unity3d.player.UnityPlayer");
		AndroidJavaObject activity = jc.GetStatic<AndroidJavaObject>("currentActivity");
		activity.Call("ShowVideoAD", ShiPin_Id);
	}

	public static void ShowHengFu()
	{
		Debug.Log("ShowHengFu...........");
		AndroidJavaClass jc = new AndroidJavaClass("com.unity3d.player.UnityPlayer");
		AndroidJavaObject activity = jc.GetStatic<AndroidJavaObject>("currentActivity");
		activity.Call("ShowBanner", 0);
	}

	public static void CloseHengFu()
	{
		Debug.Log("CloseHengFu...........");
		AndroidJavaClass jc = new AndroidJavaClass("com.unity3d.player.UnityPlayer");
		AndroidJavaObject activity = jc.GetStatic<AndroidJavaObject>("currentActivity");
		activity.Call("VisableBanner", 1);
	}

	public void Quit()
	{
		AndroidJavaClass jc = new AndroidJavaClass("com.unity3d.player.UnityPlayer");
		AndroidJavaObject activity = jc.GetStatic<AndroidJavaObject>("currentActivity");
		activity.Call("OutGame", 1);
	}

	/// <summary>
	/// The _id argument is ignored; every call goes to Shop.m_Shop.seeHd.
	/// </summary>
	public void VideoHandleAds(string _id)
	{
		Shop.m_Shop.seeHd();
	}
}
