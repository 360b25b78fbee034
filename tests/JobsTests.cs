using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

// One class: the engine stand-in's state is shared, so the tests run one at a time.
public class JobsTests
{
	static guanqiaxinxi Open (string location, float x, string lang = "en_US.UTF-8")
	{
		Environment.SetEnvironmentVariable ("LANG", lang);
		guanqiaxinxi panel = Program.Scene (location, x, 0);
		panel.gameObject.SetActive (true);
		return panel;
	}

	static List<string> Icons (guanqiaxinxi panel)
	{
		return panel.imageList.FindAll (s => s.activeSelf).ConvertAll (s => s.GetComponent<Image> ().overrideSprite.name);
	}

	[Fact]
	public void StoryShowsPageTwoThenLoadsTheGame ()
	{
		gushijieshao story = Program.Story ();
		story.jixubtn1 ();
		Assert.False (story.ui1.activeSelf);
		Assert.True (story.ui2.activeSelf);
		story.jixubtn2 ();
		Assert.Equal (1, Application.loadedLevel);
	}

	[Fact]
	public void PanelShowsLocationDropsAndTravelTime ()
	{
		guanqiaxinxi panel = Open ("Gas Station", 135);
		Assert.Equal ("Gas Station", panel.tx.text);
		Assert.Equal ("zombie infection", panel.关卡描述.text);
		Assert.Equal (new[] { "bread", "water", "meat", "wood" }, Icons (panel));
		Assert.Equal ("2h15m", panel.达到时间.text);
		Assert.Equal ("45m", Open ("Hospital", 45).达到时间.text);
		// At x 20 the travel label is expected to stay empty.
		Assert.Equal ("", Open ("Hospital", 20).达到时间.text);
	}

	[Fact]
	public void NameInNoTableRowShowsNoDrops ()
	{
		// A name found in no table row still titles the panel but activates no drop slot.
		guanqiaxinxi panel = Open ("Nowhere", 60);
		Assert.Equal ("Nowhere", panel.tx.text);
		Assert.Empty (Icons (panel));
	}

	[Fact]
	public void ShelterShowsItsFunctionsInChinese ()
	{
		guanqiaxinxi panel = Open ("Jamba Juice", 90, "zh_CN.UTF-8");
		Assert.Equal ("庇护所", panel.tx.text);
		Assert.StartsWith ("功能:", panel.关卡描述.text);
		Assert.False (panel.掉落图片所有.activeSelf);
		Assert.Equal ("1时30分", panel.达到时间.text);
	}

	[Fact]
	public void DepartureOpensTheMapSpendsTheTravelTimeAndClosesThePanel ()
	{
		guanqiaxinxi panel = Open ("Gas Station", 135);
		// The clock is shared with earlier tests, so only the increase is checked.
		int before = PlayerPrefs.GetInt ("time");
		panel.openUI ();
		Assert.True (panel.btn.GetComponent<btnGetTxt> ().地图模板.activeSelf);
		Assert.False (panel.gameObject.activeSelf);
		Assert.Equal (before + 135, PlayerPrefs.GetInt ("time"));
		// This is integer division, so 135 minutes on a fresh clock gives day 0.
		Assert.Equal (((before + 135) / 1440).ToString (), GameObject.Find ("活过的天数").GetComponent<Text> ().text);
	}

	[Fact]
	public void GmToolSetsKillsAndDiamonds ()
	{
		new GameObject ("gmtools").AddComponent<gmtools> ().fullkillnum ();
		Assert.Equal (100, PlayerPrefs.GetInt ("消灭怪物数量"));
		Assert.Equal (4000, PlayerPrefs.GetInt ("钻石"));
	}

	[Fact]
	public void GridMovesDownByItsHeight ()
	{
		// The panel is never activated here; heightset works on the grid alone.
		GameObject grid = Program.Scene ("Hospital", 45, 0).掉落图片所有;
		grid.AddComponent<heightset> ().SetGridHeight (4);
		Assert.Equal (-400, grid.transform.localPosition.y);
	}
}
