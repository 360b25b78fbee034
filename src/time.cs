using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Game clock: minutes kept in PlayerPrefs, days survived shown on the Text beside it.
/// </summary>
public class time : MonoBehaviour {
	public void addmin (int min)
	{
		PlayerPrefs.SetInt ("time", PlayerPrefs.GetInt ("time") + min);
		GetComponent<Text> ().text = (PlayerPrefs.GetInt ("time") / 1440).ToString ();
	}
}
