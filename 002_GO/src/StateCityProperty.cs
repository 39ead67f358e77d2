/*
 * Drives one city or pass marker on the state map. It places the marker from its MapNode, picks
 * terrain and arrow sprites, moves the four gate roots, spawns attacker troop icons at the gates,
 * and switches attack and fire effects on or off per direction. Every public method and setter
 * first asks LuaInject for a patch keyed by this class and member name; if one exists, CallPatch
 * runs with this object and the arguments, and the C# body is skipped. Directions are indexed 0 to
 * 3 in the order east, south, west, north, which is the order AttackCityPos builds. Set cityId
 * before InitProperty or SetCityTerrain, because their pass branches look up pass data by cityId.
 */
using UnityEngine;
using System;
using System.Collections.Generic;
using LuaInterface;

public class StateCityProperty : MonoBehaviour
{
	public GameObject cityRoot;
	public GameObject troopRoot;

	public UISprite cityImage;
	public UILabel cityNameLabel;
	public UISprite cityNameBG;
	public UISprite cityRewardIcon;
	
	/// <summary>
	/// These are the declare-state markers. RefreshByACState shows at most one of the two, and
	/// SetCityTerrain retunes the bob tween on both.
	/// </summary>
	public GameObject arrowBlue;
	public GameObject arrowRed;
	
	public GameObject[] battleVFXCity;				// 城市攻防特效
	public GameObject[] battleVFXPass;				// 关隘攻防特效

	public GameObject[] battleVFXCityFire;				// 城市攻防特效
	public GameObject[] battleVFXPassFire;				// 关隘攻防特效

	public UIDragScrollView dragScrollView;
	public UIEventListener eventListener;

	/// <summary>
	/// InitProperty lays out the name board and collider for each city type.
	/// </summary>
	public GameObject nameBoard;
	public BoxCollider2D collider;
	
	public ScaleParticles[] scaleParticles;

	//四个方向城门特效
	public Transform EastGateRoot;
	public Transform SouthGateRoot;
	public Transform WestGateRoot;
	public Transform NorthGateRoot;
	
	//4方向进攻目标
	public Transform[] EastGate;
	public Transform[] SouthGate;
	public Transform[] WestGate;
	public Transform[] NorthGate;

	//点击回调事件
	public MapNode mapCell;
	public string cityName;
	public int cityId;

	public static float offsetX = 64;
	public static float offsetY = 34;
	
	/**攻击我的城时显示的守城部队数量**/
	public int[] soldierCounts = new int[2];
	public int[] SoldierCounts
	{
		get{ return this.soldierCounts; }
		set{ this.soldierCounts = value; }
	}

	//关隘攻击方向
	public bool isTransverse
	{
		get
		{
			// When a Lua patch exists, its result is converted with Convert.ToBoolean and returned
			// in place of the lookup below.
			if (LuaInject.HasPatch("StateCityProperty", "isTransverse"))
			{
				object result = LuaInject.CallPatch("StateCityProperty", "isTransverse", new object[] {this});
				return Convert.ToBoolean(result);
			}
			// Pass data is loaded by cityId only while the field is null; later reads reuse the
			// stored object.
			if(passData == null)
			{
				passData = DataManager.GetPassData(this.cityId);
			}
			// Only Direction 1 counts as transverse; every other value reads as false.
			return passData.Direction == 1;
		}
	}
	
	#region 抢城
	/// <summary>
	/// isOpenCity starts true and is read by StateCityOnClick and RefreshByACState. In
	/// RefreshByACState, isMyRealmCity chooses between the blue and the red arrow.
	/// </summary>
	public bool isOpenCity = true;
	public bool isMyDeclareCity = false;
	public bool isMyRealmCity = false;

