/*
 * Holds per-troop march state for the map display and places each troop on its route over time.
 * StatePath is one state's leg of a route found by GridMapModel, with a window on the route's time
 * axis. CreateModel fills a MapTroopModel from server JSON, and troopGridMapModel points it at a
 * GridMapModel. On each refresh, remaining march time becomes elapsed time on that axis, which
 * picks the leg and cell the troop is on, and the MapTroop and its summaries are shown, hidden or
 * turned to match. GridMapModels holds the shared route models as statics.
 */
using UnityEngine;
using System.Collections.Generic;
using SimpleJson;
using System;

public class StatePath
{
	public int startCityId;
	public int targetCityId;
	public MapNode pathStartCell;
	public MapNode pathTargetCell;
	public MapNode nearTargetCell;
	public List<MapNode> pathCells;
	public List<MapNode> arrowCells;
	/// <summary>
	/// Start and end of this leg on the route's cumulative time axis, written by
	/// GridMapModel.ComputeCost; the end of one leg equals the start of the next.
	/// </summary>
	public int pathTimeAxisStart;
	public int pathTimeAxisTarget;

	public StatePath() 
	{
		if(LuaInject.HasPatch("StatePath",
								 "StatePath")){
								LuaInject.CallPatch (	"StatePath",
								 	"StatePath",
									this);
								return;}
		pathCells = new List<MapNode>(100);
		arrowCells = new List<MapNode>(10);
	}

	public void Clear()
	{
		if(LuaInject.HasPatch("StatePath",
								 "Clear")){
								LuaInject.CallPatch (	"StatePath",
								 	"Clear",
									this);
								return;}
		// Only the cells and end cells are reset; city ids, nearTargetCell, arrowCells and the
		// time window keep their values until rewritten.
		pathStartCell = null;
		pathTargetCell = null;
		pathCells.Clear();
	}


}


public class MapTroopModel 
{
	public string troopId;
	public bool isMyTroop;	//是否是我自己的军队
	public bool isMyFamilyTroop; //是否是我家族其他人的军队
	public bool isToDeclareCity;
	public int  pathId;
	public int fromCityId;
	public int toCityId;
	public int leaderHeroId;
	public string playerName;
	public int gateId;
	public MapNode mapCell;
	public Vector3 marchDir1;
	public Vector3 marchDir2;
	public List<MapTroopSummary> mapTroopSummarys = new List<MapTroopSummary>(5);

	/// <summary>
	/// Starting at -1 forces the first RefreshMarchInfo to refresh, since no computed value equals
	/// it.
	/// </summary>
	public int minuteNum = -1;
	public int secondNum = -1;
	public long arriveTime;
	/// <summary>
	/// Time left until arriveTime, clamped at 0; RefreshMarchInfo divides it by 1000 to get
	/// seconds.
	/// </summary>
	public int marchLeftTime;
	public int mapCellPassTime;
	public int mapCellTimeAxisPosMS;
	public int currentTimeAxisPosMS;
	public int currentTimeAxisPos;
	public StatePath currentStateMarchPath;
	public bool inThisState;
	public bool arrived;
	public bool nearTargetCity;
	public bool finishNearTarget;
	public bool isAttackTroop;	//该军队是否是进攻方

	public MapTroop mapTroop;

	public GridMapModel troopGridMapModel;

	public MapTroopModel()
	{
	
	}

	public void Init()
	{
		if(LuaInject.HasPatch("MapTroopModel",
								 "Init")){
								LuaInject.CallPatch (	"MapTroopModel",
								 	"Init",
									this);
								return;}
		UpdateMarchTime();

		// A troop that falls inside a leg's time window takes that leg's state; otherwise the
		// destination city's state decides whether it belongs to the state map on screen.
		int stateId = GetTroopCurrentStateId();
		if(stateId != 0)
		{
			inThisState = (stateId == StateMapUI.CurrentStateId);
		}
		else
		{
			if(toCityId != 0)
			{
				CityData cityData = DataManager.GetCityData(toCityId);
				inThisState = (cityData.stateId == StateMapUI.CurrentStateId);
			}
		}
	}

