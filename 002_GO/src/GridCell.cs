/*
 * Clears the position label and gives the land sprite a random name from item_000 to item_009,
 * since Random.Range with int bounds excludes 10.
 */
using UnityEngine;
public class GridCell : MonoBehaviour
{
    public UILabel posLabel;
    public UISprite land;

    public void InitLabel(int x, int y)
    {
		if (LuaInject.HasPatch("GridCell", "InitLabel")) {
			LuaInject.CallPatch("GridCell", "InitLabel",this,x,y);return;}
		
        posLabel.text = string.Empty;
        land.spriteName = string.Format("item_00{0}", Random.Range(0,10));
    }
}