	/// <summary>
	/// AttackCityPos fills this list lazily with the four gate target arrays.
	/// </summary>
	public List<Transform[]> attackCityPos = new List<Transform[]>();
	public List<Transform[]> AttackCityPos{
		get{
			if (LuaInject.HasPatch("StateCityProperty", "AttackCityPos"))
			{
				object result = LuaInject.CallPatch("StateCityProperty", "AttackCityPos", new object[] {this});
				return (List<Transform[]>) result;
			}
			// The gate roots are repositioned on every read, so the child target transforms follow
			// the current cityType before their positions are used.
			SetGateTroopPos();
			// The list is filled only once. Later reads return the same four arrays in east,
			// south, west, north order.
			if(this.attackCityPos.Count == 0)
			{
				this.attackCityPos.Add(EastGate);
				this.attackCityPos.Add(SouthGate);
				this.attackCityPos.Add(WestGate);
				this.attackCityPos.Add(NorthGate);
			}
			return this.attackCityPos;
		}
	}
	#endregion 抢城
	
	public int CityId
	{
		get{ return this.cityId; }
		set 
		{
			if (LuaInject.HasPatch("StateCityProperty", "CityId"))
			{
				LuaInject.CallPatch("StateCityProperty", "CityId", new object[] {this, value});
				return;
			}
			this.cityId = value;
			// Setting the id also refreshes the reward icon. The city data's Reward2ID is cast to
			// a ResourceId and looked up in GameSystem.Resources. An unknown id clears the sprite
			// name, and a missing cityRewardIcon skips the icon step entirely.
			var cityData = DataManager.GetCityData(cityId);
			var resId = (ResourceId)cityData.Reward2ID;
			if (cityRewardIcon != null)
			{
				if (GameSystem.Resources.ContainsKey(resId))
				{
					cityRewardIcon.spriteName = GameSystem.Resources[resId].SpriteNameText;
				}
				else
				{
					cityRewardIcon.spriteName = string.Empty;
				}
			}
		}
	}
	
	public string CityName
	{
		get{ return this.cityName; }
		set{
			if (LuaInject.HasPatch("StateCityProperty", "CityName"))
			{
				LuaInject.CallPatch("StateCityProperty", "CityName", new object[] {this, value});
				return;
			}
			// Storing the name and then calling RefreshCityName keeps the label text and its
			// outline in step with the value.
			this.cityName = value; 
			RefreshCityName();
		}
	}
	
	public MapNode MapCell
	{
		get{ return this.mapCell; }
		
		set{
			if (LuaInject.HasPatch("StateCityProperty", "MapCell"))
			{
				LuaInject.CallPatch("StateCityProperty", "MapCell", new object[] {this, value});
				return;
			}
			this.mapCell = value;
			// The marker's local position is copied from the node's pos on every assignment.
			this.transform.localPosition = this.mapCell.pos;
		}
	}
	
	public void SetGateTroopPos()
	{
		if (LuaInject.HasPatch("StateCityProperty", "SetGateTroopPos"))
		{
			LuaInject.CallPatch("StateCityProperty", "SetGateTroopPos", new object[] {this});
			return;
		}
		// Passes use an offset of 120 by 64; every other type uses the gateCityPosX/Y constants,
		// 180 by 96.
		if(this.cityType == CityType.Pass)
		{
			tempGateTroopPos = new Vector3(120,64);
		}else{
			tempGateTroopPos = new Vector3(gateCityPosX,gateCityPosY);
		}
		
		// Each gate root goes to one quadrant: east (+x,+y), south (+x,-y), west (-x,-y), north
		// (-x,+y). For a plain city, east lands at (180, 96) and west at (-180, -96).
		EastGateRoot.localPosition = new Vector3(tempGateTroopPos.x,tempGateTroopPos.y);
		SouthGateRoot.localPosition = new Vector3(tempGateTroopPos.x,-tempGateTroopPos.y);
		WestGateRoot.localPosition = new Vector3(-tempGateTroopPos.x,-tempGateTroopPos.y);
		NorthGateRoot.localPosition = new Vector3(-tempGateTroopPos.x,tempGateTroopPos.y);
	}
	
