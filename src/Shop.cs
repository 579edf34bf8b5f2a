/*
 * The play button plays a click, shows the gray panel, then loads MainGame 1.4 seconds later after
 * stopping all sounds. The other public methods show an ad or add one saved gold.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.UI;

public class Shop : MonoBehaviour {
	public Button playButton;
	public GameObject panelGray;
	public static Shop m_Shop=null;
	void Awake()
	{
		// Only the first instance is kept; later ones leave the static unchanged.
		if (m_Shop==null) {
			m_Shop=this;
		}
	}
	// Use this for initialization
	void Start ()
	{
		playButton.onClick.AddListener(Play);
	}
	
	// Update is called once per frame
	void Update () {
	
	}
	public void Play()
	{
		SoundController.Intance.Play(SoundController.CLIP.CLICK);
		panelGray.SetActive(true);
		StartCoroutine(play());
	}
	IEnumerator play()
	{
		
		yield return new WaitForSeconds(1.4f);
		SoundController.Intance.StopAll();
		Application.LoadLevelAsync("MainGame");
	}
	public void Onseebn()
	{
		Android_Unity_Ads.ShiPin_Id=1;
		Android_Unity_Ads.ShiPinShow();
	}
	public void seeHd()
	{
		// The saved value is the updated total.
		GameData.Gold+=1;
		PlayerPrefsControll.SaveGold(GameData.Gold);
	}
}
