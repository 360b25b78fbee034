/*
 * Reads game tables from one XML text asset at Resources/xml/data. Each getter passes a table name
 * and a row mapper to read, which loads and parses the whole file, selects data/<table>/row
 * elements and keys each mapped row by its id attribute. The row classes keep attributes as raw
 * strings, with the id lists still comma-separated.
 */
using UnityEngine;
using System.Collections.Generic;
using System.Xml;
using System;

/// <summary>
/// The game's tables from Resources/xml/data, each a dictionary keyed by row id.
/// </summary>
public class InitXml : MonoBehaviour {
	public Dictionary<int, mapsourcedic> get_mapsource_dic ()
	{
		return read ("mapsource", e => new mapsourcedic { Name = e.GetAttribute ("Name"), zhandou = e.GetAttribute ("zhandou") });
	}
	public Dictionary<int, mapxiaodic> get_mapxiao_dic ()
	{
		return read ("mapxiao", e => new mapxiaodic { monsterid = e.GetAttribute ("monsterid") });
	}
	public Dictionary<int, monsterdic> get_monster_dic ()
	{
		return read ("monster", e => new monsterdic { dropItemID = e.GetAttribute ("dropItemID") });
	}
	public Dictionary<int, itemdic> get_itemdic ()
	{
		return read ("item", e => new itemdic { Icon = e.GetAttribute ("Icon") });
	}
	/// <summary>
	/// Nothing is cached, so each call reloads the file. A later row with a duplicate id overwrites
	/// the earlier one, and a missing or non-numeric id makes int.Parse throw.
	/// </summary>
	Dictionary<int, T> read<T> (string table, Func<XmlElement, T> row)
	{
		XmlDocument doc = new XmlDocument ();
		doc.LoadXml ((Resources.Load ("xml/data", typeof(TextAsset)) as TextAsset).text);
		Dictionary<int, T> dic = new Dictionary<int, T> ();
		foreach (XmlElement e in doc.SelectNodes ("data/" + table + "/row")) {
			dic [int.Parse (e.GetAttribute ("id"))] = row (e);
		}
		return dic;
	}
}

public class mapsourcedic {
	public string Name;
	public string zhandou;//小地图id列表
}
public class mapxiaodic {
	public string monsterid;//怪物id列表
}
public class monsterdic {
	public string dropItemID;//掉落物品id列表
}
public class itemdic {
	public string Icon;
}
