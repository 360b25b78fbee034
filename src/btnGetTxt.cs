using UnityEngine;

/// <summary>
/// Map button: opens the location's own map once departure has been allowed.
/// </summary>
public class btnGetTxt : MonoBehaviour {
	public GameObject 地图模板;
	public void onClick ()
	{
		if (PlayerPrefs.GetInt ("btnGetTxt") == 1) {
			PlayerPrefs.SetInt ("btnGetTxt", 0);
			地图模板.SetActive (true);
		}
	}
}
