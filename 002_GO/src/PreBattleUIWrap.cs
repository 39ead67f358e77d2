/// <summary>
/// Binds the PreBattleUI screen class to Lua through tolua, so scripts can call its methods and
/// read or assign its fields as though it were a Lua table. Register declares the class as a child
/// of BaseUI and maps every Lua-visible name to one of the static callbacks below; it must run on a
/// Lua state before any script touches PreBattleUI. Each callback finds the object in stack slot 1
/// and its arguments from slot 2 on, checks and converts them, calls the C# member, pushes any
/// result and returns how many values it pushed. Any exception is turned into a Lua error rather
/// than crossing back into native code. Static members ignore slot 1 and read or write the class
/// directly.
/// </summary>
public class PreBattleUIWrap
{
	/// <summary>
	/// Builds the Lua class table for PreBattleUI in one pass between BeginClass and EndClass.
	/// Every name registered here is what a script writes after a dot or colon, so renaming an
	/// entry breaks every script that uses the old name even though the C# member is unchanged.
	/// Functions go in with RegFunction, fixed values with RegConstant and fields with RegVar,
	/// which takes a getter and a setter callback.
	/// </summary>
	public static void Register(LuaInterface.LuaState L)
	{
		// Passing BaseUI as the base type lets a PreBattleUI object reach members registered for
		// BaseUI, provided BaseUI's class is registered on the same state; the last argument is
		// the name scripts use to reach the class table.
		L.BeginClass(typeof(global::PreBattleUI), typeof(global::BaseUI), "PreBattleUI");
		// Each RegFunction pairs a Lua name with a static callback of this class. The callback is
		// entered from native Lua code, so it receives only the raw state pointer and must read
		// everything it needs off the stack.
		L.RegFunction("Awake", Awake);
		L.RegFunction("FightCallback", FightCallback);
		L.RegFunction("LoadRes", LoadRes);
		L.RegFunction("UnLoadRes", UnLoadRes);
		L.RegFunction("OnShow", OnShow);
		L.RegFunction("OnClose", OnClose);
		L.RegFunction("ColorChnage", ColorChnage);
		L.RegFunction("HelpDialog", HelpDialog);
		L.RegFunction("AddRobberOrInvadeTarget", AddRobberOrInvadeTarget);
		L.RegFunction("ImRobber", ImRobber);
		L.RegFunction("EventRobberCountChangedCallBack", EventRobberCountChangedCallBack);
		L.RegFunction("RobberCountChangFun", RobberCountChangFun);
		L.RegFunction("SeletHeroHeadTexter", SeletHeroHeadTexter);
		L.RegFunction("UpdateRobberListToRobberDic", UpdateRobberListToRobberDic);
		L.RegFunction("InitializeItem", InitializeItem);
		L.RegFunction("RobberNormalLeftOrRight", RobberNormalLeftOrRight);
		L.RegFunction("RobberCopyTwoPrefabGo", RobberCopyTwoPrefabGo);
		L.RegFunction("GetRobberInfoFinish", GetRobberInfoFinish);
		L.RegFunction("RobberDownTimeShow", RobberDownTimeShow);
		L.RegFunction("RobberHandleState", RobberHandleState);
		L.RegFunction("RobberStatCallBack", RobberStatCallBack);
		L.RegFunction("RobberCapitulateButton", RobberCapitulateButton);
		L.RegFunction("RobberSweepButton", RobberSweepButton);
		L.RegFunction("RobberAttackButton", RobberAttackButton);
		L.RegFunction("PlayForwardAlphaGridForSweep", PlayForwardAlphaGridForSweep);
		L.RegFunction("PlayReverseAlphaGridForSweep", PlayReverseAlphaGridForSweep);
		L.RegFunction("RobberSweepCallBack", RobberSweepCallBack);
		L.RegFunction("hhh", hhh);
		L.RegFunction("CapitulateFuctionCallBack", CapitulateFuctionCallBack);
		L.RegFunction("RobberAttackCallBack", RobberAttackCallBack);
		L.RegFunction("RobberMopUpNextStep", RobberMopUpNextStep);
		L.RegFunction("RobberButtonAndTetxState", RobberButtonAndTetxState);
		L.RegFunction("ButtonCloseOnClick", ButtonCloseOnClick);
		L.RegFunction("MoveSpringPanelPos", MoveSpringPanelPos);
		L.RegFunction("ButtonFangDian", ButtonFangDian);
		L.RegFunction("FangdianFalse", FangdianFalse);
		L.RegFunction("LeftButtonGo", LeftButtonGo);
		L.RegFunction("RightButton", RightButton);
		L.RegFunction("LoadRobberPreOrInvadePre", LoadRobberPreOrInvadePre);
		// Routes Lua's == on two PreBattleUI values to op_Equality below, so the comparison
		// follows Unity's object equality rather than plain userdata identity.
		L.RegFunction("__eq", op_Equality);
		// Lets tostring and print show a PreBattleUI through tolua's shared op_ToString helper.
		L.RegFunction("__tostring", LuaInterface.ToLua.op_ToString);
		// Exposes the value 3 to scripts as a read-only named constant on the class table;
		// changing it here changes only what Lua sees, not any value inside PreBattleUI.
		L.RegConstant("GET_ROBBER_COUNT_ONCE", 3);
		// A null setter makes the field read-only from Lua, so scripts can read uiName but an
		// assignment raises a Lua error.
		L.RegVar("uiName", get_uiName, null);
		L.RegVar("recycle", get_recycle, set_recycle);
		L.RegVar("SearchCountdown", get_SearchCountdown, set_SearchCountdown);
		L.RegVar("preBattleGrid", get_preBattleGrid, set_preBattleGrid);
		L.RegVar("filpNum", get_filpNum, set_filpNum);
		L.RegVar("robberPrefab", get_robberPrefab, set_robberPrefab);
		// The setter replaces the whole delegate held in Event_RobberCountChanged, so assigning
		// from Lua drops whatever handlers were there before rather than adding to them.
		L.RegVar("Event_RobberCountChanged", get_Event_RobberCountChanged, set_Event_RobberCountChanged);
		L.RegVar("robberItemList", get_robberItemList, set_robberItemList);
		// currentRobberItem, currentRobber and currentInvadeTarget are static on PreBattleUI;
		// their callbacks never read the object in slot 1, so every PreBattleUI instance and the
		// class table see the same value.
		L.RegVar("currentRobberItem", get_currentRobberItem, set_currentRobberItem);
		L.RegVar("currentRobber", get_currentRobber, set_currentRobber);
		L.RegVar("flipLeftButton", get_flipLeftButton, set_flipLeftButton);
		L.RegVar("flipRightButton", get_flipRightButton, set_flipRightButton);
		L.RegVar("robberChangeGameObj", get_robberChangeGameObj, set_robberChangeGameObj);
		L.RegVar("pageCount", get_pageCount, set_pageCount);
		L.RegVar("needSaoNum", get_needSaoNum, set_needSaoNum);
		L.RegVar("robberItemQue", get_robberItemQue, set_robberItemQue);
		L.RegVar("robberItemQueBrother", get_robberItemQueBrother, set_robberItemQueBrother);
		L.RegVar("robberList", get_robberList, set_robberList);
		L.RegVar("peerHeadIconId", get_peerHeadIconId, set_peerHeadIconId);
		L.RegVar("uiWrapConten", get_uiWrapConten, set_uiWrapConten);
		L.RegVar("uiScrollView", get_uiScrollView, set_uiScrollView);
		L.RegVar("allRobberItemPosList", get_allRobberItemPosList, set_allRobberItemPosList);
		L.RegVar("sPringPanel", get_sPringPanel, set_sPringPanel);
		L.RegVar("dic", get_dic, set_dic);
		L.RegVar("robberListNum", get_robberListNum, set_robberListNum);
		L.RegVar("TriggerBGGameObject", get_TriggerBGGameObject, set_TriggerBGGameObject);
		L.RegVar("isDrag", get_isDrag, set_isDrag);
		L.RegVar("heroList", get_heroList, set_heroList);
		L.RegVar("heroTexter", get_heroTexter, set_heroTexter);
		L.RegVar("heroIdSendMessage", get_heroIdSendMessage, set_heroIdSendMessage);
		L.RegVar("heroTalk", get_heroTalk, set_heroTalk);
		L.RegVar("shoutIndex", get_shoutIndex, set_shoutIndex);
		L.RegVar("nowListIndex", get_nowListIndex, set_nowListIndex);
		L.RegVar("GrayPersuadeButton", get_GrayPersuadeButton, set_GrayPersuadeButton);
		L.RegVar("PersuadeButton", get_PersuadeButton, set_PersuadeButton);
		L.RegVar("alreadyKillRobber", get_alreadyKillRobber, set_alreadyKillRobber);
		L.RegVar("fangdian", get_fangdian, set_fangdian);
		L.RegVar("SweepTween", get_SweepTween, set_SweepTween);
		L.RegVar("AttackLabel", get_AttackLabel, set_AttackLabel);
		L.RegVar("SweepLabel", get_SweepLabel, set_SweepLabel);
		L.RegVar("alphaToGrid", get_alphaToGrid, set_alphaToGrid);
		L.RegVar("alphaGridTween", get_alphaGridTween, set_alphaGridTween);
		L.RegVar("currentInvadeTarget", get_currentInvadeTarget, set_currentInvadeTarget);
		L.RegVar("robberArmyItemPrefab", get_robberArmyItemPrefab, set_robberArmyItemPrefab);
		// aaa is exposed as a plain read-write boolean; nothing here gives it a meaning beyond
		// that.
		L.RegVar("aaa", get_aaa, set_aaa);
		// Lua names are case-sensitive, so PeerHeadIconId and the peerHeadIconId registered above
		// are two separate entries with their own callbacks.
		L.RegVar("PeerHeadIconId", get_PeerHeadIconId, set_PeerHeadIconId);
		// Registered without a setter, so unlike the lower-case robberArmyItemPrefab above this
		// entry can be read from Lua but not assigned.
		L.RegVar("RobberArmyItemPrefab", get_RobberArmyItemPrefab, null);
		L.RegVar("NowRobberIsN", get_NowRobberIsN, set_NowRobberIsN);
		// Closes the class table; members registered after this call would land in whatever table
		// is open next.
		L.EndClass();
	}

