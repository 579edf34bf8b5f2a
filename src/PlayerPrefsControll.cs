/*
 * Stores a gold amount under the key Gold, then saves preferences at once.
 */
using UnityEngine;

public class PlayerPrefsControll {
	public static void SaveGold(int gold)
	{
		PlayerPrefs.SetInt("Gold",gold);
		PlayerPrefs.Save();
	}
}