	public void UpdateMarchTime()
	{	
		if(LuaInject.HasPatch("MapTroopModel",
								 "UpdateMarchTime")){
								LuaInject.CallPatch (	"MapTroopModel",
								 	"UpdateMarchTime",
									this);
								return;}
		// diff is in the same units as arriveTime, which is read below as milliseconds since the
		// Unix epoch.
		long diff = arriveTime - GameSystem.GetCurrentServerTimeLong();
		arrived = (diff<=0);
		bool isNearDeclareTarget = false;
		if(isMyTroop)	//判断是否接近目标
		{
			if(!nearTargetCity)
			{
				// For my own troops not yet near, the remaining time is compared directly with the
				// declare route's near-target cost.
				isNearDeclareTarget = (diff <= troopGridMapModel.nearDeclareTargetCost) ;	
			}
		}

		 
		marchLeftTime = (int)diff;
		if(marchLeftTime<0) marchLeftTime = 0; 

		if(arrived)
		{

			for(int i = 0; i < mapTroopSummarys.Count;i++)
			{
				MapTroopSummary mapTroopSummary = mapTroopSummarys[i];
				if(mapTroopSummary != null && mapTroopSummary.gameObject.activeInHierarchy)
				{
					mapTroopSummary.RefreshMarchTime();
				}
			}
			//已到达目的地
			if(mapTroop != null)
			{
				mapTroop.gameObject.SetActive(false);
			}

		}


		if(isMyTroop)	//判断是否接近目标
		{
			if(!nearTargetCity)
			{
				if(arrived || isNearDeclareTarget)
				{
					if(AttackCityModel.AttackCityState == AttackCityState.PreWar 
					   || AttackCityModel.AttackCityState == AttackCityState.InWar)
					{
						// The arrival hour is taken in local time from arriveTime as milliseconds
						// since the Unix epoch. The troop counts as near only if that hour lies
						// between the PreWar and Result phase hours, inclusive.
						System.DateTime startTime = new System.DateTime(1970, 1, 1).ToLocalTime();
						System.DateTime targetEndTime =  startTime.AddMilliseconds(arriveTime);
						if(targetEndTime.Hour >= AttackCityModel.phaseTimes[AttackCityState.PreWar] 
						   && targetEndTime.Hour <= AttackCityModel.phaseTimes[AttackCityState.Result])
						{
							nearTargetCity = true;	//在战斗时间内则近距离
						}
					}
				}
			}		
		}
	}

	public void RefreshMarchInfo()
	{
		if(LuaInject.HasPatch("MapTroopModel",
								 "RefreshMarchInfo")){
								LuaInject.CallPatch (	"MapTroopModel",
								 	"RefreshMarchInfo",
									this);
								return;}
		// Nothing moves once the troop has arrived, unless it is in a near-target phase that has
		// not finished.
		if(arrived && (!nearTargetCity || finishNearTarget))
		{
			return;
		}

		// Whole seconds left: the UI refreshes once per change of second, and the cell position
		// once per change of minute. For example, 125400 ms gives 125 s and minute 2.
		int refreshCurrPassTime = marchLeftTime/1000;

		if(secondNum !=  refreshCurrPassTime)
		{

			secondNum  = refreshCurrPassTime; 
			if(mapTroop != null && mapTroop.gameObject.activeSelf)
			{
				mapTroop.RefreshMarchProgress();
				bool isShow = !arrived&&inThisState; 
				mapTroop.gameObject.SetActive(isShow);
			}

			for(int i = 0; i < mapTroopSummarys.Count;i++)
			{
				MapTroopSummary mapTroopSummary = mapTroopSummarys[i];
				if(mapTroopSummary != null && mapTroopSummary.gameObject.activeInHierarchy)
				{
					mapTroopSummary.RefreshMarchTime();
				}
			}
		}

		int nextMinuteNum = refreshCurrPassTime/60;
		if(minuteNum != nextMinuteNum)
		{
			minuteNum = nextMinuteNum;
			if(mapTroop != null && mapTroop.gameObject.activeSelf && (!arrived ))
			{
			
				RefreshTroopCurrentMapCell();
				// The troop sprite is flipped when its incoming direction points toward negative
				// x.
				mapTroop.RefreshTroopFlip(marchDir1.x < 0 );
				mapTroop.RefreshMarchProgress();
			}

		}
	}