	/// <summary>
	/// The attribute marks the callback for AOT platforms such as IL2CPP, where native code can
	/// only call back into managed methods flagged this way. Awake takes no arguments, so the stack
	/// must hold exactly the object, as in obj:Awake().
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int Awake(System.IntPtr L)
	{
		try
		{
			// Raises a Lua error unless the stack holds exactly one value, so obj.Awake() without
			// the colon, which leaves the stack empty, fails here.
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			// Fails with a Lua error if slot 1 is not a PreBattleUI, so the cast that follows
			// cannot fail.
			PreBattleUI obj = (PreBattleUI)LuaInterface.ToLua.CheckObject<PreBattleUI>(L, 1);
			obj.Awake();
			// Returning 0 tells Lua the call produced no results.
			return 0;
		}
		catch (System.Exception e)
		{
			// Converts the C# exception into a Lua error and returns the count Lua expects, so a
			// failure inside obj.Awake surfaces to the calling script rather than tearing down the
			// native stack.
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Takes the object plus one SimpleJson.JsonObject; the JsonObject is checked by type, so a
	/// plain Lua table in slot 2 is rejected rather than converted.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int FightCallback(System.IntPtr L)
	{
		try
		{
			// Two slots are required: slot 1 holds the object and slot 2 the JSON argument.
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			PreBattleUI obj = (PreBattleUI)LuaInterface.ToLua.CheckObject<PreBattleUI>(L, 1);
			SimpleJson.JsonObject arg0 = (SimpleJson.JsonObject)LuaInterface.ToLua.CheckObject<SimpleJson.JsonObject>(L, 2);
			obj.FightCallback(arg0);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// LoadRes needs five stack slots: the object, a GameObject, a BaseUI, a string and a callback.
	/// The order here must match the C# parameter order, since the values are read by position
	/// only.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int LoadRes(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 5);
			PreBattleUI obj = (PreBattleUI)LuaInterface.ToLua.CheckObject<PreBattleUI>(L, 1);
			// GameObject is checked through the non-generic overload that takes a Type; the result
			// is the same checked cast, just looked up by the type passed in.
			UnityEngine.GameObject arg0 = (UnityEngine.GameObject)LuaInterface.ToLua.CheckObject(L, 2, typeof(UnityEngine.GameObject));
			BaseUI arg1 = (BaseUI)LuaInterface.ToLua.CheckObject<BaseUI>(L, 3);
			// CheckString accepts a Lua string in slot 4 and raises a Lua error for values it
			// cannot treat as one.
			System.String arg2 = LuaInterface.ToLua.CheckString(L, 4);
			// Turns the Lua function in slot 5 into a C# System.Action, so LoadRes can call back
			// into the script later, after this wrapper has returned.
			System.Action arg3 = (System.Action)LuaInterface.ToLua.CheckDelegate<System.Action>(L, 5);
			obj.LoadRes(arg0, arg1, arg2, arg3);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Takes only the object and forwards to UnLoadRes; nothing is pushed back.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int UnLoadRes(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			PreBattleUI obj = (PreBattleUI)LuaInterface.ToLua.CheckObject<PreBattleUI>(L, 1);
			obj.UnLoadRes();
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Passes one string from slot 2 to OnShow. Calling it without the string fails the count check
	/// before OnShow runs.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int OnShow(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			PreBattleUI obj = (PreBattleUI)LuaInterface.ToLua.CheckObject<PreBattleUI>(L, 1);
			System.String arg0 = LuaInterface.ToLua.CheckString(L, 2);
			obj.OnShow(arg0);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Forwards a bare call to OnClose and returns no values.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int OnClose(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			PreBattleUI obj = (PreBattleUI)LuaInterface.ToLua.CheckObject<PreBattleUI>(L, 1);
			obj.OnClose();
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Forwards a bare call to ColorChnage with no arguments and no result.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int ColorChnage(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			PreBattleUI obj = (PreBattleUI)LuaInterface.ToLua.CheckObject<PreBattleUI>(L, 1);
			obj.ColorChnage();
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Forwards a bare call to HelpDialog.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int HelpDialog(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			PreBattleUI obj = (PreBattleUI)LuaInterface.ToLua.CheckObject<PreBattleUI>(L, 1);
			obj.HelpDialog();
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// AddRobberOrInvadeTarget has three C# overloads, and this wrapper picks one purely by how
	/// many values are on the stack. With obj:AddRobberOrInvadeTarget(t, r) the count is 3, and the
	/// three-argument overload runs.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int AddRobberOrInvadeTarget(System.IntPtr L)
	{
		try
		{
			// lua_gettop gives the number of values passed, counting the object itself, so a call
			// with no extra arguments yields 1.
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			// One value means only the object was passed, so the parameterless overload runs.
			if (count == 1)
			{
				PreBattleUI obj = (PreBattleUI)LuaInterface.ToLua.CheckObject<PreBattleUI>(L, 1);
				obj.AddRobberOrInvadeTarget();
				return 0;
			}
			else if (count == 2)
			{
				PreBattleUI obj = (PreBattleUI)LuaInterface.ToLua.CheckObject<PreBattleUI>(L, 1);
				InvadeTarget arg0 = (InvadeTarget)LuaInterface.ToLua.CheckObject<InvadeTarget>(L, 2);
				obj.AddRobberOrInvadeTarget(arg0);
				return 0;
			}
			else if (count == 3)
			{
				PreBattleUI obj = (PreBattleUI)LuaInterface.ToLua.CheckObject<PreBattleUI>(L, 1);
				InvadeTarget arg0 = (InvadeTarget)LuaInterface.ToLua.CheckObject<InvadeTarget>(L, 2);
				Robber arg1 = (Robber)LuaInterface.ToLua.CheckObject<Robber>(L, 3);
				obj.AddRobberOrInvadeTarget(arg0, arg1);
				return 0;
			}
			// Reached for any other count, such as 0 or 4, and raises a Lua error naming the
			// method instead of guessing an overload.
			return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to method: PreBattleUI.AddRobberOrInvadeTarget");
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Forwards a bare call to ImRobber.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int ImRobber(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			PreBattleUI obj = (PreBattleUI)LuaInterface.ToLua.CheckObject<PreBattleUI>(L, 1);
			obj.ImRobber();
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Reads slot 2 as a Lua boolean and passes it to EventRobberCountChangedCallBack.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int EventRobberCountChangedCallBack(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			PreBattleUI obj = (PreBattleUI)LuaInterface.ToLua.CheckObject<PreBattleUI>(L, 1);
			System.Boolean arg0 = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
			obj.EventRobberCountChangedCallBack(arg0);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Passes one string to RobberCountChangFun; its shape, one string in and nothing out, is the
	/// same as the System.Action&lt;string&gt; type of Event_RobberCountChanged.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int RobberCountChangFun(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			PreBattleUI obj = (PreBattleUI)LuaInterface.ToLua.CheckObject<PreBattleUI>(L, 1);
			System.String arg0 = LuaInterface.ToLua.CheckString(L, 2);
			obj.RobberCountChangFun(arg0);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Returns the int from SeletHeroHeadTexter to the script; lua_pushinteger puts it on the stack
	/// and the return of 1 tells Lua one result is waiting.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int SeletHeroHeadTexter(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			PreBattleUI obj = (PreBattleUI)LuaInterface.ToLua.CheckObject<PreBattleUI>(L, 1);
			System.Int32 o = obj.SeletHeroHeadTexter();
			LuaInterface.LuaDLL.lua_pushinteger(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Forwards a bare call to UpdateRobberListToRobberDic.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int UpdateRobberListToRobberDic(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			PreBattleUI obj = (PreBattleUI)LuaInterface.ToLua.CheckObject<PreBattleUI>(L, 1);
			obj.UpdateRobberListToRobberDic();
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Passes a GameObject and two ints to InitializeItem. The parameters have the same shape as
	/// the item-initialisation callback of NGUI's UIWrapContent, which this class also exposes as
	/// uiWrapConten.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int InitializeItem(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 4);
			PreBattleUI obj = (PreBattleUI)LuaInterface.ToLua.CheckObject<PreBattleUI>(L, 1);
			UnityEngine.GameObject arg0 = (UnityEngine.GameObject)LuaInterface.ToLua.CheckObject(L, 2, typeof(UnityEngine.GameObject));
			// luaL_checknumber returns a double and the cast to int drops the fractional part
			// toward zero, so 2.9 arrives as 2 and -2.9 as -2.
			System.Int32 arg1 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 3);
			System.Int32 arg2 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 4);
			obj.InitializeItem(arg0, arg1, arg2);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Chooses between two overloads by stack count: two values call the one-argument form, three
	/// add an Action&lt;bool&gt; callback built from the Lua function in slot 3.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int RobberNormalLeftOrRight(System.IntPtr L)
	{
		try
		{
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			if (count == 2)
			{
				PreBattleUI obj = (PreBattleUI)LuaInterface.ToLua.CheckObject<PreBattleUI>(L, 1);
				// The RobberNormal argument is checked through the Type-based overload, so slot 2
				// must already hold a value tolua knows as RobberNormal.
				RobberNormal arg0 = (RobberNormal)LuaInterface.ToLua.CheckObject(L, 2, typeof(RobberNormal));
				obj.RobberNormalLeftOrRight(arg0);
				return 0;
			}
			else if (count == 3)
			{
				PreBattleUI obj = (PreBattleUI)LuaInterface.ToLua.CheckObject<PreBattleUI>(L, 1);
				RobberNormal arg0 = (RobberNormal)LuaInterface.ToLua.CheckObject(L, 2, typeof(RobberNormal));
				// The Lua function becomes a C# Action<bool> that RobberNormalLeftOrRight can
				// invoke with a true or false result.
				System.Action<System.Boolean> arg1 = (System.Action<System.Boolean>)LuaInterface.ToLua.CheckDelegate<System.Action<System.Boolean>>(L, 3);
				obj.RobberNormalLeftOrRight(arg0, arg1);
				return 0;
			}
			// Any count other than 2 or 3 raises a Lua error naming the method.
			return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to method: PreBattleUI.RobberNormalLeftOrRight");
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Forwards a bare call to RobberCopyTwoPrefabGo.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int RobberCopyTwoPrefabGo(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			PreBattleUI obj = (PreBattleUI)LuaInterface.ToLua.CheckObject<PreBattleUI>(L, 1);
			obj.RobberCopyTwoPrefabGo();
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Passes a JsonObject to GetRobberInfoFinish; as with FightCallback, slot 2 must be an actual
	/// JsonObject, not a Lua table.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int GetRobberInfoFinish(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			PreBattleUI obj = (PreBattleUI)LuaInterface.ToLua.CheckObject<PreBattleUI>(L, 1);
			SimpleJson.JsonObject arg0 = (SimpleJson.JsonObject)LuaInterface.ToLua.CheckObject<SimpleJson.JsonObject>(L, 2);
			obj.GetRobberInfoFinish(arg0);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Forwards a bare call to RobberDownTimeShow.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int RobberDownTimeShow(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			PreBattleUI obj = (PreBattleUI)LuaInterface.ToLua.CheckObject<PreBattleUI>(L, 1);
			obj.RobberDownTimeShow();
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Returns the int from RobberHandleState; a script reads it as an ordinary Lua number.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int RobberHandleState(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			PreBattleUI obj = (PreBattleUI)LuaInterface.ToLua.CheckObject<PreBattleUI>(L, 1);
			System.Int32 o = obj.RobberHandleState();
			LuaInterface.LuaDLL.lua_pushinteger(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Passes a value of the nested type PreBattleUI.RobberState to RobberStatCallBack, checked
	/// against that exact type in slot 2.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int RobberStatCallBack(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			PreBattleUI obj = (PreBattleUI)LuaInterface.ToLua.CheckObject<PreBattleUI>(L, 1);
			PreBattleUI.RobberState arg0 = (PreBattleUI.RobberState)LuaInterface.ToLua.CheckObject(L, 2, typeof(PreBattleUI.RobberState));
			obj.RobberStatCallBack(arg0);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Forwards a bare call to RobberCapitulateButton.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int RobberCapitulateButton(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			PreBattleUI obj = (PreBattleUI)LuaInterface.ToLua.CheckObject<PreBattleUI>(L, 1);
			obj.RobberCapitulateButton();
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Forwards a bare call to RobberSweepButton.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int RobberSweepButton(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			PreBattleUI obj = (PreBattleUI)LuaInterface.ToLua.CheckObject<PreBattleUI>(L, 1);
			obj.RobberSweepButton();
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Forwards a bare call to RobberAttackButton.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int RobberAttackButton(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			PreBattleUI obj = (PreBattleUI)LuaInterface.ToLua.CheckObject<PreBattleUI>(L, 1);
			obj.RobberAttackButton();
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Forwards a bare call to PlayForwardAlphaGridForSweep and pushes nothing back.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int PlayForwardAlphaGridForSweep(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			PreBattleUI obj = (PreBattleUI)LuaInterface.ToLua.CheckObject<PreBattleUI>(L, 1);
			obj.PlayForwardAlphaGridForSweep();
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Calls PlayReverseAlphaGridForSweep and pushes the IEnumerator it returns. This wrapper does
	/// not start a coroutine with it; if the enumerator is to run over frames, the script has to
	/// hand it to whatever starts coroutines.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int PlayReverseAlphaGridForSweep(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			PreBattleUI obj = (PreBattleUI)LuaInterface.ToLua.CheckObject<PreBattleUI>(L, 1);
			System.Collections.IEnumerator o = obj.PlayReverseAlphaGridForSweep();
			LuaInterface.ToLua.Push(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Passes one string to RobberSweepCallBack.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int RobberSweepCallBack(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			PreBattleUI obj = (PreBattleUI)LuaInterface.ToLua.CheckObject<PreBattleUI>(L, 1);
			System.String arg0 = LuaInterface.ToLua.CheckString(L, 2);
			obj.RobberSweepCallBack(arg0);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Calls hhh with a JsonObject from slot 2 and pushes the returned IEnumerator as the single
	/// result, without running it.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int hhh(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			PreBattleUI obj = (PreBattleUI)LuaInterface.ToLua.CheckObject<PreBattleUI>(L, 1);
			SimpleJson.JsonObject arg0 = (SimpleJson.JsonObject)LuaInterface.ToLua.CheckObject<SimpleJson.JsonObject>(L, 2);
			System.Collections.IEnumerator o = obj.hhh(arg0);
			LuaInterface.ToLua.Push(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Passes one string to CapitulateFuctionCallBack.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int CapitulateFuctionCallBack(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			PreBattleUI obj = (PreBattleUI)LuaInterface.ToLua.CheckObject<PreBattleUI>(L, 1);
			System.String arg0 = LuaInterface.ToLua.CheckString(L, 2);
			obj.CapitulateFuctionCallBack(arg0);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Passes a Robber from slot 2 to RobberAttackCallBack; any other object type raises a Lua
	/// error before the call.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int RobberAttackCallBack(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			PreBattleUI obj = (PreBattleUI)LuaInterface.ToLua.CheckObject<PreBattleUI>(L, 1);
			Robber arg0 = (Robber)LuaInterface.ToLua.CheckObject<Robber>(L, 2);
			obj.RobberAttackCallBack(arg0);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Pushes the IEnumerator from RobberMopUpNextStep as the single result; stepping through it is
	/// left to the caller.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int RobberMopUpNextStep(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			PreBattleUI obj = (PreBattleUI)LuaInterface.ToLua.CheckObject<PreBattleUI>(L, 1);
			System.Collections.IEnumerator o = obj.RobberMopUpNextStep();
			LuaInterface.ToLua.Push(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Picks an overload by count: two values pass only the int, three also pass an
	/// Action&lt;bool&gt; made from the Lua function in slot 3. The int is truncated from the Lua
	/// number, so 1.5 arrives as 1.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int RobberButtonAndTetxState(System.IntPtr L)
	{
		try
		{
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			if (count == 2)
			{
				PreBattleUI obj = (PreBattleUI)LuaInterface.ToLua.CheckObject<PreBattleUI>(L, 1);
				System.Int32 arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
				obj.RobberButtonAndTetxState(arg0);
				return 0;
			}
			else if (count == 3)
			{
				PreBattleUI obj = (PreBattleUI)LuaInterface.ToLua.CheckObject<PreBattleUI>(L, 1);
				System.Int32 arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
				System.Action<System.Boolean> arg1 = (System.Action<System.Boolean>)LuaInterface.ToLua.CheckDelegate<System.Action<System.Boolean>>(L, 3);
				obj.RobberButtonAndTetxState(arg0, arg1);
				return 0;
			}
			// Raised for any count other than 2 or 3.
			return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to method: PreBattleUI.RobberButtonAndTetxState");
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Forwards a bare call to ButtonCloseOnClick.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int ButtonCloseOnClick(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			PreBattleUI obj = (PreBattleUI)LuaInterface.ToLua.CheckObject<PreBattleUI>(L, 1);
			obj.ButtonCloseOnClick();
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Passes an int, truncated from the Lua number, to MoveSpringPanelPos and returns the
	/// IEnumerator it produces without iterating it.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int MoveSpringPanelPos(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			PreBattleUI obj = (PreBattleUI)LuaInterface.ToLua.CheckObject<PreBattleUI>(L, 1);
			System.Int32 arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			System.Collections.IEnumerator o = obj.MoveSpringPanelPos(arg0);
			LuaInterface.ToLua.Push(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Forwards a bare call to ButtonFangDian.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int ButtonFangDian(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			PreBattleUI obj = (PreBattleUI)LuaInterface.ToLua.CheckObject<PreBattleUI>(L, 1);
			obj.ButtonFangDian();
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Pushes the IEnumerator returned by FangdianFalse; nothing here moves it forward.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int FangdianFalse(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			PreBattleUI obj = (PreBattleUI)LuaInterface.ToLua.CheckObject<PreBattleUI>(L, 1);
			System.Collections.IEnumerator o = obj.FangdianFalse();
			LuaInterface.ToLua.Push(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Forwards a bare call to LeftButtonGo.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int LeftButtonGo(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			PreBattleUI obj = (PreBattleUI)LuaInterface.ToLua.CheckObject<PreBattleUI>(L, 1);
			obj.LeftButtonGo();
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Forwards a bare call to RightButton.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int RightButton(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			PreBattleUI obj = (PreBattleUI)LuaInterface.ToLua.CheckObject<PreBattleUI>(L, 1);
			obj.RightButton();
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Wraps the Lua function in slot 2 as a System.Action, passes it to LoadRobberPreOrInvadePre
	/// and pushes back the IEnumerator; the Action can only fire once that enumerator is actually
	/// run.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int LoadRobberPreOrInvadePre(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			PreBattleUI obj = (PreBattleUI)LuaInterface.ToLua.CheckObject<PreBattleUI>(L, 1);
			System.Action arg0 = (System.Action)LuaInterface.ToLua.CheckDelegate<System.Action>(L, 2);
			System.Collections.IEnumerator o = obj.LoadRobberPreOrInvadePre(arg0);
			LuaInterface.ToLua.Push(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Backs Lua's == for PreBattleUI values. Both operands are read without a type check, so
	/// comparing against nil or another Unity object still works.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int op_Equality(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			// ToObject returns whatever managed object sits in the slot, or null for nil; the cast
			// to UnityEngine.Object throws only if a slot holds some other managed type.
			UnityEngine.Object arg0 = (UnityEngine.Object)LuaInterface.ToLua.ToObject(L, 1);
			UnityEngine.Object arg1 = (UnityEngine.Object)LuaInterface.ToLua.ToObject(L, 2);
			// Uses UnityEngine.Object's == operator, which treats a destroyed Unity object as
			// equal to null, so a screen whose object was destroyed compares equal to nil from
			// Lua.
			bool o = arg0 == arg1;
			LuaInterface.LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// uiName is static, so the getter ignores the stack and pushes the class-level value directly.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_uiName(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.Push(L, PreBattleUI.uiName);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Reads the recycle Transform from the object in slot 1. Getters of this shape skip the
	/// argument-count check, so extra values on the stack are simply ignored.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_recycle(System.IntPtr L)
	{
		// Declared outside the try block so the catch can still see which object, if any, was read
		// when the exception happened.
		object o = null;

		try
		{
			// ToObject does no type check; a nil in slot 1 yields null and the field access below
			// then throws.
			o = LuaInterface.ToLua.ToObject(L, 1);
			PreBattleUI obj = (PreBattleUI)o;
			UnityEngine.Transform ret = obj.recycle;
			LuaInterface.ToLua.Push(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			// Passes the object and a member-specific message along, so a read on a missing object
			// reports which member was being indexed instead of a bare null-reference error.
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index recycle on a nil value");
		}
	}

	/// <summary>
	/// Pushes the UILabel held in SearchCountdown; Push picks the Lua type from the label's runtime
	/// type.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_SearchCountdown(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			PreBattleUI obj = (PreBattleUI)o;
			UILabel ret = obj.SearchCountdown;
			LuaInterface.ToLua.Push(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index SearchCountdown on a nil value");
		}
	}

	/// <summary>
	/// GameObject is sealed, so PushSealed can choose the Lua type from the declared type without
	/// asking the runtime type.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_preBattleGrid(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			PreBattleUI obj = (PreBattleUI)o;
			UnityEngine.GameObject ret = obj.preBattleGrid;
			LuaInterface.ToLua.PushSealed(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index preBattleGrid on a nil value");
		}
	}

	/// <summary>
	/// Pushes the filpNum label; reading it from a nil object raises the indexed-on-nil error named
	/// for this field.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_filpNum(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			PreBattleUI obj = (PreBattleUI)o;
			UILabel ret = obj.filpNum;
			LuaInterface.ToLua.Push(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index filpNum on a nil value");
		}
	}

	/// <summary>
	/// Pushes the robberPrefab GameObject with PushSealed, like the other GameObject fields here.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_robberPrefab(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			PreBattleUI obj = (PreBattleUI)o;
			UnityEngine.GameObject ret = obj.robberPrefab;
			LuaInterface.ToLua.PushSealed(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index robberPrefab on a nil value");
		}
	}

	/// <summary>
	/// Hands Lua the current Event_RobberCountChanged delegate.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_Event_RobberCountChanged(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			PreBattleUI obj = (PreBattleUI)o;
			System.Action<System.String> ret = obj.Event_RobberCountChanged;
			LuaInterface.ToLua.Push(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index Event_RobberCountChanged on a nil value");
		}
	}

	/// <summary>
	/// Pushes the robberItemList list object itself; what a script can do with it depends on the
	/// List&lt;RobberItem&gt; wrapper registered elsewhere.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_robberItemList(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			PreBattleUI obj = (PreBattleUI)o;
			System.Collections.Generic.List<RobberItem> ret = obj.robberItemList;
			LuaInterface.ToLua.PushSealed(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index robberItemList on a nil value");
		}
	}

	/// <summary>
	/// currentRobberItem is static, so this getter never reads slot 1 and works on the class table
	/// and on any instance alike.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_currentRobberItem(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.Push(L, PreBattleUI.currentRobberItem);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Pushes the static currentRobber with PushObject, which uses the object's runtime type.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_currentRobber(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.PushObject(L, global::PreBattleUI.currentRobber);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Pushes the flipLeftButton GameObject.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_flipLeftButton(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			PreBattleUI obj = (PreBattleUI)o;
			UnityEngine.GameObject ret = obj.flipLeftButton;
			LuaInterface.ToLua.PushSealed(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index flipLeftButton on a nil value");
		}
	}

	/// <summary>
	/// Pushes the flipRightButton GameObject.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_flipRightButton(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			PreBattleUI obj = (PreBattleUI)o;
			UnityEngine.GameObject ret = obj.flipRightButton;
			LuaInterface.ToLua.PushSealed(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index flipRightButton on a nil value");
		}
	}

	/// <summary>
	/// Pushes the robberChangeGameObj GameObject.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_robberChangeGameObj(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			PreBattleUI obj = (PreBattleUI)o;
			UnityEngine.GameObject ret = obj.robberChangeGameObj;
			LuaInterface.ToLua.PushSealed(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index robberChangeGameObj on a nil value");
		}
	}

	/// <summary>
	/// pageCount is a float; lua_pushnumber widens it to a double, and every float value fits a
	/// double exactly.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_pageCount(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			PreBattleUI obj = (PreBattleUI)o;
			System.Single ret = obj.pageCount;
			LuaInterface.LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index pageCount on a nil value");
		}
	}

	/// <summary>
	/// Pushes the needSaoNum label.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_needSaoNum(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			PreBattleUI obj = (PreBattleUI)o;
			UILabel ret = obj.needSaoNum;
			LuaInterface.ToLua.Push(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index needSaoNum on a nil value");
		}
	}

	/// <summary>
	/// Queue&lt;RobberItem&gt; is pushed with PushObject, so its Lua type is looked up from the
	/// runtime type rather than fixed by the declaration.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_robberItemQue(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			PreBattleUI obj = (PreBattleUI)o;
			System.Collections.Generic.Queue<RobberItem> ret = obj.robberItemQue;
			LuaInterface.ToLua.PushObject(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index robberItemQue on a nil value");
		}
	}

	/// <summary>
	/// Pushes robberItemQueBrother the same way as robberItemQue, as a separate queue object.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_robberItemQueBrother(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			PreBattleUI obj = (PreBattleUI)o;
			System.Collections.Generic.Queue<RobberItem> ret = obj.robberItemQueBrother;
			LuaInterface.ToLua.PushObject(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index robberItemQueBrother on a nil value");
		}
	}

	/// <summary>
	/// Pushes the robberList list of Robber objects.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_robberList(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			PreBattleUI obj = (PreBattleUI)o;
			System.Collections.Generic.List<Robber> ret = obj.robberList;
			LuaInterface.ToLua.PushSealed(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index robberList on a nil value");
		}
	}

	/// <summary>
	/// Pushes the int peerHeadIconId as a Lua integer.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_peerHeadIconId(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			PreBattleUI obj = (PreBattleUI)o;
			System.Int32 ret = obj.peerHeadIconId;
			LuaInterface.LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index peerHeadIconId on a nil value");
		}
	}

	/// <summary>
	/// Pushes the NGUI UIWrapContent component held in uiWrapConten.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_uiWrapConten(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			PreBattleUI obj = (PreBattleUI)o;
			UIWrapContent ret = obj.uiWrapConten;
			LuaInterface.ToLua.Push(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index uiWrapConten on a nil value");
		}
	}

	/// <summary>
	/// Pushes the NGUI UIScrollView held in uiScrollView.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_uiScrollView(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			PreBattleUI obj = (PreBattleUI)o;
			UIScrollView ret = obj.uiScrollView;
			LuaInterface.ToLua.Push(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index uiScrollView on a nil value");
		}
	}

	/// <summary>
	/// Pushes allRobberItemPosList, a list of GameObjects.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_allRobberItemPosList(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			PreBattleUI obj = (PreBattleUI)o;
			System.Collections.Generic.List<UnityEngine.GameObject> ret = obj.allRobberItemPosList;
			LuaInterface.ToLua.PushSealed(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index allRobberItemPosList on a nil value");
		}
	}

	/// <summary>
	/// Pushes the NGUI SpringPanel held in sPringPanel.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_sPringPanel(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			PreBattleUI obj = (PreBattleUI)o;
			SpringPanel ret = obj.sPringPanel;
			LuaInterface.ToLua.Push(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index sPringPanel on a nil value");
		}
	}

	/// <summary>
	/// dic is an int despite its name; it reaches Lua as an integer.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_dic(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			PreBattleUI obj = (PreBattleUI)o;
			System.Int32 ret = obj.dic;
			LuaInterface.LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index dic on a nil value");
		}
	}

	/// <summary>
	/// robberListNum is a string and reaches Lua as a native Lua string rather than a wrapped
	/// object.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_robberListNum(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			PreBattleUI obj = (PreBattleUI)o;
			System.String ret = obj.robberListNum;
			LuaInterface.LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index robberListNum on a nil value");
		}
	}

	/// <summary>
	/// Pushes the TriggerBGGameObject GameObject.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_TriggerBGGameObject(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			PreBattleUI obj = (PreBattleUI)o;
			UnityEngine.GameObject ret = obj.TriggerBGGameObject;
			LuaInterface.ToLua.PushSealed(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index TriggerBGGameObject on a nil value");
		}
	}

	/// <summary>
	/// Pushes isDrag as a native Lua boolean.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_isDrag(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			PreBattleUI obj = (PreBattleUI)o;
			System.Boolean ret = obj.isDrag;
			LuaInterface.LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index isDrag on a nil value");
		}
	}

	/// <summary>
	/// Pushes heroList, a list of Hero objects.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_heroList(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			PreBattleUI obj = (PreBattleUI)o;
			System.Collections.Generic.List<Hero> ret = obj.heroList;
			LuaInterface.ToLua.PushSealed(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index heroList on a nil value");
		}
	}

	/// <summary>
	/// Pushes the UITexture held in heroTexter.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_heroTexter(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			PreBattleUI obj = (PreBattleUI)o;
			UITexture ret = obj.heroTexter;
			LuaInterface.ToLua.Push(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index heroTexter on a nil value");
		}
	}

	/// <summary>
	/// Pushes the int heroIdSendMessage.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_heroIdSendMessage(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			PreBattleUI obj = (PreBattleUI)o;
			System.Int32 ret = obj.heroIdSendMessage;
			LuaInterface.LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index heroIdSendMessage on a nil value");
		}
	}

	/// <summary>
	/// Pushes the heroTalk label.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_heroTalk(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			PreBattleUI obj = (PreBattleUI)o;
			UILabel ret = obj.heroTalk;
			LuaInterface.ToLua.Push(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index heroTalk on a nil value");
		}
	}

	/// <summary>
	/// Pushes the int shoutIndex.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_shoutIndex(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			PreBattleUI obj = (PreBattleUI)o;
			System.Int32 ret = obj.shoutIndex;
			LuaInterface.LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index shoutIndex on a nil value");
		}
	}

	/// <summary>
	/// Pushes the int nowListIndex.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_nowListIndex(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			PreBattleUI obj = (PreBattleUI)o;
			System.Int32 ret = obj.nowListIndex;
			LuaInterface.LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index nowListIndex on a nil value");
		}
	}

	/// <summary>
	/// Pushes the GrayPersuadeButton UIButton.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_GrayPersuadeButton(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			PreBattleUI obj = (PreBattleUI)o;
			UIButton ret = obj.GrayPersuadeButton;
			LuaInterface.ToLua.Push(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index GrayPersuadeButton on a nil value");
		}
	}