	/// <summary>
	/// These are the gate root offsets from the city center. InitProperty also reuses gateCityPosX
	/// as the square collider side for a plain city.
	/// </summary>
	public const float gateCityPosX = 180;
	public const float gateCityPosY = 96;
	/// <summary>
	/// SetGateTroopPos writes this scratch value on each call.
	/// </summary>
	public Vector3 tempGateTroopPos;
	/// <summary>
	/// InitProperty sets this from an int cast; the other methods read it to choose between pass
	/// and city layouts.
	/// </summary>
	public CityType cityType;
	public PassData passData;
	/// <summary>
	/// Holds troop icons by direction (0 to 3) and slot (0 to 4). InitGateTroopPos caps each count
	/// at 5, so the slot index stays in range.
	/// </summary>
	public GameObject[,] gateTroops = new GameObject[4,5];
	
	public void InitProperty(int cityType)
	{
		if (LuaInject.HasPatch("StateCityProperty", "InitProperty"))
		{
			LuaInject.CallPatch("StateCityProperty", "InitProperty", new object[] {this, cityType});
			return;
		}
		// The int must match a CityType value. Any type other than StateCapital, City or Pass
		// leaves the layout unchanged.
		this.cityType = (CityType)cityType;
		// Each branch sets name board and label offsets and a rotated square collider: 200 for a
		// state capital, 180 for a city, 120 for a pass.
		if(this.cityType == CityType.StateCapital)
		{
			nameBoard.transform.localPosition = new Vector3(4,-15,0);
			cityNameLabel.transform.localPosition = new Vector3(-3,-62,0);
			collider.offset = new Vector2(15,0);
			collider.size = new Vector2(200,200);
			collider.transform.localRotation = Quaternion.Euler(0,0,50);
		}else if(this.cityType == CityType.City)
		{
			nameBoard.transform.localPosition = new Vector3(0,-5,0);
			cityNameLabel.transform.localPosition = new Vector3(-3,-62,0);
			collider.offset = new Vector2(15,0);
			collider.size = new Vector2(gateCityPosX,gateCityPosX);
			collider.transform.localRotation = Quaternion.Euler(0,0,50);
		}else if(this.cityType == CityType.Pass)
		{
			// The pass layout reads Direction from pass data fetched fresh by cityId, not from the
			// cached passData field.
			PassData pData = DataManager.GetPassData(this.cityId);
			if(pData.Direction == 1)
			{
				nameBoard.transform.localPosition = new Vector3(0,150,0);
			}else
			{
				nameBoard.transform.localPosition = new Vector3(-22,150,0);
			}
			
			cityNameLabel.transform.localPosition = new Vector3(14,-62,0);
			collider.offset = Vector2.zero;
			collider.size = new Vector2(120,120);
			collider.transform.localRotation = Quaternion.Euler(0,0,40);
		}
	}
	
