using UnityEngine;

public class heightset : MonoBehaviour {
	public void SetGridHeight(int num)
	{
		UnityEngine.UI.GridLayoutGroup gridLayoutGroup = GetComponent<UnityEngine.UI.GridLayoutGroup >();
		float line = transform.childCount;
		float gridheight = line * gridLayoutGroup.cellSize.y;//get height from how many child Object you have and cellsize
		transform.localPosition = new Vector2(transform.localPosition.x, transform.localPosition.y-gridheight);
	}	



}
