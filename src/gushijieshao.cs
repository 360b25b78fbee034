/*
 * Button handlers advance an intro: the first swaps ui1 for ui2, the second loads scene 1.
 */
using UnityEngine;
using UnityEngine.UI;
public class gushijieshao : MonoBehaviour {
	public GameObject ui1;
	public GameObject ui2;
	public GameObject ui3;
	public void jixubtn1()
	{
		ui1.SetActive (false);
		ui2.SetActive (true);
	}

	public void jixubtn2()
	{
		Application.LoadLevel(1);
	}
}
