// The start: does the engine's part (builds the scene, wires it, presses the buttons) and prints the screens.
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public static class Program
{
	/// <summary>
	/// Needs at least three arguments: a location name and two coordinates. float.Parse uses the
	/// current culture, so a missing or unparsable one throws before any panel is built.
	/// </summary>
	public static void Main (string[] args)
	{
		gushijieshao story = Story ();
		// As the tests check, jixubtn1 hides page one and shows page two, and jixubtn2 then loads
		// level 1.
		story.jixubtn1 ();
		story.jixubtn2 ();
		Console.WriteLine ("story: page 2 shown " + story.ui2.activeSelf + ", level " + Application.loadedLevel + " loaded");

		guanqiaxinxi panel = Scene (args [0], float.Parse (args [1]), float.Parse (args [2]));
		// The object was built inactive, so this call is what makes the engine run the panel's
		// OnEnable. The texts printed below are read only after it.
		panel.gameObject.SetActive (true);
		Console.WriteLine ("title: " + panel.tx.text);
		Console.WriteLine ("note: " + panel.关卡描述.text.Replace ("\n", " "));
		Console.WriteLine ("travel: " + panel.达到时间.text);
		foreach (GameObject slot in panel.imageList) {
			if (slot.activeSelf)
				Console.WriteLine ("icon: " + slot.GetComponent<Image> ().overrideSprite.name);
		}
		// With the 100-unit cells set in Scene, the tests expect a height of 4 to move the grid to
		// y -400.
		panel.掉落图片所有.AddComponent<heightset> ().SetGridHeight (4);
		Console.WriteLine ("grid y: " + panel.掉落图片所有.transform.localPosition.y);

		// Per the tests, departure shows the location's map, closes the panel, adds the travel
		// time to the clock and rewrites the days label as minutes / 1440.
		panel.openUI ();
		Console.WriteLine ("departed: map shown " + panel.btn.GetComponent<btnGetTxt> ().地图模板.activeSelf + ", clock " + PlayerPrefs.GetInt ("time") + " min, days " + GameObject.Find ("活过的天数").GetComponent<Text> ().text);

		new GameObject ("gmtools").AddComponent<gmtools> ().fullkillnum ();
		Console.WriteLine ("gm: 消灭怪物数量 " + PlayerPrefs.GetInt ("消灭怪物数量") + ", 钻石 " + PlayerPrefs.GetInt ("钻石"));
	}

	public static gushijieshao Story ()
	{
		gushijieshao story = new GameObject ("gushijieshao").AddComponent<gushijieshao> ();
		story.ui1 = new GameObject ("ui1");
		story.ui2 = new GameObject ("ui2");
		story.ui2.SetActive (false);
		return story;
	}

	// The map scene, with the panel for the location's button at x,y still closed; the player's dot is at 0,0.
	public static guanqiaxinxi Scene (string location, float x, float y)
	{
		// The object stays inactive until every field below is set, since OnEnable runs only on
		// activation.
		GameObject ob = new GameObject ("guanqiaxinxi");
		ob.SetActive (false);
		guanqiaxinxi panel = ob.AddComponent<guanqiaxinxi> ();
		panel.saveOB = new GameObject ("saveOB");
		panel.saveOB.AddComponent<InitXml> ();
		// Each call adds another active label under this name, and lookups by name find one of
		// them.
		Label ("活过的天数").gameObject.AddComponent<time> ();
		panel.小圆点 = new GameObject ("小圆点");
		panel.btn = new GameObject (location);
		panel.btn.transform.localPosition = new Vector2 (x, y);
		btnGetTxt button = panel.btn.AddComponent<btnGetTxt> ();
		button.地图模板 = new GameObject (location);
		button.地图模板.SetActive (false);
		panel.掉落图片所有 = new GameObject ("掉落图片所有");
		panel.掉落图片所有.AddComponent<GridLayoutGroup> ().cellSize = new Vector2 (100, 100);
		panel.imageList = new List<GameObject> ();
		for (int i = 0; i < 4; i++) {
			GameObject slot = new GameObject ("掉落图片" + i);
			slot.AddComponent<Image> ();
			slot.transform.SetParent (panel.掉落图片所有.transform);
			panel.imageList.Add (slot);
		}
		panel.tx = Label ("tx");
		panel.关卡描述 = Label ("关卡描述");
		panel.达到时间 = Label ("达到时间");
		return panel;
	}

	static Text Label (string name)
	{
		return new GameObject (name).AddComponent<Text> ();
	}
}
