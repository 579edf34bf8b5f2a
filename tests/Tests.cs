/*
 * Xunit tests that run Program.Main with a list of inputs and compare what the scripts print to
 * the console. Run first clears the shared scene, the static ads instance and the gold count,
 * because these statics would otherwise carry over between tests. Capture redirects Console output
 * and splits it into non-empty lines.
 */
using System;
using System.IO;
using System.Linq;
using UnityEngine;
using Xunit;

public class Tests
{
	static string[] Capture(Action action)
	{
		StringWriter output=new StringWriter();
		Console.SetOut(output);
		action();
		return output.ToString().Split('\n', StringSplitOptions.RemoveEmptyEntries);
	}

	static string[] Run(params string[] args)
	{
		GameObject.scene.Clear();
		Android_Unity_Ads.m_Android_Unity_Ads=null;
		GameData.Gold=0;
		return Capture(() => Program.Main(args));
	}

	[Fact]
	public void BackKeyShowsAnAdAndQuitLeaves()
	{
		// Skip(1) drops the first line, the resolution call printed during the first frame.
		Assert.Equal(new[] { "OutGame(0)", "ChaPingId...........1000", "ShowChaPing(1000)", "OutGame(1)" }, Run("esc", "quit").Skip(1));
	}

	[Fact]
	public void AdsShowWithTheIdsSet()
	{
		Android_Unity_Ads.ChaPing_Id=7;
		Android_Unity_Ads.ShiPin_Id=3;
		string[] lines=Capture(() => { Android_Unity_Ads.ChaPingShow(); Android_Unity_Ads.ShiPinShow(); Android_Unity_Ads.ShowHengFu(); Android_Unity_Ads.CloseHengFu(); });
		Assert.Equal(new[] { "ChaPingId...........7", "ShowChaPing(7)", "ShiPin_Id...........3", "ShowVideoAD(3)", "ShowHengFu...........", "ShowBanner(0)", "CloseHengFu...........", "VisableBanner(1)" }, lines);
	}

	[Fact]
	public void EachWatchedVideoPaysOneGold()
	{
		string[] paid={ "ShiPin_Id...........1", "ShowVideoAD(1)", "SetInt(Gold, 1)", "Save()", "ShiPin_Id...........1", "ShowVideoAD(1)", "SetInt(Gold, 2)", "Save()" };
		Assert.Equal(paid, Run("see", "watched", "see", "watched").Skip(1));
	}

	[Fact]
	public void PlayClicksThenLoadsTheGame()
	{
		Assert.Equal(new[] { "PlayOneShot(UnityEngine.AudioClip)", "SetActive(True)", "Stop()", "LoadLevelAsync(MainGame)" }, Run("play").Skip(1));
	}

	[Fact]
	public void ScreenIsFixedFirst()
	{
		Assert.Equal(new[] { "SetResolution(480, 800, True)" }, Run());
	}

	[Fact]
	public void LoadingIconLeavesAShortTrail()
	{
		Run("esc");
		// Trail objects remove themselves after half a second, so only those made in the last half
		// second are counted.
		Assert.InRange(GameObject.scene.Count(obj => obj.GetComponent<Bong>()!=null), 3, 6);
	}

	[Fact]
	public void SecondAdsHandlerLeavesTheScene()
	{
		Run();
		GameObject second=new GameObject();
		second.AddComponent<Android_Unity_Ads>();
		// Expects the second handler's object to be gone while the first instance's object stays
		// in the scene.
		Assert.DoesNotContain(second, GameObject.scene);
		Assert.Contains(Android_Unity_Ads.m_Android_Unity_Ads.gameObject, GameObject.scene);
	}
}