	public void InitGateTroopPos(GameObject[] gateTroopPrefab,List<int> attackerNums,bool isHideBrimTroop = true,List<Transform[]> gateTroopCell = null)
	{
		if (LuaInject.HasPatch("StateCityProperty", "InitGateTroopPos"))
		{
			LuaInject.CallPatch("StateCityProperty", "InitGateTroopPos", new object[] {this, gateTroopPrefab, attackerNums, isHideBrimTroop, gateTroopCell});
			return;
		}
		// 刷新重建城门口出征状态的部队
		NGUITools.DestroyChildren(troopRoot.transform);

		// Old troops are destroyed first, so a null attackerNums leaves every gate empty.
		if (attackerNums == null)
			return;

		int numPerTroop = Constant.AC_SIEGE_PLAYER_NUM_PER_TROOP;
		GameObject troop;
		// attackerNums and gateTroopPrefab are indexed 0 to 3, so each needs at least four
		// entries.
		for (int dir = 0; dir < 4; dir++)
		{
			//关口是相对的，隐藏上面的两个位置的部队
			if (isHideBrimTroop && (cityType == CityType.Pass))
			{
				// For a pass, the row is used when isTransverse is true and the column otherwise.
				// Index 0 skips directions 2 and 3; any other index skips directions 0 and 1.
				int rowOrColumn;
				if (isTransverse) { rowOrColumn = mapCell.row; }
				else { rowOrColumn = mapCell.column; }
			
				if(rowOrColumn == 0)		// 下面两格
				{
					if (dir == 2 || dir == 3)
						continue;
				}
				else if(dir == 0 || dir == 1)
					continue;
			}

			troop = gateTroopPrefab[dir];
			// Icon count is the attacker count divided by numPerTroop, rounded up. If numPerTroop
			// were 10, then 23 attackers give 2 plus a remainder, so 3 icons; 0 gives none; 80
			// would give 8 but is capped at 5.
			int troopCount = attackerNums[dir] / numPerTroop;
			if (attackerNums[dir] % numPerTroop > 0) 
				troopCount++;
			if (troopCount > 5) 
				troopCount = 5;

			for(int i = 0;i<troopCount;i++)
			{
				gateTroops[dir, i] = NGUITools.AddChild(troopRoot, troop);
				// Caller-supplied cells take priority over the gate targets. Either source must
				// hold at least troopCount transforms for each spawned direction, because [dir][i]
				// is read for every icon.
				if(gateTroopCell != null)
				{
					gateTroops[dir,i].transform.position = gateTroopCell[dir][i].transform.position;
				}else
				{
					// Each access to AttackCityPos also repositions the gate roots through
					// SetGateTroopPos.
					gateTroops[dir,i].transform.position = AttackCityPos[dir][i].transform.position;
				}
			}
		}

	}
	
	public void SetCityTerrain(TerrainId terrainId, TerrainCityColor cityColor,bool isChange = true)
	{	
		if (LuaInject.HasPatch("StateCityProperty", "SetCityTerrain"))
		{
			LuaInject.CallPatch("StateCityProperty", "SetCityTerrain", new object[] {this, terrainId, cityColor, isChange});
			return;
		}
		// The sprite id is the enum's int value, except that MiddleCity is remapped to 1011 and
		// StateCity to 3001.
		int terrainIdVal = (int)terrainId;
		switch (terrainId) 
		{ 
			case TerrainId.MiddleCity: 
				terrainIdVal = 1011; 
				break;
			
			//小城类型升级前默认皇
			case TerrainId.StateCity:
				terrainIdVal = 3001;
				break;
		}
		
		// Only id 3003 puts the pass Direction into the sprite name and offsets cityRoot by
		// direction; for example, direction 1 with color value 2 gives terrain_3003_1_2. Every
		// other id uses terrain_{id}_{color}.
		if(terrainIdVal == 3003)
		{
			PassData passData = DataManager.GetPassData(this.cityId);
			cityImage.spriteName = string.Format("terrain_{0}_{1}_{2}", terrainIdVal, passData.Direction, (int)cityColor);
			if (passData.Direction == 1)
			{
				cityRoot.transform.localPosition = new Vector3(-12,12,0);
			}
			else
			{
				cityRoot.transform.localPosition = new Vector3(5,14,0);
			}
		}
		else
		{
			cityImage.spriteName = string.Format("terrain_{0}_{1}", terrainIdVal, (int)cityColor);
		}
		// Resizes the sprite to match the chosen image.
		cityImage.MakePixelPerfect();
		
		// With isChange, depth becomes 50, a capital or state city gets its own root offset (the
		// state city also gets 0.8 scale), and both arrow tweens are retuned. Without it, cityRoot
		// is reset to zero, which also replaces any offset set in the 3003 branch above.
		if(isChange)
		{
			cityImage.depth = 50;
			if (terrainId == TerrainId.StateCapital)
			{
				cityRoot.transform.localPosition = new Vector3(-17,13,0);
				
			}
			else if (terrainId == TerrainId.StateCity)
			{
				cityRoot.transform.localPosition = new Vector3(-15,15,0);
				cityImage.transform.localScale = new Vector3(0.8f,0.8f,0);
			}
			SetArrowTween(arrowBlue,terrainId);
			SetArrowTween(arrowRed,terrainId);
		}
		else
		{
			cityRoot.transform.localPosition = Vector3.zero;
		}
	}
	
