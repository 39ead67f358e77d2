/// <summary>
/// Exposes the SoundSystem sound manager to Lua through tolua. Register builds a Lua class table
/// named SoundSystem that inherits from Manager and binds each method name, field and property to
/// one of the static callbacks below. Every callback receives only the Lua state pointer, reads its
/// arguments off the Lua stack with index 1 as the SoundSystem receiver, forwards to the matching
/// SoundSystem member, and returns how many values it pushed back. Argument mismatches and C#
/// exceptions inside a callback are turned into Lua errors instead of escaping into native code.
/// The callbacks keep no state of their own, so Register must run against the LuaState before any
/// script uses these names.
/// </summary>
public class SoundSystemWrap
{
	/// <summary>
	/// Everything registered between BeginClass and EndClass lands on the same class table, so new
	/// RegFunction or RegVar calls must stay inside that pair; the string is the name scripts use
	/// and the delegate is the callback it reaches.
	/// </summary>
	public static void Register(LuaInterface.LuaState L)
	{
		// Passing Manager as the base type lets Lua look up members not registered here on the
		// Manager table; the last argument is the global name the table gets.
		L.BeginClass(typeof(SoundSystem), typeof(Manager), "SoundSystem");
		// Method entries are called from Lua with colon syntax, such as
		// SoundSystem.Instance:Init(), because every callback expects the receiver at stack index
		// 1.
		L.RegFunction("Init", new LuaInterface.LuaCSFunction(Init));
		L.RegFunction("sfxAudioClipLoad", new LuaInterface.LuaCSFunction(sfxAudioClipLoad));
		L.RegFunction("npcAudioClipLoad", new LuaInterface.LuaCSFunction(npcAudioClipLoad));
		L.RegFunction("sfxAudioClipAdd", new LuaInterface.LuaCSFunction(sfxAudioClipAdd));
		L.RegFunction("npcAudioClipAdd", new LuaInterface.LuaCSFunction(npcAudioClipAdd));
		L.RegFunction("heroShowAudioClipAdd", new LuaInterface.LuaCSFunction(heroShowAudioClipAdd));
		L.RegFunction("bgmAudioClipAdd", new LuaInterface.LuaCSFunction(bgmAudioClipAdd));
		L.RegFunction("PlayBgmMain", new LuaInterface.LuaCSFunction(PlayBgmMain));
		L.RegFunction("StopBgmMain", new LuaInterface.LuaCSFunction(StopBgmMain));
		L.RegFunction("PlayBgmAttackCityWar", new LuaInterface.LuaCSFunction(PlayBgmAttackCityWar));
		L.RegFunction("StopBgmAttackCityWar", new LuaInterface.LuaCSFunction(StopBgmAttackCityWar));
		L.RegFunction("PlayBgmBattle", new LuaInterface.LuaCSFunction(PlayBgmBattle));
		L.RegFunction("StopBgmBattle", new LuaInterface.LuaCSFunction(StopBgmBattle));
		L.RegFunction("PlayBgmWorld", new LuaInterface.LuaCSFunction(PlayBgmWorld));
		L.RegFunction("StopBgmWorld", new LuaInterface.LuaCSFunction(StopBgmWorld));
		L.RegFunction("PlayBgmPrebattle", new LuaInterface.LuaCSFunction(PlayBgmPrebattle));
		L.RegFunction("StopBgmPrebattle", new LuaInterface.LuaCSFunction(StopBgmPrebattle));
		L.RegFunction("PlayBgmBattleWin", new LuaInterface.LuaCSFunction(PlayBgmBattleWin));
		L.RegFunction("StopBgmBattleWin", new LuaInterface.LuaCSFunction(StopBgmBattleWin));
		L.RegFunction("PlayBgmBattleLose", new LuaInterface.LuaCSFunction(PlayBgmBattleLose));
		L.RegFunction("PlayBgmFirstAnim", new LuaInterface.LuaCSFunction(PlayBgmFirstAnim));
		L.RegFunction("StopBgmFirstAnim", new LuaInterface.LuaCSFunction(StopBgmFirstAnim));
		L.RegFunction("PlayBgmFirstAnim2", new LuaInterface.LuaCSFunction(PlayBgmFirstAnim2));
		L.RegFunction("StopBgmFirstAnim2", new LuaInterface.LuaCSFunction(StopBgmFirstAnim2));
		// The two Delay entries are the only methods here that hand a value back to Lua: the
		// enumerator returned by SoundSystem.
		L.RegFunction("PlayBgmBattleLoseDelay", new LuaInterface.LuaCSFunction(PlayBgmBattleLoseDelay));
		L.RegFunction("PlayBgmBattleWinDelay", new LuaInterface.LuaCSFunction(PlayBgmBattleWinDelay));
		L.RegFunction("PlayUISFX", new LuaInterface.LuaCSFunction(PlayUISFX));
		L.RegFunction("StopUISFX", new LuaInterface.LuaCSFunction(StopUISFX));
		L.RegFunction("PlayBattleSFX", new LuaInterface.LuaCSFunction(PlayBattleSFX));
		L.RegFunction("StopBattleSFX", new LuaInterface.LuaCSFunction(StopBattleSFX));
		L.RegFunction("PlayNPCSound", new LuaInterface.LuaCSFunction(PlayNPCSound));
		L.RegFunction("StopNPCSound", new LuaInterface.LuaCSFunction(StopNPCSound));
		L.RegFunction("PlayHeroShowSound", new LuaInterface.LuaCSFunction(PlayHeroShowSound));
		L.RegFunction("StopHeroShowSound", new LuaInterface.LuaCSFunction(StopHeroShowSound));
		L.RegFunction("Pause", new LuaInterface.LuaCSFunction(Pause));
		L.RegFunction("Resume", new LuaInterface.LuaCSFunction(Resume));
		// The Lua name matches the SoundSystem method name exactly, spelling included, so scripts
		// must call ChengeSoundType.
		L.RegFunction("ChengeSoundType", new LuaInterface.LuaCSFunction(ChengeSoundType));
		L.RegFunction("ResourceHeroShowAudioClip", new LuaInterface.LuaCSFunction(ResourceHeroShowAudioClip));
		// __eq is the metamethod Lua uses for ==, so comparing two wrapped values from script goes
		// through op_Equality and Unity's equality rules.
		L.RegFunction("__eq", new LuaInterface.LuaCSFunction(op_Equality));
		// __tostring lets tostring() and print show the wrapped object through the shared ToLua
		// helper instead of a raw userdata address.
		L.RegFunction("__tostring", new LuaInterface.LuaCSFunction(LuaInterface.ToLua.op_ToString));
		// RegVar pairs a getter with a setter; Lua reads and assignments such as obj.audioListener
		// = x call them with the receiver at index 1.
		L.RegVar("audioListener", new LuaInterface.LuaCSFunction(get_audioListener), new LuaInterface.LuaCSFunction(set_audioListener));
		L.RegVar("bgmMainPlayer", new LuaInterface.LuaCSFunction(get_bgmMainPlayer), new LuaInterface.LuaCSFunction(set_bgmMainPlayer));
		L.RegVar("bgmWorldPlayer", new LuaInterface.LuaCSFunction(get_bgmWorldPlayer), new LuaInterface.LuaCSFunction(set_bgmWorldPlayer));
		L.RegVar("bgmPrebattlePlayer", new LuaInterface.LuaCSFunction(get_bgmPrebattlePlayer), new LuaInterface.LuaCSFunction(set_bgmPrebattlePlayer));
		L.RegVar("bgmBattlePlayer", new LuaInterface.LuaCSFunction(get_bgmBattlePlayer), new LuaInterface.LuaCSFunction(set_bgmBattlePlayer));
		L.RegVar("bgmBattleWinPlayer", new LuaInterface.LuaCSFunction(get_bgmBattleWinPlayer), new LuaInterface.LuaCSFunction(set_bgmBattleWinPlayer));
		L.RegVar("bgmBattleLosePlayer", new LuaInterface.LuaCSFunction(get_bgmBattleLosePlayer), new LuaInterface.LuaCSFunction(set_bgmBattleLosePlayer));
		L.RegVar("bgmAttackCityWarPlayer", new LuaInterface.LuaCSFunction(get_bgmAttackCityWarPlayer), new LuaInterface.LuaCSFunction(set_bgmAttackCityWarPlayer));
		L.RegVar("bgmFirstAnimPlayer", new LuaInterface.LuaCSFunction(get_bgmFirstAnimPlayer), new LuaInterface.LuaCSFunction(set_bgmFirstAnimPlayer));
		L.RegVar("bgmFirstAnimPlayer2", new LuaInterface.LuaCSFunction(get_bgmFirstAnimPlayer2), new LuaInterface.LuaCSFunction(set_bgmFirstAnimPlayer2));
		// The sfx, attach, npc and heroShow player entries are typed BatchSoundPlayer, while the
		// bgm entries above are BaseSoundPlayer; their setters check for those exact types.
		L.RegVar("sfxBattlePlayer", new LuaInterface.LuaCSFunction(get_sfxBattlePlayer), new LuaInterface.LuaCSFunction(set_sfxBattlePlayer));
		L.RegVar("sfxUIPlayer", new LuaInterface.LuaCSFunction(get_sfxUIPlayer), new LuaInterface.LuaCSFunction(set_sfxUIPlayer));
		L.RegVar("attachPlayer", new LuaInterface.LuaCSFunction(get_attachPlayer), new LuaInterface.LuaCSFunction(set_attachPlayer));
		L.RegVar("npcPlayer", new LuaInterface.LuaCSFunction(get_npcPlayer), new LuaInterface.LuaCSFunction(set_npcPlayer));
		L.RegVar("heroShowPlayer", new LuaInterface.LuaCSFunction(get_heroShowPlayer), new LuaInterface.LuaCSFunction(set_heroShowPlayer));
		L.RegVar("heroShowArray", new LuaInterface.LuaCSFunction(get_heroShowArray), new LuaInterface.LuaCSFunction(set_heroShowArray));
		// Instance gets a null setter, so assigning SoundSystem.Instance from Lua is not bound,
		// and its getter takes no receiver.
		L.RegVar("Instance", new LuaInterface.LuaCSFunction(get_Instance), null);
		// The mute and volume entries forward straight to SoundSystem members; any range checks or
		// side effects of changing them belong to SoundSystem, not to this wrapper.
		L.RegVar("SoundMute", new LuaInterface.LuaCSFunction(get_SoundMute), new LuaInterface.LuaCSFunction(set_SoundMute));
		L.RegVar("SoundVolume", new LuaInterface.LuaCSFunction(get_SoundVolume), new LuaInterface.LuaCSFunction(set_SoundVolume));
		L.RegVar("MusicMute", new LuaInterface.LuaCSFunction(get_MusicMute), new LuaInterface.LuaCSFunction(set_MusicMute));
		L.RegVar("MusicVolume", new LuaInterface.LuaCSFunction(get_MusicVolume), new LuaInterface.LuaCSFunction(set_MusicVolume));
		// EndClass closes the table opened by BeginClass; anything registered after it would not
		// belong to SoundSystem.
		L.EndClass();
	}

