using UnityEngine;
using HutongGames.PlayMaker;
using UnityEngine.UI;

public class gmtools : MonoBehaviour
{
    // Start is called before the first frame update

    public void fullkillnum()
    {


        // Overwrites the saved values rather than adding; the keys must match wherever they are
        // read.
        PlayerPrefs.SetInt("消灭怪物数量", 100);
        PlayerPrefs.SetInt("钻石", 4000);
    }

    void Start()
    {

    }

    // Update is called once per frame
    void Update()
    {

    }
}