	public void RefreshCurrentTimeAxisPos()
	{
		if(LuaInject.HasPatch("MapTroopModel",
								 "RefreshCurrentTimeAxisPos")){
								LuaInject.CallPatch (	"MapTroopModel",
								 	"RefreshCurrentTimeAxisPos",
									this);
								return;}
		if(isToDeclareCity)
		{
			// Elapsed time on the route axis is the total route cost, treated as minutes and
			// scaled to milliseconds, minus the time left. For example, a cost of 30 with 600000
			// ms left gives 1200000 ms, which is minute 20.
			currentTimeAxisPosMS = troopGridMapModel.declarePathCost*60*1000 - marchLeftTime;
		}
		else
		{
			currentTimeAxisPosMS = troopGridMapModel.defencePathCost*60*1000 - marchLeftTime;
		}		
		currentTimeAxisPos = currentTimeAxisPosMS/1000/60; 
	}


	public void RefreshTroopCurrentMapCell()	//军队坐标
	{
		if(LuaInject.HasPatch("MapTroopModel",
								 "RefreshTroopCurrentMapCell")){
								LuaInject.CallPatch (	"MapTroopModel",
								 	"RefreshTroopCurrentMapCell",
									this);
								return;}
		if(currentStateMarchPath == null)
		{
			return;	
		}
		mapCell = null;
		if(arrived && (!nearTargetCity || finishNearTarget))
		{
			return;
		}
		RefreshCurrentTimeAxisPos();
		// Outside this leg's window the troop belongs to another state, and no cell is chosen.
		if(currentTimeAxisPos >= currentStateMarchPath.pathTimeAxisStart && currentTimeAxisPos <= currentStateMarchPath.pathTimeAxisTarget)
		{
			inThisState = true;	//军队在此阶段
		}
		else
		{
			inThisState = false;
			return;
		}
		int nextCellIndex = 0;
		int pathCellNum = currentStateMarchPath.pathCells.Count;
		int totalMinorPassTime = currentStateMarchPath.pathTimeAxisStart; //分钟
		// Walks the leg adding each cell's pass time, as in GridMapModel.GetPassTime, from the
		// window start until the sum passes the current minute. For example, a start of 10, cell
		// times 3, 4, 5 and minute 15 give sums 13 then 17, so cell 1 is current.
		for(;nextCellIndex < pathCellNum;nextCellIndex ++)
		{
			if(GridMapModel.IsCity(currentStateMarchPath.pathCells[nextCellIndex].siteId))
			{
				if(GridMapModel.IsOwnCity(currentStateMarchPath.pathCells[nextCellIndex].siteId ))	//如果是城的格子
				{
					mapCellPassTime = currentStateMarchPath.pathCells[nextCellIndex].ownerPassTime;
				}
				else
				{
					mapCellPassTime = currentStateMarchPath.pathCells[nextCellIndex].otherPassTime;
				}
			}
			else
			{
				mapCellPassTime = currentStateMarchPath.pathCells[nextCellIndex].otherPassTime;
			}
			totalMinorPassTime += mapCellPassTime;
			if(totalMinorPassTime > currentTimeAxisPos)
			{
				mapCellPassTime = mapCellPassTime*60*1000;
				break;
			}
		}
		//已经走到了某个地图格子
		if(nextCellIndex < pathCellNum)
		{
			MapNode[,] currentStateMapCellModels = GridMap.MapCellModels;
			mapCell = currentStateMarchPath.pathCells[nextCellIndex];
			// The moment the troop leaves this cell, in milliseconds on the route axis.
			mapCellTimeAxisPosMS = totalMinorPassTime*60*1000;
			Vector3 tempCellPos1 = currentStateMapCellModels[currentStateMarchPath.pathCells[nextCellIndex].row,currentStateMarchPath.pathCells[nextCellIndex].column].pos;
			if(nextCellIndex - 1 >= 0)
			{

				Vector3 tempCellPos0 = currentStateMapCellModels[currentStateMarchPath.pathCells[nextCellIndex - 1].row,currentStateMarchPath.pathCells[nextCellIndex - 1].column].pos;

				marchDir1 = tempCellPos1 - tempCellPos0;
				marchDir1.Normalize();
			}
			if(nextCellIndex + 1 < pathCellNum)
			{
				Vector3 tempCellPos2 = currentStateMapCellModels[currentStateMarchPath.pathCells[nextCellIndex + 1].row,currentStateMarchPath.pathCells[nextCellIndex + 1].column].pos;
				marchDir2 = tempCellPos2 - tempCellPos1;
				marchDir2.Normalize();
			}
			// At either end of the leg, the missing direction copies the other one.
			if(nextCellIndex - 1 < 0)
			{
				marchDir1 = marchDir2;
			}
			if(nextCellIndex + 1 >= pathCellNum)
			{
				marchDir2 = marchDir1;
			}
		}
		else
		{
			marchDir2 = Vector3.zero;
			marchDir1 = Vector3.zero;
		}


	}