	public void SetArrowTween(GameObject arrow,TerrainId terrainId)
	{
		if (LuaInject.HasPatch("StateCityProperty", "SetArrowTween"))
		{
			LuaInject.CallPatch("StateCityProperty", "SetArrowTween", new object[] {this, arrow, terrainId});
			return;
		}
		// The arrow object must carry a TweenPosition component.
		TweenPosition arrowTween = arrow.GetComponent<TweenPosition>();
		// Each handled type gets a 10-unit vertical bob, for example y 115 to 125 for a capital.
		// Any other terrain type keeps the tween's previous from and to values.
		if(terrainId == TerrainId.StateCapital)
		{
			arrowTween.from = new Vector3(17, 115,0);
			arrowTween.to = new Vector3(17, 125,0);
		}else if(terrainId == TerrainId.StateCity)
		{
			arrowTween.from = new Vector3(14, 95,0);
			arrowTween.to = new Vector3(14, 105,0);
		}else if(terrainId == TerrainId.Pass)
		{
			PassData passData = DataManager.GetPassData(this.cityId);
			if (passData.Direction == 1)
			{
				arrowTween.from = new Vector3(6, 140,0);
				arrowTween.to = new Vector3(6, 150,0);
			}
			else
			{
				arrowTween.from = new Vector3(0, 140,0);
				arrowTween.to = new Vector3(0, 150,0);
			}
		}
		// Rewinds the tween to its newly set from value.
		arrowTween.ResetToBeginning ();
	}

	public void RefreshCityName()
	{
		if (LuaInject.HasPatch("StateCityProperty", "RefreshCityName"))
		{
			LuaInject.CallPatch("StateCityProperty", "RefreshCityName", new object[] {this});
			return;
		}
		// cityName must be non-null, because Contains is called on it.
		this.cityNameLabel.text = cityName;
		// A name with a colon gets a white outline; any other name has the effect turned off, so a
		// later plain name drops an earlier outline.
		if (cityName.Contains(":"))
		{
			this.cityNameLabel.effectStyle = UILabel.Effect.Outline;
			this.cityNameLabel.effectColor = Color.white;
		}
		else
		{
			this.cityNameLabel.effectStyle = UILabel.Effect.None;
		}
	}
	
	#region 抢城相关

	/// <summary>
	/// 是否为周边城市
	/// </summary>
	public bool IsOpenCity{
		get{
			return isOpenCity;
		}
		set{
			isOpenCity = value;
		}
	}
	/// <summary>
	/// 是否为我官爵囊括的城池中抢的城池
	/// </summary>
	public bool IsMyDeclareCity{
		get{
			return isMyDeclareCity;
		}
		set{
			isMyDeclareCity = value;
		}
	}
	/// <summary>
	/// 是否为我官爵囊括的城池，仅“己方官爵”管辖的城池
	/// </summary>
	public bool IsMyRealmCity{
		get{
			return isMyRealmCity;
		}
		set{
			isMyRealmCity = value;
		}
	}

