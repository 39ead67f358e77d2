/*
 * Draws a row of arrow sprites from one city toward another. Init picks the attack or non-attack
 * sprite, aims the object at the end city, sizes arrowList to one arrow per 75 units of distance,
 * spaces the arrows 75 units apart along local y, and then sets the x rotation to 90. SetArrowNum
 * grows or shrinks arrowList to the wanted count and copies the current sprite name onto each
 * entry. aaa rebuilds arrowList from the object's direct children, and ResetArrowList clears the
 * list and destroys arrowRoot's children. Each method first defers to a LuaInject patch when one
 * exists.
 */
using UnityEngine;
using System.Collections.Generic;
using System;

public class WorldMapArrowItem : MonoBehaviour
{
	public void aaa()
	{
		if (LuaInject.HasPatch("WorldMapArrowItem", "aaa"))
		{
			LuaInject.CallPatch("WorldMapArrowItem", "aaa", new object[] {this});
			return;
		}
		arrowList.Clear ();
		for(int i = 0;i<this.transform.childCount;i++)
		{
			arrowList.Add (this.transform.GetChild (i).gameObject);
		}
	}
	
	public GameObject arrow;
	public Transform arrowRoot;
	public UISprite arrowSprite;
	
	public int arrowNum;
	public List<GameObject> arrowList = new List<GameObject>();
	
	public Vector3 tempPos;

	public void Init(Transform startCity,Transform endCity,bool isAttack)
	{
		if (LuaInject.HasPatch("WorldMapArrowItem", "Init"))
		{
			LuaInject.CallPatch("WorldMapArrowItem", "Init", new object[] {this, startCity, endCity, isAttack});
			return;
		}
		if(isAttack)
		{
			arrowSprite.spriteName = string.Format("siege_icon08");
		}else
		{
			arrowSprite.spriteName = string.Format("siege_icon07");
		}
		this.transform.position = startCity.position;
		this.transform.LookAt(endCity,Vector3.up);

		// The distance is truncated to an int before the integer division, so 230.6 becomes 230
		// and 230/75 gives 3 arrows; any distance under 75 gives none.
		arrowNum = (int)Vector3.Distance(startCity.position,endCity.position) / 75;
		SetArrowNum(arrowNum,this.arrowList.Count);
		
		for(int i = 0;i<this.arrowList.Count;i++)
		{
			tempPos = new Vector3(0,(i+1)*75,0);
			this.arrowList[i].transform.localPosition = tempPos;
		}
		Vector3 rot = this.transform.rotation.eulerAngles;
		Vector3 newRot = new Vector3(90,rot.y,rot.z);
		this.transform.localEulerAngles = newRot;
	}
	
	public void SetArrowNum(int useArrowNum,int arrowListNum)
	{
		if (LuaInject.HasPatch("WorldMapArrowItem", "SetArrowNum"))
		{
			LuaInject.CallPatch("WorldMapArrowItem", "SetArrowNum", new object[] {this, useArrowNum, arrowListNum});
			return;
		}
		GameObject arrow;
		if(arrowListNum >= useArrowNum)
		{
			// Surplus arrows are removed from the end backward, so the lower indexes stay valid
			// during the loop.
			for(int i = arrowListNum-1;i >= useArrowNum; i--)
			{
				GameObject item = this.arrowList[i];
				this.arrowList.Remove(item);
				GameObject.Destroy(item);
			}
		}else
		{
			for(int i =0;i<useArrowNum-arrowListNum;i++)
			{
				arrow = NGUITools.AddChild(this.arrowRoot.gameObject,this.arrow);
				arrow.SetActive(true);
				this.arrowList.Add(arrow);
			}
		}
		
		for(int i = 0;i<this.arrowList.Count;i++)
		{
			UISprite arrowSprite = this.arrowList[i].GetComponent<UISprite>();
			arrowSprite.spriteName = this.arrowSprite.spriteName;
		}
	}
	
	public void ResetArrowList()
	{
		if (LuaInject.HasPatch("WorldMapArrowItem", "ResetArrowList"))
		{
			LuaInject.CallPatch("WorldMapArrowItem", "ResetArrowList", new object[] {this});
			return;
		}
		// Unity's Destroy takes effect at the end of the frame, so childCount does not change
		// while this loop runs.
		arrowList.Clear();
		for(int i =0;i<arrowRoot.childCount;i++)
		{
			GameObject.Destroy(this.arrowRoot.GetChild(i).gameObject);
		}
	}
}
