using UnityEngine;
using System.Collections.Generic;
using System;

/// <summary>
/// Splits comma-separated id lists and tells the player's language.
/// </summary>
public class fenge {
	public static List<int> str_to_int (string str)
	{
		return new List<int> (Array.ConvertAll (str.Split (',', StringSplitOptions.RemoveEmptyEntries), int.Parse));
	}
	public static string checklan ()
	{
		if (Application.systemLanguage == SystemLanguage.ChineseSimplified) {
			return "cn";
		}
		return "en";
	}
}