	/// <summary>
	/// Pushes the PersuadeButton UIButton.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_PersuadeButton(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			PreBattleUI obj = (PreBattleUI)o;
			UIButton ret = obj.PersuadeButton;
			LuaInterface.ToLua.Push(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index PersuadeButton on a nil value");
		}
	}

	/// <summary>
	/// Pushes the alreadyKillRobber label.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_alreadyKillRobber(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			PreBattleUI obj = (PreBattleUI)o;
			UILabel ret = obj.alreadyKillRobber;
			LuaInterface.ToLua.Push(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index alreadyKillRobber on a nil value");
		}
	}

	/// <summary>
	/// Pushes the fangdian GameObject.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_fangdian(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			PreBattleUI obj = (PreBattleUI)o;
			UnityEngine.GameObject ret = obj.fangdian;
			LuaInterface.ToLua.PushSealed(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index fangdian on a nil value");
		}
	}

	/// <summary>
	/// SweepTween is held as a Unity Animation component and pushed with PushSealed.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_SweepTween(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			PreBattleUI obj = (PreBattleUI)o;
			UnityEngine.Animation ret = obj.SweepTween;
			LuaInterface.ToLua.PushSealed(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index SweepTween on a nil value");
		}
	}

	/// <summary>
	/// Pushes the AttackLabel label.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_AttackLabel(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			PreBattleUI obj = (PreBattleUI)o;
			UILabel ret = obj.AttackLabel;
			LuaInterface.ToLua.Push(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index AttackLabel on a nil value");
		}
	}

	/// <summary>
	/// Pushes the SweepLabel label.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_SweepLabel(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			PreBattleUI obj = (PreBattleUI)o;
			UILabel ret = obj.SweepLabel;
			LuaInterface.ToLua.Push(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index SweepLabel on a nil value");
		}
	}

	/// <summary>
	/// Pushes the NGUI UIWidget held in alphaToGrid.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_alphaToGrid(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			PreBattleUI obj = (PreBattleUI)o;
			UIWidget ret = obj.alphaToGrid;
			LuaInterface.ToLua.Push(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index alphaToGrid on a nil value");
		}
	}

	/// <summary>
	/// Pushes the NGUI TweenAlpha held in alphaGridTween.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_alphaGridTween(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			PreBattleUI obj = (PreBattleUI)o;
			TweenAlpha ret = obj.alphaGridTween;
			LuaInterface.ToLua.Push(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index alphaGridTween on a nil value");
		}
	}

	/// <summary>
	/// currentInvadeTarget is static; the getter reads the class field and ignores the stack.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_currentInvadeTarget(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.PushObject(L, global::PreBattleUI.currentInvadeTarget);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Reads the lower-case robberArmyItemPrefab field, which unlike RobberArmyItemPrefab also has
	/// a setter.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_robberArmyItemPrefab(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			PreBattleUI obj = (PreBattleUI)o;
			UnityEngine.GameObject ret = obj.robberArmyItemPrefab;
			LuaInterface.ToLua.PushSealed(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index robberArmyItemPrefab on a nil value");
		}
	}

	/// <summary>
	/// Pushes the boolean aaa.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_aaa(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			PreBattleUI obj = (PreBattleUI)o;
			System.Boolean ret = obj.aaa;
			LuaInterface.LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index aaa on a nil value");
		}
	}

	/// <summary>
	/// Reads PeerHeadIconId, kept apart from peerHeadIconId by Lua's case-sensitive names.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_PeerHeadIconId(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			PreBattleUI obj = (PreBattleUI)o;
			System.Int32 ret = obj.PeerHeadIconId;
			LuaInterface.LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index PeerHeadIconId on a nil value");
		}
	}

	/// <summary>
	/// Read-only from Lua; this getter is the only callback registered for RobberArmyItemPrefab.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_RobberArmyItemPrefab(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			PreBattleUI obj = (PreBattleUI)o;
			UnityEngine.GameObject ret = obj.RobberArmyItemPrefab;
			LuaInterface.ToLua.PushSealed(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index RobberArmyItemPrefab on a nil value");
		}
	}

	/// <summary>
	/// Pushes the boolean NowRobberIsN.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_NowRobberIsN(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			PreBattleUI obj = (PreBattleUI)o;
			System.Boolean ret = obj.NowRobberIsN;
			LuaInterface.LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index NowRobberIsN on a nil value");
		}
	}

	/// <summary>
	/// Setters take the object in slot 1 and the new value in slot 2, matching a Lua assignment
	/// such as obj.recycle = t.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_recycle(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			PreBattleUI obj = (PreBattleUI)o;
			// The value is checked before the assignment, so a wrongly typed value raises a Lua
			// error and leaves the field unchanged.
			UnityEngine.Transform arg0 = (UnityEngine.Transform)LuaInterface.ToLua.CheckObject<UnityEngine.Transform>(L, 2);
			obj.recycle = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index recycle on a nil value");
		}
	}

	/// <summary>
	/// Assigns a UILabel to SearchCountdown after checking its type.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_SearchCountdown(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			PreBattleUI obj = (PreBattleUI)o;
			UILabel arg0 = (UILabel)LuaInterface.ToLua.CheckObject<UILabel>(L, 2);
			obj.SearchCountdown = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index SearchCountdown on a nil value");
		}
	}

	/// <summary>
	/// Assigns a GameObject to preBattleGrid, checked through the Type-based overload.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_preBattleGrid(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			PreBattleUI obj = (PreBattleUI)o;
			UnityEngine.GameObject arg0 = (UnityEngine.GameObject)LuaInterface.ToLua.CheckObject(L, 2, typeof(UnityEngine.GameObject));
			obj.preBattleGrid = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index preBattleGrid on a nil value");
		}
	}

	/// <summary>
	/// Assigns a UILabel to filpNum.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_filpNum(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			PreBattleUI obj = (PreBattleUI)o;
			UILabel arg0 = (UILabel)LuaInterface.ToLua.CheckObject<UILabel>(L, 2);
			obj.filpNum = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index filpNum on a nil value");
		}
	}

	/// <summary>
	/// Assigns a GameObject to robberPrefab.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_robberPrefab(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			PreBattleUI obj = (PreBattleUI)o;
			UnityEngine.GameObject arg0 = (UnityEngine.GameObject)LuaInterface.ToLua.CheckObject(L, 2, typeof(UnityEngine.GameObject));
			obj.robberPrefab = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index robberPrefab on a nil value");
		}
	}

	/// <summary>
	/// Builds a System.Action&lt;string&gt; from the Lua function in slot 2 and stores it,
	/// replacing the previous delegate as a whole.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_Event_RobberCountChanged(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			PreBattleUI obj = (PreBattleUI)o;
			System.Action<System.String> arg0 = (System.Action<System.String>)LuaInterface.ToLua.CheckDelegate<System.Action<System.String>>(L, 2);
			obj.Event_RobberCountChanged = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index Event_RobberCountChanged on a nil value");
		}
	}

	/// <summary>
	/// Assigns a List&lt;RobberItem&gt;; slot 2 must hold a list object of that exact generic type,
	/// not a Lua table.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_robberItemList(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			PreBattleUI obj = (PreBattleUI)o;
			System.Collections.Generic.List<RobberItem> arg0 = (System.Collections.Generic.List<RobberItem>)LuaInterface.ToLua.CheckObject(L, 2, typeof(System.Collections.Generic.List<RobberItem>));
			obj.robberItemList = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index robberItemList on a nil value");
		}
	}

	/// <summary>
	/// currentRobberItem is static, so slot 1 is skipped and the value is read from slot 2, where a
	/// Lua assignment leaves it.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_currentRobberItem(System.IntPtr L)
	{
		try
		{
			// Only a RobberDetailItem is accepted here, and it replaces the value every instance
			// sees.
			RobberDetailItem arg0 = (RobberDetailItem)LuaInterface.ToLua.CheckObject<RobberDetailItem>(L, 2);
			global::PreBattleUI.currentRobberItem = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Sets the static currentRobber from slot 2; the object in slot 1 is never read.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_currentRobber(System.IntPtr L)
	{
		try
		{
			Robber arg0 = (Robber)LuaInterface.ToLua.CheckObject<Robber>(L, 2);
			global::PreBattleUI.currentRobber = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Assigns a GameObject to flipLeftButton.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_flipLeftButton(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			PreBattleUI obj = (PreBattleUI)o;
			UnityEngine.GameObject arg0 = (UnityEngine.GameObject)LuaInterface.ToLua.CheckObject(L, 2, typeof(UnityEngine.GameObject));
			obj.flipLeftButton = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index flipLeftButton on a nil value");
		}
	}

	/// <summary>
	/// Assigns a GameObject to flipRightButton.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_flipRightButton(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			PreBattleUI obj = (PreBattleUI)o;
			UnityEngine.GameObject arg0 = (UnityEngine.GameObject)LuaInterface.ToLua.CheckObject(L, 2, typeof(UnityEngine.GameObject));
			obj.flipRightButton = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index flipRightButton on a nil value");
		}
	}

	/// <summary>
	/// Assigns a GameObject to robberChangeGameObj.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_robberChangeGameObj(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			PreBattleUI obj = (PreBattleUI)o;
			UnityEngine.GameObject arg0 = (UnityEngine.GameObject)LuaInterface.ToLua.CheckObject(L, 2, typeof(UnityEngine.GameObject));
			obj.robberChangeGameObj = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index robberChangeGameObj on a nil value");
		}
	}

	/// <summary>
	/// Assigns pageCount from a Lua number.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_pageCount(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			PreBattleUI obj = (PreBattleUI)o;
			// The double is narrowed to float, so a value such as 0.1 is stored as the nearest
			// float rather than exactly.
			System.Single arg0 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.pageCount = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index pageCount on a nil value");
		}
	}

	/// <summary>
	/// Assigns a UILabel to needSaoNum.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_needSaoNum(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			PreBattleUI obj = (PreBattleUI)o;
			UILabel arg0 = (UILabel)LuaInterface.ToLua.CheckObject<UILabel>(L, 2);
			obj.needSaoNum = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index needSaoNum on a nil value");
		}
	}

	/// <summary>
	/// Assigns a Queue&lt;RobberItem&gt; to robberItemQue after checking its type.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_robberItemQue(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			PreBattleUI obj = (PreBattleUI)o;
			System.Collections.Generic.Queue<RobberItem> arg0 = (System.Collections.Generic.Queue<RobberItem>)LuaInterface.ToLua.CheckObject<System.Collections.Generic.Queue<RobberItem>>(L, 2);
			obj.robberItemQue = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index robberItemQue on a nil value");
		}
	}

	/// <summary>
	/// Assigns a Queue&lt;RobberItem&gt; to robberItemQueBrother.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_robberItemQueBrother(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			PreBattleUI obj = (PreBattleUI)o;
			System.Collections.Generic.Queue<RobberItem> arg0 = (System.Collections.Generic.Queue<RobberItem>)LuaInterface.ToLua.CheckObject<System.Collections.Generic.Queue<RobberItem>>(L, 2);
			obj.robberItemQueBrother = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index robberItemQueBrother on a nil value");
		}
	}

	/// <summary>
	/// Assigns a List&lt;Robber&gt; to robberList; a Lua table in slot 2 fails the type check.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_robberList(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			PreBattleUI obj = (PreBattleUI)o;
			System.Collections.Generic.List<Robber> arg0 = (System.Collections.Generic.List<Robber>)LuaInterface.ToLua.CheckObject(L, 2, typeof(System.Collections.Generic.List<Robber>));
			obj.robberList = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index robberList on a nil value");
		}
	}

	/// <summary>
	/// Assigns peerHeadIconId; a fractional number is truncated toward zero, so 7.8 is stored as 7.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_peerHeadIconId(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			PreBattleUI obj = (PreBattleUI)o;
			System.Int32 arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.peerHeadIconId = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index peerHeadIconId on a nil value");
		}
	}

	/// <summary>
	/// Assigns the UIWrapContent held in uiWrapConten.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_uiWrapConten(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			PreBattleUI obj = (PreBattleUI)o;
			UIWrapContent arg0 = (UIWrapContent)LuaInterface.ToLua.CheckObject<UIWrapContent>(L, 2);
			obj.uiWrapConten = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index uiWrapConten on a nil value");
		}
	}

	/// <summary>
	/// Assigns the UIScrollView held in uiScrollView.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_uiScrollView(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			PreBattleUI obj = (PreBattleUI)o;
			UIScrollView arg0 = (UIScrollView)LuaInterface.ToLua.CheckObject<UIScrollView>(L, 2);
			obj.uiScrollView = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index uiScrollView on a nil value");
		}
	}

	/// <summary>
	/// Assigns allRobberItemPosList from a List&lt;GameObject&gt;.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_allRobberItemPosList(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			PreBattleUI obj = (PreBattleUI)o;
			System.Collections.Generic.List<UnityEngine.GameObject> arg0 = (System.Collections.Generic.List<UnityEngine.GameObject>)LuaInterface.ToLua.CheckObject(L, 2, typeof(System.Collections.Generic.List<UnityEngine.GameObject>));
			obj.allRobberItemPosList = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index allRobberItemPosList on a nil value");
		}
	}

	/// <summary>
	/// Assigns the SpringPanel held in sPringPanel.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_sPringPanel(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			PreBattleUI obj = (PreBattleUI)o;
			SpringPanel arg0 = (SpringPanel)LuaInterface.ToLua.CheckObject<SpringPanel>(L, 2);
			obj.sPringPanel = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index sPringPanel on a nil value");
		}
	}

	/// <summary>
	/// Assigns dic from a Lua number truncated to int.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_dic(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			PreBattleUI obj = (PreBattleUI)o;
			System.Int32 arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.dic = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index dic on a nil value");
		}
	}

	/// <summary>
	/// Assigns robberListNum from a string in slot 2.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_robberListNum(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			PreBattleUI obj = (PreBattleUI)o;
			System.String arg0 = LuaInterface.ToLua.CheckString(L, 2);
			obj.robberListNum = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index robberListNum on a nil value");
		}
	}

	/// <summary>
	/// Assigns a GameObject to TriggerBGGameObject.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_TriggerBGGameObject(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			PreBattleUI obj = (PreBattleUI)o;
			UnityEngine.GameObject arg0 = (UnityEngine.GameObject)LuaInterface.ToLua.CheckObject(L, 2, typeof(UnityEngine.GameObject));
			obj.TriggerBGGameObject = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index TriggerBGGameObject on a nil value");
		}
	}

	/// <summary>
	/// Assigns isDrag from the boolean in slot 2.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_isDrag(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			PreBattleUI obj = (PreBattleUI)o;
			System.Boolean arg0 = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
			obj.isDrag = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index isDrag on a nil value");
		}
	}

	/// <summary>
	/// Assigns heroList from a List&lt;Hero&gt;.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_heroList(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			PreBattleUI obj = (PreBattleUI)o;
			System.Collections.Generic.List<Hero> arg0 = (System.Collections.Generic.List<Hero>)LuaInterface.ToLua.CheckObject(L, 2, typeof(System.Collections.Generic.List<Hero>));
			obj.heroList = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index heroList on a nil value");
		}
	}

	/// <summary>
	/// Assigns the UITexture held in heroTexter.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_heroTexter(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			PreBattleUI obj = (PreBattleUI)o;
			UITexture arg0 = (UITexture)LuaInterface.ToLua.CheckObject<UITexture>(L, 2);
			obj.heroTexter = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index heroTexter on a nil value");
		}
	}

	/// <summary>
	/// Assigns heroIdSendMessage from a Lua number truncated to int.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_heroIdSendMessage(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			PreBattleUI obj = (PreBattleUI)o;
			System.Int32 arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.heroIdSendMessage = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index heroIdSendMessage on a nil value");
		}
	}

	/// <summary>
	/// Assigns the heroTalk label.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_heroTalk(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			PreBattleUI obj = (PreBattleUI)o;
			UILabel arg0 = (UILabel)LuaInterface.ToLua.CheckObject<UILabel>(L, 2);
			obj.heroTalk = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index heroTalk on a nil value");
		}
	}

	/// <summary>
	/// Assigns shoutIndex; as with the other int setters, -1.5 would be stored as -1.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_shoutIndex(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			PreBattleUI obj = (PreBattleUI)o;
			System.Int32 arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.shoutIndex = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index shoutIndex on a nil value");
		}
	}

	/// <summary>
	/// Assigns nowListIndex from a Lua number truncated to int.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_nowListIndex(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			PreBattleUI obj = (PreBattleUI)o;
			System.Int32 arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.nowListIndex = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index nowListIndex on a nil value");
		}
	}

	/// <summary>
	/// Assigns the GrayPersuadeButton UIButton.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_GrayPersuadeButton(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			PreBattleUI obj = (PreBattleUI)o;
			UIButton arg0 = (UIButton)LuaInterface.ToLua.CheckObject<UIButton>(L, 2);
			obj.GrayPersuadeButton = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index GrayPersuadeButton on a nil value");
		}
	}

	/// <summary>
	/// Assigns the PersuadeButton UIButton.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_PersuadeButton(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			PreBattleUI obj = (PreBattleUI)o;
			UIButton arg0 = (UIButton)LuaInterface.ToLua.CheckObject<UIButton>(L, 2);
			obj.PersuadeButton = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index PersuadeButton on a nil value");
		}
	}

	/// <summary>
	/// Assigns the alreadyKillRobber label.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_alreadyKillRobber(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			PreBattleUI obj = (PreBattleUI)o;
			UILabel arg0 = (UILabel)LuaInterface.ToLua.CheckObject<UILabel>(L, 2);
			obj.alreadyKillRobber = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index alreadyKillRobber on a nil value");
		}
	}

	/// <summary>
	/// Assigns a GameObject to fangdian.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_fangdian(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			PreBattleUI obj = (PreBattleUI)o;
			UnityEngine.GameObject arg0 = (UnityEngine.GameObject)LuaInterface.ToLua.CheckObject(L, 2, typeof(UnityEngine.GameObject));
			obj.fangdian = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index fangdian on a nil value");
		}
	}

	/// <summary>
	/// Assigns the Animation component held in SweepTween, checked through the Type-based overload.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_SweepTween(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			PreBattleUI obj = (PreBattleUI)o;
			UnityEngine.Animation arg0 = (UnityEngine.Animation)LuaInterface.ToLua.CheckObject(L, 2, typeof(UnityEngine.Animation));
			obj.SweepTween = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index SweepTween on a nil value");
		}
	}

	/// <summary>
	/// Assigns the AttackLabel label.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_AttackLabel(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			PreBattleUI obj = (PreBattleUI)o;
			UILabel arg0 = (UILabel)LuaInterface.ToLua.CheckObject<UILabel>(L, 2);
			obj.AttackLabel = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index AttackLabel on a nil value");
		}
	}

	/// <summary>
	/// Assigns the SweepLabel label.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_SweepLabel(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			PreBattleUI obj = (PreBattleUI)o;
			UILabel arg0 = (UILabel)LuaInterface.ToLua.CheckObject<UILabel>(L, 2);
			obj.SweepLabel = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index SweepLabel on a nil value");
		}
	}

	/// <summary>
	/// Assigns the UIWidget held in alphaToGrid.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_alphaToGrid(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			PreBattleUI obj = (PreBattleUI)o;
			UIWidget arg0 = (UIWidget)LuaInterface.ToLua.CheckObject<UIWidget>(L, 2);
			obj.alphaToGrid = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index alphaToGrid on a nil value");
		}
	}

	/// <summary>
	/// Assigns the TweenAlpha held in alphaGridTween.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_alphaGridTween(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			PreBattleUI obj = (PreBattleUI)o;
			TweenAlpha arg0 = (TweenAlpha)LuaInterface.ToLua.CheckObject<TweenAlpha>(L, 2);
			obj.alphaGridTween = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index alphaGridTween on a nil value");
		}
	}

	/// <summary>
	/// Sets the static currentInvadeTarget from slot 2, shared by all instances.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_currentInvadeTarget(System.IntPtr L)
	{
		try
		{
			InvadeTarget arg0 = (InvadeTarget)LuaInterface.ToLua.CheckObject<InvadeTarget>(L, 2);
			global::PreBattleUI.currentInvadeTarget = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Assigns the lower-case robberArmyItemPrefab; the capitalised RobberArmyItemPrefab has no
	/// setter.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_robberArmyItemPrefab(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			PreBattleUI obj = (PreBattleUI)o;
			UnityEngine.GameObject arg0 = (UnityEngine.GameObject)LuaInterface.ToLua.CheckObject(L, 2, typeof(UnityEngine.GameObject));
			obj.robberArmyItemPrefab = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index robberArmyItemPrefab on a nil value");
		}
	}

	/// <summary>
	/// Assigns the boolean aaa from slot 2.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_aaa(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			PreBattleUI obj = (PreBattleUI)o;
			System.Boolean arg0 = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
			obj.aaa = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index aaa on a nil value");
		}
	}

	/// <summary>
	/// Assigns PeerHeadIconId, separate from peerHeadIconId, truncating the Lua number to int.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_PeerHeadIconId(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			PreBattleUI obj = (PreBattleUI)o;
			System.Int32 arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.PeerHeadIconId = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index PeerHeadIconId on a nil value");
		}
	}

	/// <summary>
	/// Assigns NowRobberIsN from the boolean in slot 2.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_NowRobberIsN(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			PreBattleUI obj = (PreBattleUI)o;
			System.Boolean arg0 = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
			obj.NowRobberIsN = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index NowRobberIsN on a nil value");
		}
	}
}
