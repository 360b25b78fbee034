/*
 * Fills a map-location popup for the button btn. It finds btn's entry in InitXml's map table,
 * gathers its sub-maps' distinct monsters and their distinct drops, shows up to four drop icons,
 * and turns on-screen distance into travel minutes. show reruns on Start and on every OnEnable, so
 * costTime is current when openUI spends it.
 */
using UnityEngine;
using System.Collections.Generic;
using UnityEngine.UI;
using System;

public class guanqiaxinxi : MonoBehaviour {
	public GameObject 掉落图片所有;//当前地图恢复的物品列表
	public List<GameObject> imageList;
	public GameObject saveOB;
	public GameObject 小圆点;
	public Text tx;
	public Text 关卡描述;
	public GameObject btn;
	public Text 达到时间;
	/// <summary>
	/// Distance divided by 40, floored at 1; e.g. 135 gives 3.
	/// </summary>
	int costSprit;
	int costTime;
	int costHour;
	public void closeUI()
	{
		this.gameObject.SetActive (false);
	}
	/// <summary>
	/// Sets the btnGetTxt flag, invokes the button's onClick, then advances the clock by the
	/// costTime from the last show.
	/// </summary>
	public void openUI()//关闭出发窗口，点击探索按钮，要消耗事件
	{
		PlayerPrefs.SetInt ("btnGetTxt", 1);
		btn.GetComponent<btnGetTxt> ().onClick ();
		GameObject.Find ("活过的天数").GetComponent<time> ().addmin (costTime);
		this.gameObject.SetActive (false);
	
	}
	public void show ()
	{

		Dictionary<int, mapsourcedic> mapsourcedic = saveOB.GetComponent<InitXml>().get_mapsource_dic();
		Dictionary<int, mapxiaodic> mapxiao_dic = saveOB.GetComponent<InitXml>().get_mapxiao_dic();
		Dictionary<int, monsterdic> monster_dic = saveOB.GetComponent<InitXml>().get_monster_dic();
		Dictionary<int, itemdic> itemdic = saveOB.GetComponent<InitXml>().get_itemdic();
		//根据name找到编号
		int id = 1;
		string zhandoustr= string.Empty;
		// Scans keys 1..Count, so ids must run contiguously from 1; with no match, id stays 1 and
		// zhandoustr stays empty.
		for (int i = 1; i <= mapsourcedic.Count;i++) 
		{
			if( mapsourcedic[i].Name== btn.name)
			{
				id=i;
				zhandoustr =  mapsourcedic[i].zhandou;
				break;
			}
		}

		// zhandou holds sub-map ids; their monsters, then those monsters' drops, are merged
		// without duplicates in first-seen order.
		List<int> zhandouList=fenge.str_to_int (zhandoustr);
		List<int> monsterListAll=new List<int>();
		List<int> itemListAll=new List<int>();
		for (int zd=0;zd< zhandouList.Count;zd++)
		{
			int smallId= zhandouList[zd];
			//根据小图id取出怪物怪物字符窜，然后提分成list
			List<int> monsterList;//这个小地图的怪物
			Debug.LogError("mapxiao_dic[smallId].monsterid=="+mapxiao_dic[smallId].monsterid+"zhandoustr=="+zhandoustr+"smallId=="+smallId);
			monsterList=  fenge.str_to_int (mapxiao_dic[smallId].monsterid);
			Debug.LogError(UnityEngine.Random.Range(99,9999)+"monsterList.Count=="+monsterList.Count);
			for (int i=0;i< monsterList.Count;i++)
			{

				if( monsterListAll.IndexOf( monsterList[i])<0)
				{
					monsterListAll.Add( monsterList[i]);
				}
			}
		}
		Debug.LogError("monsterListAll.Count=="+monsterListAll.Count);
		for (int mall = 0; mall < monsterListAll.Count;mall++)
		{
			Debug.LogError (" monsterListAll["+mall+"]=="+monsterListAll[mall]);
			string dropItemIDstr =  monster_dic[monsterListAll[mall]].dropItemID;
			List<int> dropItemIDList=fenge.str_to_int (dropItemIDstr);
			Debug.LogError ("monsterListAll["+mall+"]=="+monsterListAll[mall]);
			Debug.LogError ("dropItemIDstr=="+dropItemIDstr); //怪物掉落物品字符窜

			for (int i = 0; i < dropItemIDList.Count;i++)
			{

				if( itemListAll.IndexOf( dropItemIDList[i])<0)
				{
					itemListAll.Add( dropItemIDList[i]);
				}
			}
		}
		// Reset first so a previous map's extra icons don't linger.
		for (int i = 0; i < imageList.Count;i++) {//隐藏4个掉落图片
			imageList [i].SetActive (false);
		}
		// Stops after index 3, so at most four icons show; sprites load from Resources under food/
		// by the item's Icon.
		for (int i = 0; i < itemListAll.Count;i++) {
			imageList [i].SetActive (true);
			imageList [i].GetComponent<Image> ().overrideSprite = Resources.Load ("food/"+itemdic[itemListAll[i]].Icon, typeof(Sprite)) as Sprite;
			if (i == 3) {
				break;
			}
		}
		tx.text =btn.GetComponent<btnGetTxt> ().地图模板.name;
		关卡描述.text = "此处已被丧尸感染";
		// Chinese text is the default, replaced when fenge.checklan returns en.
		if (fenge.checklan () == "en") {
			关卡描述.text = "zombie infection";
		
		}

		// Jamba Juice is the shelter: drop icons hide and its function list replaces the
		// description.
		if (btn.name == "Jamba Juice") {
			掉落图片所有.SetActive (false);
			tx.text = "庇护所";
			string zhengwen="";
			zhengwen+="功能:\n";
			zhengwen+= "休息恢复生命和体力\n";
			zhengwen+= "制作多种材料及食物\n";
			zhengwen+= "升级更高的武器科技\n";
			string zhengwen2="";
			zhengwen2+="function:\n";
			zhengwen2+= "Recover Life\n";
			zhengwen2+= "Make foods\n";
			zhengwen2+= "Upgrade higher weapons\n";
			关卡描述.text = zhengwen;
			if (fenge.checklan () == "en") {
				关卡描述.text = zhengwen2;
				tx.text = "shelter";
			}
		} else {
			掉落图片所有.SetActive (true);
		}
		// Truncated to whole minutes, minimum 1; e.g. a distance of 135.7 gives 135, shown as
		// 2时15分.
		float juli=	 Vector3.Distance (小圆点.transform.localPosition, btn.transform.localPosition);
		int zongshijian = (int)juli;
		if( zongshijian<1)
		{
			zongshijian=1;
		}
		costTime = zongshijian;
		costHour = zongshijian / 60;
		达到时间.text = costHour.ToString ()+"时"+(zongshijian - costHour*60).ToString()+"分";
		if (fenge.checklan () == "en") {
			达到时间.text = costHour.ToString ()+"h"+(zongshijian - costHour*60).ToString()+"m";
		}
		// Under an hour only minutes show, and under 30 minutes the label is blank.
		if (costHour == 0 ) {
			if (zongshijian < 30) {
				达到时间.text = "";
			} else {
				达到时间.text = (zongshijian - costHour * 60).ToString () + "分";
				if (fenge.checklan () == "en") {
					达到时间.text = (zongshijian - costHour * 60).ToString () + "m";
				}
			}
		}
		costSprit = zongshijian/40;
		if( costSprit<1)
		{
			costSprit=1;
		}
	}

	void Start () 
	{  
		//初始化显示
		//判断显示
		show ();
	}
	/// <summary>
	/// Recomputed on each enable to follow the current btn.
	/// </summary>
	void OnEnable()
	{
		//判断显示
		show ();


	}
	// Update is called once per frame
	void Update () 
	{
	}
}