	public int GetTroopCurrentStateId()
	{
		if(LuaInject.HasPatch("MapTroopModel",
								 "GetTroopCurrentStateId")){
								object ___ret = 
								LuaInject.CallPatch (	"MapTroopModel",
								 	"GetTroopCurrentStateId",
									this);
								return Convert.ToInt32(___ret);}
		int result = 0;
		Dictionary<int,StatePath> statePaths;
		if(isToDeclareCity)
		{
			statePaths = troopGridMapModel.marchPathsForDeclare;
		}
		else
		{
			statePaths = troopGridMapModel.marchPathsForDefence;;
		}
		RefreshCurrentTimeAxisPos();
		// The last leg whose window holds the current minute wins, and a minute on a shared
		// boundary matches two legs; the result is 0 when no leg matches.
		foreach(var item in statePaths)
		{

			if(currentTimeAxisPos >= item.Value.pathTimeAxisStart && currentTimeAxisPos <= item.Value.pathTimeAxisTarget)
			{
				result = item.Key;
			}
		}



		return result;
	}

	public void CreateModel(JsonObject troopData,bool isMyFamilyTroop)
	{
		if(LuaInject.HasPatch("MapTroopModel",
								 "CreateModel")){
								LuaInject.CallPatch (	"MapTroopModel",
								 	"CreateModel",
									this,
									troopData,
									isMyFamilyTroop);
								return;}
		
		int playerUid = System.Convert.ToInt32(troopData["uid"]);
		troopId = troopData["troopid"].ToString();
		playerName = troopData["nick"].ToString();
		leaderHeroId = System.Convert.ToInt32(troopData["leaderHeroID"]);
		gateId = System.Convert.ToInt32(troopData["gate"]);
		arriveTime = System.Convert.ToInt64(troopData["tArrive"]);
		isMyTroop = (playerUid == Player.UID);
		this.isMyFamilyTroop = isMyFamilyTroop;
		if(troopData.ContainsKey("fromCityID"))
		{
			fromCityId = System.Convert.ToInt32(troopData["fromCityID"]);
		}
		toCityId =  System.Convert.ToInt32(troopData["cityid"]);
		// Combines both city ids into one key; for example, from 12 to 345 gives 1200345.
		// fromCityId keeps its previous value when the JSON lacks fromCityID.
		pathId = fromCityId*100000 + toCityId;
		isAttackTroop = (System.Convert.ToInt32(troopData["side"]) == 1);
		// Picks the route kind: a declared-war city decides by matching the destination; otherwise
		// a defence city makes every other destination a declare route; otherwise side 1 means
		// declare.
		if(Player.Family.DeclareWarCityId != 0 )	//如果还没占领
		{
			isToDeclareCity = toCityId == Player.Family.DeclareWarCityId;
		}
		else if(Player.Family.DefenseCityId != 0 )
		{

			isToDeclareCity = !(toCityId == Player.Family.DefenseCityId);
		}
		else
		{
			isToDeclareCity =  isAttackTroop;
		}




	}



}
public class GridMapModels 
{
	/// <summary>
	/// Static, so every reader shares one family route model and one realm dictionary.
	/// </summary>
	public static GridMapModel myFamilyGridMapModel = new GridMapModel();							//统一战线地图数据
	public static Dictionary<int,GridMapModel> myRealmGridMapModels = new Dictionary<int, GridMapModel>();	//本服的玩家地图数据
}