	/// <summary>
	/// 播放城池受攻击的特效
	/// </summary>
	/// <param name="attackerNums">进攻各方向的人数</param>
	public void PlayBattleVFX(List<int> attackerNums,bool[] isFire = null)
	{
		if (LuaInject.HasPatch("StateCityProperty", "PlayBattleVFX"))
		{
			LuaInject.CallPatch("StateCityProperty", "PlayBattleVFX", new object[] {this, attackerNums, isFire});
			return;
		}
		// Every effect is hidden first, so only directions that currently have attackers end up
		// active.
		HideBattleVFX();

		// Passes use the pass effect arrays and all other types the city arrays. A direction
		// lights only when its attacker count is above zero. The fire variant is used when isFire
		// is non-empty and true at that index, so a non-empty isFire needs four entries.
		if (this.cityType == CityType.Pass)
		{
			for (int dir = 0; dir < 4; dir++)
			{
				if (attackerNums != null && attackerNums[dir] > 0)
				{
					if(isFire != null && isFire.Length > 0 && isFire[dir])
					{
						battleVFXPassFire[dir].SetActive(true);
					}else
					{
						battleVFXPass[dir].SetActive(true);
					}
				}
			}
		}
		else
		{
			for (int dir = 0; dir < 4; dir++)
			{
				if (attackerNums != null && attackerNums[dir] > 0)
				{
					if(isFire != null && isFire.Length > 0 && isFire[dir])
					{
						battleVFXCityFire[dir].SetActive(true);
					}else
					{
						battleVFXCity[dir].SetActive(true);
					}
				}
			}
		}
	}

	/// <summary>
	/// 隐藏城池攻防特效
	/// </summary>
	public void HideBattleVFX()
	{
		if (LuaInject.HasPatch("StateCityProperty", "HideBattleVFX"))
		{
			LuaInject.CallPatch("StateCityProperty", "HideBattleVFX", new object[] {this});
			return;
		}
		// All four effect arrays are indexed 0 to 3 here, so each needs at least four entries.
		for (int dir = 0; dir < 4; dir++) 
		{
			battleVFXCity [dir].SetActive (false);
			battleVFXPass [dir].SetActive (false);
			battleVFXCityFire [dir].SetActive (false);
			battleVFXPassFire [dir].SetActive (false);
		}
	}

	/// <summary>
	/// 点击城池头上的箭头
	/// </summary>
	public void CityArrowOnClick()
	{	
		if (LuaInject.HasPatch("StateCityProperty", "CityArrowOnClick"))
		{
			LuaInject.CallPatch("StateCityProperty", "CityArrowOnClick", new object[] {this});
			return;
		}
		SoundSystem.Instance.PlayUISFX("sfx_button_press", false);
	}

	/// <summary>
	/// 点击城池图标
	/// </summary>
	public void StateCityOnClick()
	{	
		if (LuaInject.HasPatch("StateCityProperty", "StateCityOnClick"))
		{
			LuaInject.CallPatch("StateCityProperty", "StateCityOnClick", new object[] {this});
			return;
		}
		//各种打开城池详情信息的面板（诸侯属城、玩家城池）
		LuaFramework.Util.CallMethod("StateCitySummaryPanel", "SetStateCitySummaryModel", cityId, this.isOpenCity, cityType);
	}

	/// <summary>
	/// 相应抢城状态，刷新城池坐标图片等
	/// </summary>
	public void RefreshByACState(List<int> attackerNums)
	{
		if (LuaInject.HasPatch("StateCityProperty", "RefreshByACState"))
		{
			LuaInject.CallPatch("StateCityProperty", "RefreshByACState", new object[] {this, attackerNums});
			return;
		}
		// Arrows appear only for an open, non-capital city in the declare state: blue when it is
		// in my realm, red otherwise. In every other case both arrows are hidden.
		if (isOpenCity && AttackCityModel.AttackCityState == AttackCityState.Declare && cityType != CityType.StateCapital)
		{
			this.arrowBlue.gameObject.SetActive (this.IsMyRealmCity);
			this.arrowRed.gameObject.SetActive (!this.IsMyRealmCity);
			
		} else
		{
			this.arrowBlue.gameObject.SetActive(false);
			this.arrowRed.gameObject.SetActive(false);
		}
		// Effects play only in the war state. No isFire is passed, so only the plain variants can
		// show.
		if (AttackCityModel.AttackCityState == AttackCityState.InWar)
		{
			this.PlayBattleVFX (attackerNums);
		} else 
		{
			this.HideBattleVFX ();
		}
	}

	#endregion 抢城相关
}