	/// <summary>
	/// The attribute marks the static method as callable from native code through a function
	/// pointer, which ahead-of-time compiled builds need; every callback below carries it for the
	/// same reason.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int Init(System.IntPtr L)
	{
		// Argument checks and the forwarded call share one try block, so a failure in either is
		// converted the same way.
		try
		{
			// Exactly one value, the receiver, is accepted; a dot-syntax call with no self, or any
			// extra argument, raises a Lua error before Init runs.
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			// CheckObject<SoundSystem> checks the type at index 1, so a nil or foreign receiver
			// fails here rather than as a null dereference later.
			SoundSystem obj = (SoundSystem)LuaInterface.ToLua.CheckObject<SoundSystem>(L, 1);
			obj.Init();
			// Returning 0 tells Lua that nothing was pushed, so the call yields no values.
			return 0;
		}
		catch (System.Exception e)
		{
			// toluaL_exception raises the C# exception as a Lua error; its return value is only
			// handed back to satisfy the callback signature.
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int sfxAudioClipLoad(System.IntPtr L)
	{
		try
		{
			// Receiver plus two strings, three slots in all; arg0 is the first value after self
			// and arg1 the second, matching the order in the Lua call.
			LuaInterface.ToLua.CheckArgsCount(L, 3);
			SoundSystem obj = (SoundSystem)LuaInterface.ToLua.CheckObject<SoundSystem>(L, 1);
			// CheckString rejects non-string values at its index with a Lua error; what the two
			// strings must name is decided inside sfxAudioClipLoad.
			string arg0 = LuaInterface.ToLua.CheckString(L, 2);
			string arg1 = LuaInterface.ToLua.CheckString(L, 3);
			obj.sfxAudioClipLoad(arg0, arg1);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int npcAudioClipLoad(System.IntPtr L)
	{
		try
		{
			// Same three-slot layout as sfxAudioClipLoad, forwarding the two strings unchanged to
			// the npc counterpart.
			LuaInterface.ToLua.CheckArgsCount(L, 3);
			SoundSystem obj = (SoundSystem)LuaInterface.ToLua.CheckObject<SoundSystem>(L, 1);
			string arg0 = LuaInterface.ToLua.CheckString(L, 2);
			string arg1 = LuaInterface.ToLua.CheckString(L, 3);
			obj.npcAudioClipLoad(arg0, arg1);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int sfxAudioClipAdd(System.IntPtr L)
	{
		try
		{
			// Unlike the Load methods, the second argument here is an already loaded clip object
			// rather than a string.
			LuaInterface.ToLua.CheckArgsCount(L, 3);
			SoundSystem obj = (SoundSystem)LuaInterface.ToLua.CheckObject<SoundSystem>(L, 1);
			string arg0 = LuaInterface.ToLua.CheckString(L, 2);
			// The non-generic CheckObject takes the Type explicitly and returns object, so the
			// result is cast back to AudioClip before use.
			UnityEngine.AudioClip arg1 = (UnityEngine.AudioClip)LuaInterface.ToLua.CheckObject(L, 3, typeof(UnityEngine.AudioClip));
			obj.sfxAudioClipAdd(arg0, arg1);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int npcAudioClipAdd(System.IntPtr L)
	{
		try
		{
			// Same layout as sfxAudioClipAdd: receiver, string, AudioClip, with the pair passed
			// through to npcAudioClipAdd.
			LuaInterface.ToLua.CheckArgsCount(L, 3);
			SoundSystem obj = (SoundSystem)LuaInterface.ToLua.CheckObject<SoundSystem>(L, 1);
			string arg0 = LuaInterface.ToLua.CheckString(L, 2);
			UnityEngine.AudioClip arg1 = (UnityEngine.AudioClip)LuaInterface.ToLua.CheckObject(L, 3, typeof(UnityEngine.AudioClip));
			obj.npcAudioClipAdd(arg0, arg1);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int heroShowAudioClipAdd(System.IntPtr L)
	{
		try
		{
			// Receiver, string and AudioClip again; the pair goes to heroShowAudioClipAdd, which
			// relates to the heroShowArray and heroShowPlayer exposed further down.
			LuaInterface.ToLua.CheckArgsCount(L, 3);
			SoundSystem obj = (SoundSystem)LuaInterface.ToLua.CheckObject<SoundSystem>(L, 1);
			string arg0 = LuaInterface.ToLua.CheckString(L, 2);
			UnityEngine.AudioClip arg1 = (UnityEngine.AudioClip)LuaInterface.ToLua.CheckObject(L, 3, typeof(UnityEngine.AudioClip));
			obj.heroShowAudioClipAdd(arg0, arg1);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int bgmAudioClipAdd(System.IntPtr L)
	{
		try
		{
			// Same string-plus-clip layout, forwarding to bgmAudioClipAdd; which bgm player later
			// uses the clip is up to SoundSystem.
			LuaInterface.ToLua.CheckArgsCount(L, 3);
			SoundSystem obj = (SoundSystem)LuaInterface.ToLua.CheckObject<SoundSystem>(L, 1);
			string arg0 = LuaInterface.ToLua.CheckString(L, 2);
			UnityEngine.AudioClip arg1 = (UnityEngine.AudioClip)LuaInterface.ToLua.CheckObject(L, 3, typeof(UnityEngine.AudioClip));
			obj.bgmAudioClipAdd(arg0, arg1);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int PlayBgmMain(System.IntPtr L)
	{
		try
		{
			// PlayBgmMain takes no arguments beyond the receiver, so any extra value makes the
			// count check fail instead of being ignored.
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			SoundSystem obj = (SoundSystem)LuaInterface.ToLua.CheckObject<SoundSystem>(L, 1);
			obj.PlayBgmMain();
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int StopBgmMain(System.IntPtr L)
	{
		try
		{
			// Stopping mirrors PlayBgmMain; the pairing of play and stop calls is enforced by
			// SoundSystem, not checked here.
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			SoundSystem obj = (SoundSystem)LuaInterface.ToLua.CheckObject<SoundSystem>(L, 1);
			obj.StopBgmMain();
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int PlayBgmAttackCityWar(System.IntPtr L)
	{
		try
		{
			// Receiver only; forwards to PlayBgmAttackCityWar, whose player is the
			// bgmAttackCityWarPlayer member exposed below.
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			SoundSystem obj = (SoundSystem)LuaInterface.ToLua.CheckObject<SoundSystem>(L, 1);
			obj.PlayBgmAttackCityWar();
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int StopBgmAttackCityWar(System.IntPtr L)
	{
		try
		{
			// Receiver only; counterpart of PlayBgmAttackCityWar.
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			SoundSystem obj = (SoundSystem)LuaInterface.ToLua.CheckObject<SoundSystem>(L, 1);
			obj.StopBgmAttackCityWar();
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int PlayBgmBattle(System.IntPtr L)
	{
		try
		{
			// Receiver only; forwards to PlayBgmBattle with no options.
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			SoundSystem obj = (SoundSystem)LuaInterface.ToLua.CheckObject<SoundSystem>(L, 1);
			obj.PlayBgmBattle();
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int StopBgmBattle(System.IntPtr L)
	{
		try
		{
			// Receiver only; counterpart of PlayBgmBattle.
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			SoundSystem obj = (SoundSystem)LuaInterface.ToLua.CheckObject<SoundSystem>(L, 1);
			obj.StopBgmBattle();
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int PlayBgmWorld(System.IntPtr L)
	{
		try
		{
			// Receiver only; forwards to PlayBgmWorld.
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			SoundSystem obj = (SoundSystem)LuaInterface.ToLua.CheckObject<SoundSystem>(L, 1);
			obj.PlayBgmWorld();
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int StopBgmWorld(System.IntPtr L)
	{
		try
		{
			// Receiver only; counterpart of PlayBgmWorld.
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			SoundSystem obj = (SoundSystem)LuaInterface.ToLua.CheckObject<SoundSystem>(L, 1);
			obj.StopBgmWorld();
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int PlayBgmPrebattle(System.IntPtr L)
	{
		try
		{
			// lua_gettop counts every value on the stack including the receiver, so 1 means no
			// flag was given and 2 means one flag was given.
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			if (count == 1)
			{
				SoundSystem obj = (SoundSystem)LuaInterface.ToLua.CheckObject<SoundSystem>(L, 1);
				// A call with only the receiver behaves as if false were passed:
				// obj:PlayBgmPrebattle() and obj:PlayBgmPrebattle(false) reach the same call.
				obj.PlayBgmPrebattle(false);
				return 0;
			}
			else if (count == 2)
			{
				SoundSystem obj = (SoundSystem)LuaInterface.ToLua.CheckObject<SoundSystem>(L, 1);
				// The flag must be a real Lua boolean; luaL_checkboolean raises an error for other
				// types such as 1 or a string instead of treating them as truthy.
				bool arg0 = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
				obj.PlayBgmPrebattle(arg0);
				return 0;
			}
			else
			{
				// Any other count, for example two flags, ends here with a message naming the
				// method; luaL_throw raises the Lua error itself.
				return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to method: SoundSystem.PlayBgmPrebattle");
			}
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int StopBgmPrebattle(System.IntPtr L)
	{
		try
		{
			// Stopping takes no flag even though PlayBgmPrebattle accepts one.
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			SoundSystem obj = (SoundSystem)LuaInterface.ToLua.CheckObject<SoundSystem>(L, 1);
			obj.StopBgmPrebattle();
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int PlayBgmBattleWin(System.IntPtr L)
	{
		try
		{
			// Receiver only; the immediate form, as opposed to PlayBgmBattleWinDelay below.
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			SoundSystem obj = (SoundSystem)LuaInterface.ToLua.CheckObject<SoundSystem>(L, 1);
			obj.PlayBgmBattleWin();
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int StopBgmBattleWin(System.IntPtr L)
	{
		try
		{
			// Receiver only; counterpart of PlayBgmBattleWin.
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			SoundSystem obj = (SoundSystem)LuaInterface.ToLua.CheckObject<SoundSystem>(L, 1);
			obj.StopBgmBattleWin();
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int PlayBgmBattleLose(System.IntPtr L)
	{
		try
		{
			// Receiver only; no Stop method for the lose music is registered, so scripts cannot
			// stop it through this table.
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			SoundSystem obj = (SoundSystem)LuaInterface.ToLua.CheckObject<SoundSystem>(L, 1);
			obj.PlayBgmBattleLose();
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int PlayBgmFirstAnim(System.IntPtr L)
	{
		try
		{
			// Two slots: the receiver and one number.
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			SoundSystem obj = (SoundSystem)LuaInterface.ToLua.CheckObject<SoundSystem>(L, 1);
			// luaL_checknumber yields a double and the cast truncates toward zero, so 2.7 arrives
			// as 2 and -1.5 as -1; a non-number raises a Lua error.
			int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.PlayBgmFirstAnim(arg0);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int StopBgmFirstAnim(System.IntPtr L)
	{
		try
		{
			// Stopping takes no number, unlike PlayBgmFirstAnim.
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			SoundSystem obj = (SoundSystem)LuaInterface.ToLua.CheckObject<SoundSystem>(L, 1);
			obj.StopBgmFirstAnim();
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int PlayBgmFirstAnim2(System.IntPtr L)
	{
		try
		{
			// Same receiver-plus-number layout as PlayBgmFirstAnim.
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			SoundSystem obj = (SoundSystem)LuaInterface.ToLua.CheckObject<SoundSystem>(L, 1);
			// Truncation applies here too, so 3.9 is passed as 3.
			int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.PlayBgmFirstAnim2(arg0);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int StopBgmFirstAnim2(System.IntPtr L)
	{
		try
		{
			// Receiver only; counterpart of PlayBgmFirstAnim2.
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			SoundSystem obj = (SoundSystem)LuaInterface.ToLua.CheckObject<SoundSystem>(L, 1);
			obj.StopBgmFirstAnim2();
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int PlayBgmBattleLoseDelay(System.IntPtr L)
	{
		try
		{
			// Two slots: the receiver and the delay value.
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			SoundSystem obj = (SoundSystem)LuaInterface.ToLua.CheckObject<SoundSystem>(L, 1);
			// The double from Lua is narrowed to float, so 1.5 arrives as 1.5f and very long
			// values may lose precision.
			float arg0 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			// This wrapper only creates and pushes the returned enumerator; it neither starts nor
			// steps it, so running it is left to the Lua caller.
			System.Collections.IEnumerator o = obj.PlayBgmBattleLoseDelay(arg0);
			LuaInterface.ToLua.Push(L, o);
			// Returning 1 hands the enumerator to Lua as the call's single result.
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int PlayBgmBattleWinDelay(System.IntPtr L)
	{
		try
		{
			// Same layout as PlayBgmBattleLoseDelay: receiver and a number narrowed to float.
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			SoundSystem obj = (SoundSystem)LuaInterface.ToLua.CheckObject<SoundSystem>(L, 1);
			float arg0 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			// As with the lose variant, the enumerator is pushed unstarted and the caller decides
			// when it runs.
			System.Collections.IEnumerator o = obj.PlayBgmBattleWinDelay(arg0);
			LuaInterface.ToLua.Push(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int PlayUISFX(System.IntPtr L)
	{
		try
		{
			// The count includes the receiver, so 2 means a name alone and 3 means a name plus a
			// flag.
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			if (count == 2)
			{
				SoundSystem obj = (SoundSystem)LuaInterface.ToLua.CheckObject<SoundSystem>(L, 1);
				string arg0 = LuaInterface.ToLua.CheckString(L, 2);
				// A name without a flag behaves as if false were passed, so obj:PlayUISFX("a")
				// equals obj:PlayUISFX("a", false).
				obj.PlayUISFX(arg0, false);
				return 0;
			}
			else if (count == 3)
			{
				SoundSystem obj = (SoundSystem)LuaInterface.ToLua.CheckObject<SoundSystem>(L, 1);
				string arg0 = LuaInterface.ToLua.CheckString(L, 2);
				// The third slot must be a Lua boolean; luaL_checkboolean raises an error for
				// other types such as 1 or nil.
				bool arg1 = LuaInterface.LuaDLL.luaL_checkboolean(L, 3);
				obj.PlayUISFX(arg0, arg1);
				return 0;
			}
			else
			{
				// One argument short or long of these two forms, for example a call with no name,
				// ends here with an error naming the method.
				return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to method: SoundSystem.PlayUISFX");
			}
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int StopUISFX(System.IntPtr L)
	{
		try
		{
			// Only the name form exists for stopping; passing the flag that PlayUISFX accepts
			// fails this count check.
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			SoundSystem obj = (SoundSystem)LuaInterface.ToLua.CheckObject<SoundSystem>(L, 1);
			string arg0 = LuaInterface.ToLua.CheckString(L, 2);
			obj.StopUISFX(arg0);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int PlayBattleSFX(System.IntPtr L)
	{
		try
		{
			// Receiver plus a name; battle sounds take no flag, unlike PlayUISFX.
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			SoundSystem obj = (SoundSystem)LuaInterface.ToLua.CheckObject<SoundSystem>(L, 1);
			string arg0 = LuaInterface.ToLua.CheckString(L, 2);
			obj.PlayBattleSFX(arg0);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int StopBattleSFX(System.IntPtr L)
	{
		try
		{
			// Stops by the same string key form that PlayBattleSFX takes.
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			SoundSystem obj = (SoundSystem)LuaInterface.ToLua.CheckObject<SoundSystem>(L, 1);
			string arg0 = LuaInterface.ToLua.CheckString(L, 2);
			obj.StopBattleSFX(arg0);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int PlayNPCSound(System.IntPtr L)
	{
		try
		{
			// Both overloads take one value after the receiver, so the count alone cannot pick one
			// and the type of slot 2 decides.
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			// The numeric check runs first, so a value it accepts never reaches the string branch.
			if (count == 2 && LuaInterface.TypeChecker.CheckTypes<int>(L, 2))
			{
				SoundSystem obj = (SoundSystem)LuaInterface.ToLua.CheckObject<SoundSystem>(L, 1);
				// lua_tonumber is used without a further check because the type was already
				// confirmed; a non-integral number that passes is truncated, so 4.9 becomes 4.
				int arg0 = (int)LuaInterface.LuaDLL.lua_tonumber(L, 2);
				obj.PlayNPCSound(arg0);
				return 0;
			}
			else if (count == 2 && LuaInterface.TypeChecker.CheckTypes<string>(L, 2))
			{
				SoundSystem obj = (SoundSystem)LuaInterface.ToLua.CheckObject<SoundSystem>(L, 1);
				// ToString instead of CheckString for the same reason: the string type was
				// confirmed by the condition above.
				string arg0 = LuaInterface.ToLua.ToString(L, 2);
				obj.PlayNPCSound(arg0);
				return 0;
			}
			else
			{
				// Any other shape, such as nil or a table in slot 2 or a wrong count, raises an
				// error naming the method.
				return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to method: SoundSystem.PlayNPCSound");
			}
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int StopNPCSound(System.IntPtr L)
	{
		try
		{
			// Stopping takes only the string form, even though PlayNPCSound also accepts a number.
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			SoundSystem obj = (SoundSystem)LuaInterface.ToLua.CheckObject<SoundSystem>(L, 1);
			string arg0 = LuaInterface.ToLua.CheckString(L, 2);
			obj.StopNPCSound(arg0);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int PlayHeroShowSound(System.IntPtr L)
	{
		try
		{
			// Receiver plus a name; forwards to PlayHeroShowSound.
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			SoundSystem obj = (SoundSystem)LuaInterface.ToLua.CheckObject<SoundSystem>(L, 1);
			string arg0 = LuaInterface.ToLua.CheckString(L, 2);
			obj.PlayHeroShowSound(arg0);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int StopHeroShowSound(System.IntPtr L)
	{
		try
		{
			// Stops by the same string form that PlayHeroShowSound takes.
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			SoundSystem obj = (SoundSystem)LuaInterface.ToLua.CheckObject<SoundSystem>(L, 1);
			string arg0 = LuaInterface.ToLua.CheckString(L, 2);
			obj.StopHeroShowSound(arg0);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int Pause(System.IntPtr L)
	{
		try
		{
			// Pause takes no arguments beyond the receiver; what it affects is decided in
			// SoundSystem.
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			SoundSystem obj = (SoundSystem)LuaInterface.ToLua.CheckObject<SoundSystem>(L, 1);
			obj.Pause();
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int Resume(System.IntPtr L)
	{
		try
		{
			// Resume is the counterpart of Pause and also takes only the receiver.
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			SoundSystem obj = (SoundSystem)LuaInterface.ToLua.CheckObject<SoundSystem>(L, 1);
			obj.Resume();
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int ChengeSoundType(System.IntPtr L)
	{
		try
		{
			// Receiver only; the method takes no value, so any change it makes is decided by
			// SoundSystem's own state.
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			SoundSystem obj = (SoundSystem)LuaInterface.ToLua.CheckObject<SoundSystem>(L, 1);
			obj.ChengeSoundType();
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int ResourceHeroShowAudioClip(System.IntPtr L)
	{
		try
		{
			// Receiver only; forwards to ResourceHeroShowAudioClip with no arguments.
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			SoundSystem obj = (SoundSystem)LuaInterface.ToLua.CheckObject<SoundSystem>(L, 1);
			obj.ResourceHeroShowAudioClip();
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int op_Equality(System.IntPtr L)
	{
		try
		{
			// Lua passes both operands of == to __eq, so exactly two values are required.
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			// ToObject does no type check; if either operand is not a UnityEngine.Object the cast
			// throws and becomes a Lua error.
			UnityEngine.Object arg0 = (UnityEngine.Object)LuaInterface.ToLua.ToObject(L, 1);
			UnityEngine.Object arg1 = (UnityEngine.Object)LuaInterface.ToLua.ToObject(L, 2);
			// Unity's overloaded == treats a destroyed object as equal to null, so this comparison
			// follows Unity's rules rather than plain reference identity.
			bool o = arg0 == arg1;
			// The comparison result goes back to Lua as a boolean, the single value __eq yields.
			LuaInterface.LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_audioListener(System.IntPtr L)
	{
		// o lives outside the try so the catch can pass it along; it stays null when the receiver
		// slot is nil or reading it fails.
		object o = null;

		try
		{
			// ToObject does no type check: a nil receiver leaves obj null so the member read
			// throws, and a value of another type fails the cast.
			o = LuaInterface.ToLua.ToObject(L, 1);
			SoundSystem obj = (SoundSystem)o;
			UnityEngine.AudioListener ret = obj.audioListener;
			// PushSealed is the variant for a sealed type, where no runtime subclass lookup is
			// needed before pushing.
			LuaInterface.ToLua.PushSealed(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			// The receiver and a nil-index message go to the exception path, so a script that
			// reads the member through nil gets a message naming the member.
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index audioListener on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_bgmMainPlayer(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			SoundSystem obj = (SoundSystem)o;
			// Push takes the BaseSoundPlayer reference as stored; a null field reaches Lua as nil.
			BaseSoundPlayer ret = obj.bgmMainPlayer;
			LuaInterface.ToLua.Push(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index bgmMainPlayer on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_bgmWorldPlayer(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			SoundSystem obj = (SoundSystem)o;
			// Same read pattern as get_bgmMainPlayer for the world player.
			BaseSoundPlayer ret = obj.bgmWorldPlayer;
			LuaInterface.ToLua.Push(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index bgmWorldPlayer on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_bgmPrebattlePlayer(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			SoundSystem obj = (SoundSystem)o;
			// Reads the prebattle player used by PlayBgmPrebattle's target field, pushing nil when
			// unset.
			BaseSoundPlayer ret = obj.bgmPrebattlePlayer;
			LuaInterface.ToLua.Push(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index bgmPrebattlePlayer on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_bgmBattlePlayer(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			SoundSystem obj = (SoundSystem)o;
			// Same read pattern for the battle player.
			BaseSoundPlayer ret = obj.bgmBattlePlayer;
			LuaInterface.ToLua.Push(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index bgmBattlePlayer on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_bgmBattleWinPlayer(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			SoundSystem obj = (SoundSystem)o;
			// Same read pattern for the win player.
			BaseSoundPlayer ret = obj.bgmBattleWinPlayer;
			LuaInterface.ToLua.Push(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index bgmBattleWinPlayer on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_bgmBattleLosePlayer(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			SoundSystem obj = (SoundSystem)o;
			// Same read pattern for the lose player.
			BaseSoundPlayer ret = obj.bgmBattleLosePlayer;
			LuaInterface.ToLua.Push(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index bgmBattleLosePlayer on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_bgmAttackCityWarPlayer(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			SoundSystem obj = (SoundSystem)o;
			// Same read pattern for the attack-city-war player.
			BaseSoundPlayer ret = obj.bgmAttackCityWarPlayer;
			LuaInterface.ToLua.Push(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index bgmAttackCityWarPlayer on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_bgmFirstAnimPlayer(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			SoundSystem obj = (SoundSystem)o;
			// Same read pattern for the first-anim player.
			BaseSoundPlayer ret = obj.bgmFirstAnimPlayer;
			LuaInterface.ToLua.Push(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index bgmFirstAnimPlayer on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_bgmFirstAnimPlayer2(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			SoundSystem obj = (SoundSystem)o;
			// Same read pattern for the second first-anim player.
			BaseSoundPlayer ret = obj.bgmFirstAnimPlayer2;
			LuaInterface.ToLua.Push(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index bgmFirstAnimPlayer2 on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_sfxBattlePlayer(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			SoundSystem obj = (SoundSystem)o;
			// The sfx, attach, npc and heroShow getters push a BatchSoundPlayer rather than a
			// BaseSoundPlayer.
			BatchSoundPlayer ret = obj.sfxBattlePlayer;
			LuaInterface.ToLua.Push(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index sfxBattlePlayer on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_sfxUIPlayer(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			SoundSystem obj = (SoundSystem)o;
			// Same BatchSoundPlayer read for the UI sound player.
			BatchSoundPlayer ret = obj.sfxUIPlayer;
			LuaInterface.ToLua.Push(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index sfxUIPlayer on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_attachPlayer(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			SoundSystem obj = (SoundSystem)o;
			// Same BatchSoundPlayer read for attachPlayer; no play or stop method for it is bound
			// here, so scripts reach it only through this member.
			BatchSoundPlayer ret = obj.attachPlayer;
			LuaInterface.ToLua.Push(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index attachPlayer on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_npcPlayer(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			SoundSystem obj = (SoundSystem)o;
			// Same BatchSoundPlayer read for the npc player.
			BatchSoundPlayer ret = obj.npcPlayer;
			LuaInterface.ToLua.Push(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index npcPlayer on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_heroShowPlayer(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			SoundSystem obj = (SoundSystem)o;
			// Same BatchSoundPlayer read for the heroShow player.
			BatchSoundPlayer ret = obj.heroShowPlayer;
			LuaInterface.ToLua.Push(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index heroShowPlayer on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_heroShowArray(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			SoundSystem obj = (SoundSystem)o;
			// The array is pushed as returned; this getter does no copying of its own, and a null
			// field reaches Lua as nil.
			UnityEngine.AudioClip[] ret = obj.heroShowArray;
			LuaInterface.ToLua.Push(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index heroShowArray on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_Instance(System.IntPtr L)
	{
		try
		{
			// Static read: nothing is taken from the stack, so SoundSystem.Instance works on the
			// class table itself; with no o, failures report the exception's own message.
			LuaInterface.ToLua.Push(L, SoundSystem.Instance);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_SoundMute(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			SoundSystem obj = (SoundSystem)o;
			bool ret = obj.SoundMute;
			// Booleans are pushed as Lua booleans, so scripts can test the value directly.
			LuaInterface.LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index SoundMute on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_SoundVolume(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			SoundSystem obj = (SoundSystem)o;
			float ret = obj.SoundVolume;
			// The float widens to a Lua number without loss.
			LuaInterface.LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index SoundVolume on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_MusicMute(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			SoundSystem obj = (SoundSystem)o;
			bool ret = obj.MusicMute;
			// Pushed as a Lua boolean, mirroring get_SoundMute.
			LuaInterface.LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index MusicMute on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_MusicVolume(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			SoundSystem obj = (SoundSystem)o;
			float ret = obj.MusicVolume;
			// Widened to a Lua number, mirroring get_SoundVolume.
			LuaInterface.LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index MusicVolume on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_audioListener(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			SoundSystem obj = (SoundSystem)o;
			// For an assignment, Lua passes the receiver at index 1 and the new value at index 2;
			// the explicit-Type CheckObject checks that value is an AudioListener.
			UnityEngine.AudioListener arg0 = (UnityEngine.AudioListener)LuaInterface.ToLua.CheckObject(L, 2, typeof(UnityEngine.AudioListener));
			obj.audioListener = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index audioListener on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_bgmMainPlayer(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			SoundSystem obj = (SoundSystem)o;
			// CheckObject<BaseSoundPlayer> checks the value at index 2 before the field is
			// replaced, so a wrong type leaves the old player in place.
			BaseSoundPlayer arg0 = (BaseSoundPlayer)LuaInterface.ToLua.CheckObject<BaseSoundPlayer>(L, 2);
			obj.bgmMainPlayer = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index bgmMainPlayer on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_bgmWorldPlayer(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			SoundSystem obj = (SoundSystem)o;
			// Same checked replacement for the world player.
			BaseSoundPlayer arg0 = (BaseSoundPlayer)LuaInterface.ToLua.CheckObject<BaseSoundPlayer>(L, 2);
			obj.bgmWorldPlayer = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index bgmWorldPlayer on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_bgmPrebattlePlayer(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			SoundSystem obj = (SoundSystem)o;
			// Same checked replacement for the prebattle player.
			BaseSoundPlayer arg0 = (BaseSoundPlayer)LuaInterface.ToLua.CheckObject<BaseSoundPlayer>(L, 2);
			obj.bgmPrebattlePlayer = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index bgmPrebattlePlayer on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_bgmBattlePlayer(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			SoundSystem obj = (SoundSystem)o;
			// Same checked replacement for the battle player.
			BaseSoundPlayer arg0 = (BaseSoundPlayer)LuaInterface.ToLua.CheckObject<BaseSoundPlayer>(L, 2);
			obj.bgmBattlePlayer = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index bgmBattlePlayer on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_bgmBattleWinPlayer(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			SoundSystem obj = (SoundSystem)o;
			// Same checked replacement for the win player.
			BaseSoundPlayer arg0 = (BaseSoundPlayer)LuaInterface.ToLua.CheckObject<BaseSoundPlayer>(L, 2);
			obj.bgmBattleWinPlayer = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index bgmBattleWinPlayer on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_bgmBattleLosePlayer(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			SoundSystem obj = (SoundSystem)o;
			// Same checked replacement for the lose player.
			BaseSoundPlayer arg0 = (BaseSoundPlayer)LuaInterface.ToLua.CheckObject<BaseSoundPlayer>(L, 2);
			obj.bgmBattleLosePlayer = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index bgmBattleLosePlayer on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_bgmAttackCityWarPlayer(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			SoundSystem obj = (SoundSystem)o;
			// Same checked replacement for the attack-city-war player.
			BaseSoundPlayer arg0 = (BaseSoundPlayer)LuaInterface.ToLua.CheckObject<BaseSoundPlayer>(L, 2);
			obj.bgmAttackCityWarPlayer = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index bgmAttackCityWarPlayer on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_bgmFirstAnimPlayer(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			SoundSystem obj = (SoundSystem)o;
			// Same checked replacement for the first-anim player.
			BaseSoundPlayer arg0 = (BaseSoundPlayer)LuaInterface.ToLua.CheckObject<BaseSoundPlayer>(L, 2);
			obj.bgmFirstAnimPlayer = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index bgmFirstAnimPlayer on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_bgmFirstAnimPlayer2(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			SoundSystem obj = (SoundSystem)o;
			// Same checked replacement for the second first-anim player.
			BaseSoundPlayer arg0 = (BaseSoundPlayer)LuaInterface.ToLua.CheckObject<BaseSoundPlayer>(L, 2);
			obj.bgmFirstAnimPlayer2 = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index bgmFirstAnimPlayer2 on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_sfxBattlePlayer(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			SoundSystem obj = (SoundSystem)o;
			// BatchSoundPlayer setters check for that type, so a BaseSoundPlayer value from a bgm
			// member is rejected here.
			BatchSoundPlayer arg0 = (BatchSoundPlayer)LuaInterface.ToLua.CheckObject<BatchSoundPlayer>(L, 2);
			obj.sfxBattlePlayer = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index sfxBattlePlayer on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_sfxUIPlayer(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			SoundSystem obj = (SoundSystem)o;
			// Same BatchSoundPlayer check for the UI sound player.
			BatchSoundPlayer arg0 = (BatchSoundPlayer)LuaInterface.ToLua.CheckObject<BatchSoundPlayer>(L, 2);
			obj.sfxUIPlayer = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index sfxUIPlayer on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_attachPlayer(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			SoundSystem obj = (SoundSystem)o;
			// Same BatchSoundPlayer check for attachPlayer.
			BatchSoundPlayer arg0 = (BatchSoundPlayer)LuaInterface.ToLua.CheckObject<BatchSoundPlayer>(L, 2);
			obj.attachPlayer = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index attachPlayer on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_npcPlayer(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			SoundSystem obj = (SoundSystem)o;
			// Same BatchSoundPlayer check for the npc player.
			BatchSoundPlayer arg0 = (BatchSoundPlayer)LuaInterface.ToLua.CheckObject<BatchSoundPlayer>(L, 2);
			obj.npcPlayer = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index npcPlayer on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_heroShowPlayer(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			SoundSystem obj = (SoundSystem)o;
			// Same BatchSoundPlayer check for the heroShow player.
			BatchSoundPlayer arg0 = (BatchSoundPlayer)LuaInterface.ToLua.CheckObject<BatchSoundPlayer>(L, 2);
			obj.heroShowPlayer = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index heroShowPlayer on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_heroShowArray(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			SoundSystem obj = (SoundSystem)o;
			// CheckObjectArray reads index 2 as an AudioClip array, and the assignment replaces
			// the whole array reference rather than merging elements.
			UnityEngine.AudioClip[] arg0 = LuaInterface.ToLua.CheckObjectArray<UnityEngine.AudioClip>(L, 2);
			obj.heroShowArray = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index heroShowArray on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_SoundMute(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			SoundSystem obj = (SoundSystem)o;
			// luaL_checkboolean rejects non-boolean values, so SoundMute = 0 or SoundMute = nil
			// from Lua raises an error instead of changing the setting.
			bool arg0 = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
			obj.SoundMute = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index SoundMute on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_SoundVolume(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			SoundSystem obj = (SoundSystem)o;
			// The double is narrowed to float with no clamping here, so 1.5 or -0.2 reaches
			// SoundVolume unchanged apart from float rounding.
			float arg0 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.SoundVolume = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index SoundVolume on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_MusicMute(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			SoundSystem obj = (SoundSystem)o;
			// Same strict boolean check as set_SoundMute, applied to the music setting.
			bool arg0 = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
			obj.MusicMute = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index MusicMute on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_MusicVolume(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			SoundSystem obj = (SoundSystem)o;
			// Same narrowing without clamping as set_SoundVolume; any range rule lives in the
			// MusicVolume setter itself.
			float arg0 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.MusicVolume = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index MusicVolume on a nil value");
		}
	}
}
