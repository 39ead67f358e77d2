/// <summary>
/// Exposes AcademyData to Lua scripts through the ToLua binding. Register builds a Lua class table
/// whose entries point at the static callbacks below, so each Lua call, property read or property
/// write on an AcademyData lands in one of these methods. Each callback takes the raw lua_State
/// pointer and reads its arguments from stack slots: slot 1 is the instance, and slot 2 is the new
/// value for writes. It then touches the C# object and returns how many values it pushed back.
/// Exceptions are caught and turned into Lua errors rather than thrown through the native callback.
/// Register must run on a state before scripts use the AcademyData name.
/// </summary>
public class AcademyDataWrap
{
  /// <summary>
  /// Holds no state; registration and every callback are static, so no wrapper instance takes part
  /// in them.
  /// </summary>
  public AcademyDataWrap()
  {
  }

  /// <summary>
  /// Call once per LuaState. BeginClass opens the class table for AcademyData with object as its
  /// base type, each RegFunction or RegVar adds one named entry, and EndClass closes the table, so
  /// every registration has to sit between those two calls. Each RegVar pairs a getter with a
  /// setter, so every listed property is both readable and assignable from Lua.
  /// </summary>
  public static void Register(LuaInterface.LuaState L)
  {
    L.BeginClass(typeof (AcademyData), typeof (object), "AcademyData");
    L.RegFunction("Arrange", new LuaInterface.LuaCSFunction(AcademyDataWrap.Arrange));
    // New maps to the constructor callback, so Lua creates instances with AcademyData.New() and no
    // arguments.
    L.RegFunction("New", new LuaInterface.LuaCSFunction(AcademyDataWrap._CreateAcademyData));
    // __tostring is bound to the library's shared op_ToString callback rather than to a method of
    // this class.
    L.RegFunction("__tostring", new LuaInterface.LuaCSFunction(LuaInterface.ToLua.op_ToString));
    // From here each property name maps a Lua field read to its get_ callback and a field
    // assignment to its set_ callback; every property except ConsumeResourceList moves an int.
    L.RegVar("AcademyLevel", new LuaInterface.LuaCSFunction(AcademyDataWrap.get_AcademyLevel), new LuaInterface.LuaCSFunction(AcademyDataWrap.set_AcademyLevel));
    L.RegVar("ResearchType", new LuaInterface.LuaCSFunction(AcademyDataWrap.get_ResearchType), new LuaInterface.LuaCSFunction(AcademyDataWrap.set_ResearchType));
    L.RegVar("Soldier", new LuaInterface.LuaCSFunction(AcademyDataWrap.get_Soldier), new LuaInterface.LuaCSFunction(AcademyDataWrap.set_Soldier));
    L.RegVar("SoldierTransfer", new LuaInterface.LuaCSFunction(AcademyDataWrap.get_SoldierTransfer), new LuaInterface.LuaCSFunction(AcademyDataWrap.set_SoldierTransfer));
    L.RegVar("MaxLevel", new LuaInterface.LuaCSFunction(AcademyDataWrap.get_MaxLevel), new LuaInterface.LuaCSFunction(AcademyDataWrap.set_MaxLevel));
    L.RegVar("ResearchValue", new LuaInterface.LuaCSFunction(AcademyDataWrap.get_ResearchValue), new LuaInterface.LuaCSFunction(AcademyDataWrap.set_ResearchValue));
    L.RegVar("ConsumeResource1", new LuaInterface.LuaCSFunction(AcademyDataWrap.get_ConsumeResource1), new LuaInterface.LuaCSFunction(AcademyDataWrap.set_ConsumeResource1));
    L.RegVar("ConsumeResourceCount1", new LuaInterface.LuaCSFunction(AcademyDataWrap.get_ConsumeResourceCount1), new LuaInterface.LuaCSFunction(AcademyDataWrap.set_ConsumeResourceCount1));
    L.RegVar("ConsumeResource2", new LuaInterface.LuaCSFunction(AcademyDataWrap.get_ConsumeResource2), new LuaInterface.LuaCSFunction(AcademyDataWrap.set_ConsumeResource2));
    L.RegVar("ConsumeResourceCount2", new LuaInterface.LuaCSFunction(AcademyDataWrap.get_ConsumeResourceCount2), new LuaInterface.LuaCSFunction(AcademyDataWrap.set_ConsumeResourceCount2));
    L.RegVar("ConsumeResource3", new LuaInterface.LuaCSFunction(AcademyDataWrap.get_ConsumeResource3), new LuaInterface.LuaCSFunction(AcademyDataWrap.set_ConsumeResource3));
    L.RegVar("ConsumeResourceCount3", new LuaInterface.LuaCSFunction(AcademyDataWrap.get_ConsumeResourceCount3), new LuaInterface.LuaCSFunction(AcademyDataWrap.set_ConsumeResourceCount3));
    L.RegVar("ResearchTime", new LuaInterface.LuaCSFunction(AcademyDataWrap.get_ResearchTime), new LuaInterface.LuaCSFunction(AcademyDataWrap.set_ResearchTime));
    L.RegVar("Warbook", new LuaInterface.LuaCSFunction(AcademyDataWrap.get_Warbook), new LuaInterface.LuaCSFunction(AcademyDataWrap.set_Warbook));
    // ConsumeResourceList is the only property whose callbacks move a List of Pair<int, int>
    // objects instead of numbers.
    L.RegVar("ConsumeResourceList", new LuaInterface.LuaCSFunction(AcademyDataWrap.get_ConsumeResourceList), new LuaInterface.LuaCSFunction(AcademyDataWrap.set_ConsumeResourceList));
    // Finishes the AcademyData class table; entries for this class must be registered before this
    // call.
    L.EndClass();
  }

  /// <summary>
  /// Backs AcademyData.New. lua_gettop gives the number of arguments on the stack, and only the
  /// zero-argument form is accepted. New() pushes one fresh object and returns 1 as the result
  /// count, while New(5) or any other argument count raises a Lua error with the invalid-arguments
  /// message. Exceptions thrown by the AcademyData constructor are reported through
  /// toluaL_exception.
  /// </summary>
  [LuaInterface.MonoPInvokeCallback(typeof (LuaInterface.LuaCSFunction))]
  private static int _CreateAcademyData(System.IntPtr L)
  {
    try
    {
      if (LuaInterface.LuaDLL.lua_gettop(L) == 0)
      {
        AcademyData o = new AcademyData();
        LuaInterface.ToLua.PushObject(L, (object) o);
        return 1;
      }
      else
        return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to ctor method: AcademyData.New");
    }
    catch (System.Exception ex)
    {
      return LuaInterface.LuaDLL.toluaL_exception(L, ex);
    }
  }

  /// <summary>
  /// Backs a method call such as obj:Arrange(). CheckArgsCount demands exactly one stack value, the
  /// instance itself, so extra arguments raise an error. CheckObject then verifies that slot 1
  /// really holds an AcademyData before the call is made. Returns 0 because nothing is pushed back
  /// to Lua, and any exception from Arrange itself becomes a Lua error.
  /// </summary>
  [LuaInterface.MonoPInvokeCallback(typeof (LuaInterface.LuaCSFunction))]
  private static int Arrange(System.IntPtr L)
  {
    try
    {
      LuaInterface.ToLua.CheckArgsCount(L, 1);
      AcademyData academyData = (AcademyData) LuaInterface.ToLua.CheckObject<AcademyData>(L, 1);
      academyData.Arrange();
      return 0;
    }
    catch (System.Exception ex)
    {
      return LuaInterface.LuaDLL.toluaL_exception(L, ex);
    }
  }

  /// <summary>
  /// Reads AcademyLevel for Lua. Unlike Arrange, slot 1 is fetched with ToObject and no type check,
  /// then cast. A wrongly typed object makes the cast throw, and a nil instance gives a null
  /// reference when the property is read. Both land in the catch, so o is declared before the try
  /// to let the handler receive the possibly null object along with the nil-index message. The int
  /// is pushed with lua_pushinteger, and 1 tells Lua that one value was returned.
  /// </summary>
  [LuaInterface.MonoPInvokeCallback(typeof (LuaInterface.LuaCSFunction))]
  private static int get_AcademyLevel(System.IntPtr L)
  {
    object o = (object) null;
    int num;
    try
    {
      o = LuaInterface.ToLua.ToObject(L, 1);
      AcademyData academyData = (AcademyData) o;
      num = academyData.AcademyLevel;
      LuaInterface.LuaDLL.lua_pushinteger(L, num);
      return 1;
    }
    catch (System.Exception ex)
    {
      return LuaInterface.LuaDLL.toluaL_exception(L, ex, o, "attempt to index AcademyLevel on a nil value");
    }
  }

  /// <summary>
  /// Same read pattern as get_AcademyLevel, returning ResearchType as one integer on the stack.
  /// </summary>
  [LuaInterface.MonoPInvokeCallback(typeof (LuaInterface.LuaCSFunction))]
  private static int get_ResearchType(System.IntPtr L)
  {
    object o = (object) null;
    int num;
    try
    {
      o = LuaInterface.ToLua.ToObject(L, 1);
      AcademyData academyData = (AcademyData) o;
      num = academyData.ResearchType;
      LuaInterface.LuaDLL.lua_pushinteger(L, num);
      return 1;
    }
    catch (System.Exception ex)
    {
      return LuaInterface.LuaDLL.toluaL_exception(L, ex, o, "attempt to index ResearchType on a nil value");
    }
  }

  /// <summary>
  /// Same pattern for Soldier; on a nil or wrongly typed slot 1, the error message names Soldier.
  /// </summary>
  [LuaInterface.MonoPInvokeCallback(typeof (LuaInterface.LuaCSFunction))]
  private static int get_Soldier(System.IntPtr L)
  {
    object o = (object) null;
    int num;
    try
    {
      o = LuaInterface.ToLua.ToObject(L, 1);
      AcademyData academyData = (AcademyData) o;
      num = academyData.Soldier;
      LuaInterface.LuaDLL.lua_pushinteger(L, num);
      return 1;
    }
    catch (System.Exception ex)
    {
      return LuaInterface.LuaDLL.toluaL_exception(L, ex, o, "attempt to index Soldier on a nil value");
    }
  }

  /// <summary>
  /// Returns SoldierTransfer as an integer, with error reporting as in get_AcademyLevel.
  /// </summary>
  [LuaInterface.MonoPInvokeCallback(typeof (LuaInterface.LuaCSFunction))]
  private static int get_SoldierTransfer(System.IntPtr L)
  {
    object o = (object) null;
    int num;
    try
    {
      o = LuaInterface.ToLua.ToObject(L, 1);
      AcademyData academyData = (AcademyData) o;
      num = academyData.SoldierTransfer;
      LuaInterface.LuaDLL.lua_pushinteger(L, num);
      return 1;
    }
    catch (System.Exception ex)
    {
      return LuaInterface.LuaDLL.toluaL_exception(L, ex, o, "attempt to index SoldierTransfer on a nil value");
    }
  }

  /// <summary>
  /// Returns MaxLevel as an integer; the value read includes any assignment made through
  /// set_MaxLevel.
  /// </summary>
  [LuaInterface.MonoPInvokeCallback(typeof (LuaInterface.LuaCSFunction))]
  private static int get_MaxLevel(System.IntPtr L)
  {
    object o = (object) null;
    int num;
    try
    {
      o = LuaInterface.ToLua.ToObject(L, 1);
      AcademyData academyData = (AcademyData) o;
      num = academyData.MaxLevel;
      LuaInterface.LuaDLL.lua_pushinteger(L, num);
      return 1;
    }
    catch (System.Exception ex)
    {
      return LuaInterface.LuaDLL.toluaL_exception(L, ex, o, "attempt to index MaxLevel on a nil value");
    }
  }

  /// <summary>
  /// Returns ResearchValue as one integer result.
  /// </summary>
  [LuaInterface.MonoPInvokeCallback(typeof (LuaInterface.LuaCSFunction))]
  private static int get_ResearchValue(System.IntPtr L)
  {
    object o = (object) null;
    int num;
    try
    {
      o = LuaInterface.ToLua.ToObject(L, 1);
      AcademyData academyData = (AcademyData) o;
      num = academyData.ResearchValue;
      LuaInterface.LuaDLL.lua_pushinteger(L, num);
      return 1;
    }
    catch (System.Exception ex)
    {
      return LuaInterface.LuaDLL.toluaL_exception(L, ex, o, "attempt to index ResearchValue on a nil value");
    }
  }

  /// <summary>
  /// Returns ConsumeResource1; the reads for the three ConsumeResource and ConsumeResourceCount
  /// pairs all follow this integer pattern.
  /// </summary>
  [LuaInterface.MonoPInvokeCallback(typeof (LuaInterface.LuaCSFunction))]
  private static int get_ConsumeResource1(System.IntPtr L)
  {
    object o = (object) null;
    int num;
    try
    {
      o = LuaInterface.ToLua.ToObject(L, 1);
      AcademyData academyData = (AcademyData) o;
      num = academyData.ConsumeResource1;
      LuaInterface.LuaDLL.lua_pushinteger(L, num);
      return 1;
    }
    catch (System.Exception ex)
    {
      return LuaInterface.LuaDLL.toluaL_exception(L, ex, o, "attempt to index ConsumeResource1 on a nil value");
    }
  }

  /// <summary>
  /// Returns ConsumeResourceCount1, the count paired by name with ConsumeResource1.
  /// </summary>
  [LuaInterface.MonoPInvokeCallback(typeof (LuaInterface.LuaCSFunction))]
  private static int get_ConsumeResourceCount1(System.IntPtr L)
  {
    object o = (object) null;
    int num;
    try
    {
      o = LuaInterface.ToLua.ToObject(L, 1);
      AcademyData academyData = (AcademyData) o;
      num = academyData.ConsumeResourceCount1;
      LuaInterface.LuaDLL.lua_pushinteger(L, num);
      return 1;
    }
    catch (System.Exception ex)
    {
      return LuaInterface.LuaDLL.toluaL_exception(L, ex, o, "attempt to index ConsumeResourceCount1 on a nil value");
    }
  }

  /// <summary>
  /// Returns ConsumeResource2 as an integer.
  /// </summary>
  [LuaInterface.MonoPInvokeCallback(typeof (LuaInterface.LuaCSFunction))]
  private static int get_ConsumeResource2(System.IntPtr L)
  {
    object o = (object) null;
    int num;
    try
    {
      o = LuaInterface.ToLua.ToObject(L, 1);
      AcademyData academyData = (AcademyData) o;
      num = academyData.ConsumeResource2;
      LuaInterface.LuaDLL.lua_pushinteger(L, num);
      return 1;
    }
    catch (System.Exception ex)
    {
      return LuaInterface.LuaDLL.toluaL_exception(L, ex, o, "attempt to index ConsumeResource2 on a nil value");
    }
  }

  /// <summary>
  /// Returns ConsumeResourceCount2 as an integer.
  /// </summary>
  [LuaInterface.MonoPInvokeCallback(typeof (LuaInterface.LuaCSFunction))]
  private static int get_ConsumeResourceCount2(System.IntPtr L)
  {
    object o = (object) null;
    int num;
    try
    {
      o = LuaInterface.ToLua.ToObject(L, 1);
      AcademyData academyData = (AcademyData) o;
      num = academyData.ConsumeResourceCount2;
      LuaInterface.LuaDLL.lua_pushinteger(L, num);
      return 1;
    }
    catch (System.Exception ex)
    {
      return LuaInterface.LuaDLL.toluaL_exception(L, ex, o, "attempt to index ConsumeResourceCount2 on a nil value");
    }
  }

  /// <summary>
  /// Returns ConsumeResource3 as an integer.
  /// </summary>
  [LuaInterface.MonoPInvokeCallback(typeof (LuaInterface.LuaCSFunction))]
  private static int get_ConsumeResource3(System.IntPtr L)
  {
    object o = (object) null;
    int num;
    try
    {
      o = LuaInterface.ToLua.ToObject(L, 1);
      AcademyData academyData = (AcademyData) o;
      num = academyData.ConsumeResource3;
      LuaInterface.LuaDLL.lua_pushinteger(L, num);
      return 1;
    }
    catch (System.Exception ex)
    {
      return LuaInterface.LuaDLL.toluaL_exception(L, ex, o, "attempt to index ConsumeResource3 on a nil value");
    }
  }

  /// <summary>
  /// Returns ConsumeResourceCount3 as an integer.
  /// </summary>
  [LuaInterface.MonoPInvokeCallback(typeof (LuaInterface.LuaCSFunction))]
  private static int get_ConsumeResourceCount3(System.IntPtr L)
  {
    object o = (object) null;
    int num;
    try
    {
      o = LuaInterface.ToLua.ToObject(L, 1);
      AcademyData academyData = (AcademyData) o;
      num = academyData.ConsumeResourceCount3;
      LuaInterface.LuaDLL.lua_pushinteger(L, num);
      return 1;
    }
    catch (System.Exception ex)
    {
      return LuaInterface.LuaDLL.toluaL_exception(L, ex, o, "attempt to index ConsumeResourceCount3 on a nil value");
    }
  }

  /// <summary>
  /// Returns ResearchTime as an integer; no unit conversion happens here, so Lua sees the stored
  /// number as it is.
  /// </summary>
  [LuaInterface.MonoPInvokeCallback(typeof (LuaInterface.LuaCSFunction))]
  private static int get_ResearchTime(System.IntPtr L)
  {
    object o = (object) null;
    int num;
    try
    {
      o = LuaInterface.ToLua.ToObject(L, 1);
      AcademyData academyData = (AcademyData) o;
      num = academyData.ResearchTime;
      LuaInterface.LuaDLL.lua_pushinteger(L, num);
      return 1;
    }
    catch (System.Exception ex)
    {
      return LuaInterface.LuaDLL.toluaL_exception(L, ex, o, "attempt to index ResearchTime on a nil value");
    }
  }

  /// <summary>
  /// Returns Warbook as an integer.
  /// </summary>
  [LuaInterface.MonoPInvokeCallback(typeof (LuaInterface.LuaCSFunction))]
  private static int get_Warbook(System.IntPtr L)
  {
    object o = (object) null;
    int num;
    try
    {
      o = LuaInterface.ToLua.ToObject(L, 1);
      AcademyData academyData = (AcademyData) o;
      num = academyData.Warbook;
      LuaInterface.LuaDLL.lua_pushinteger(L, num);
      return 1;
    }
    catch (System.Exception ex)
    {
      return LuaInterface.LuaDLL.toluaL_exception(L, ex, o, "attempt to index Warbook on a nil value");
    }
  }

  /// <summary>
  /// The only getter that does not push a number. The List of Pair&lt;int, int&gt; is pushed as a
  /// C# object through PushSealed instead of lua_pushinteger, and a null list is handed to
  /// PushSealed as it is.
  /// </summary>
  [LuaInterface.MonoPInvokeCallback(typeof (LuaInterface.LuaCSFunction))]
  private static int get_ConsumeResourceList(System.IntPtr L)
  {
    object o = (object) null;
    try
    {
      o = LuaInterface.ToLua.ToObject(L, 1);
      AcademyData academyData = (AcademyData) o;
      System.Collections.Generic.List<BeltaVel.ExtendType.Pair<int, int>> v = academyData.ConsumeResourceList;
      LuaInterface.ToLua.PushSealed<System.Collections.Generic.List<BeltaVel.ExtendType.Pair<int, int>>>(L, v);
      return 1;
    }
    catch (System.Exception ex)
    {
      return LuaInterface.LuaDLL.toluaL_exception(L, ex, o, "attempt to index ConsumeResourceList on a nil value");
    }
  }

  /// <summary>
  /// Writes AcademyLevel from Lua, as in obj.AcademyLevel = v. Slot 1 is taken untyped as in the
  /// getters. Slot 2 must be a number or a string Lua can convert to one, otherwise
  /// luaL_checknumber raises a Lua error. The double is cast to int, which truncates toward zero:
  /// 7.9 stores 7 and -2.5 stores -2. Doubles outside the int range give an unspecified result
  /// under C#'s default unchecked conversion. Returns 0 because an assignment yields no values.
  /// </summary>
  [LuaInterface.MonoPInvokeCallback(typeof (LuaInterface.LuaCSFunction))]
  private static int set_AcademyLevel(System.IntPtr L)
  {
    object o = (object) null;
    try
    {
      o = LuaInterface.ToLua.ToObject(L, 1);
      AcademyData academyData = (AcademyData) o;
      int academyLevel = (int) LuaInterface.LuaDLL.luaL_checknumber(L, 2);
      academyData.AcademyLevel = academyLevel;
      return 0;
    }
    catch (System.Exception ex)
    {
      return LuaInterface.LuaDLL.toluaL_exception(L, ex, o, "attempt to index AcademyLevel on a nil value");
    }
  }

  /// <summary>
  /// Same write pattern as set_AcademyLevel for ResearchType; fractional input is truncated to an
  /// int.
  /// </summary>
  [LuaInterface.MonoPInvokeCallback(typeof (LuaInterface.LuaCSFunction))]
  private static int set_ResearchType(System.IntPtr L)
  {
    object o = (object) null;
    try
    {
      o = LuaInterface.ToLua.ToObject(L, 1);
      AcademyData academyData = (AcademyData) o;
      int researchType = (int) LuaInterface.LuaDLL.luaL_checknumber(L, 2);
      academyData.ResearchType = researchType;
      return 0;
    }
    catch (System.Exception ex)
    {
      return LuaInterface.LuaDLL.toluaL_exception(L, ex, o, "attempt to index ResearchType on a nil value");
    }
  }

  /// <summary>
  /// Stores slot 2 into Soldier after the number check and the int truncation.
  /// </summary>
  [LuaInterface.MonoPInvokeCallback(typeof (LuaInterface.LuaCSFunction))]
  private static int set_Soldier(System.IntPtr L)
  {
    object o = (object) null;
    try
    {
      o = LuaInterface.ToLua.ToObject(L, 1);
      AcademyData academyData = (AcademyData) o;
      int soldier = (int) LuaInterface.LuaDLL.luaL_checknumber(L, 2);
      academyData.Soldier = soldier;
      return 0;
    }
    catch (System.Exception ex)
    {
      return LuaInterface.LuaDLL.toluaL_exception(L, ex, o, "attempt to index Soldier on a nil value");
    }
  }

  /// <summary>
  /// Stores SoldierTransfer; a non-numeric value raises a Lua error before the property is
  /// assigned.
  /// </summary>
  [LuaInterface.MonoPInvokeCallback(typeof (LuaInterface.LuaCSFunction))]
  private static int set_SoldierTransfer(System.IntPtr L)
  {
    object o = (object) null;
    try
    {
      o = LuaInterface.ToLua.ToObject(L, 1);
      AcademyData academyData = (AcademyData) o;
      int soldierTransfer = (int) LuaInterface.LuaDLL.luaL_checknumber(L, 2);
      academyData.SoldierTransfer = soldierTransfer;
      return 0;
    }
    catch (System.Exception ex)
    {
      return LuaInterface.LuaDLL.toluaL_exception(L, ex, o, "attempt to index SoldierTransfer on a nil value");
    }
  }

  /// <summary>
  /// Stores MaxLevel; nothing here compares it with AcademyLevel or any other property.
  /// </summary>
  [LuaInterface.MonoPInvokeCallback(typeof (LuaInterface.LuaCSFunction))]
  private static int set_MaxLevel(System.IntPtr L)
  {
    object o = (object) null;
    try
    {
      o = LuaInterface.ToLua.ToObject(L, 1);
      AcademyData academyData = (AcademyData) o;
      int maxLevel = (int) LuaInterface.LuaDLL.luaL_checknumber(L, 2);
      academyData.MaxLevel = maxLevel;
      return 0;
    }
    catch (System.Exception ex)
    {
      return LuaInterface.LuaDLL.toluaL_exception(L, ex, o, "attempt to index MaxLevel on a nil value");
    }
  }

  /// <summary>
  /// Stores ResearchValue with the same truncating conversion, so 12.99 becomes 12.
  /// </summary>
  [LuaInterface.MonoPInvokeCallback(typeof (LuaInterface.LuaCSFunction))]
  private static int set_ResearchValue(System.IntPtr L)
  {
    object o = (object) null;
    try
    {
      o = LuaInterface.ToLua.ToObject(L, 1);
      AcademyData academyData = (AcademyData) o;
      int researchValue = (int) LuaInterface.LuaDLL.luaL_checknumber(L, 2);
      academyData.ResearchValue = researchValue;
      return 0;
    }
    catch (System.Exception ex)
    {
      return LuaInterface.LuaDLL.toluaL_exception(L, ex, o, "attempt to index ResearchValue on a nil value");
    }
  }

  /// <summary>
  /// Stores ConsumeResource1; the numbered resource setters below differ only in the property they
  /// write.
  /// </summary>
  [LuaInterface.MonoPInvokeCallback(typeof (LuaInterface.LuaCSFunction))]
  private static int set_ConsumeResource1(System.IntPtr L)
  {
    object o = (object) null;
    try
    {
      o = LuaInterface.ToLua.ToObject(L, 1);
      AcademyData academyData = (AcademyData) o;
      int consumeResource1 = (int) LuaInterface.LuaDLL.luaL_checknumber(L, 2);
      academyData.ConsumeResource1 = consumeResource1;
      return 0;
    }
    catch (System.Exception ex)
    {
      return LuaInterface.LuaDLL.toluaL_exception(L, ex, o, "attempt to index ConsumeResource1 on a nil value");
    }
  }

  /// <summary>
  /// Stores ConsumeResourceCount1; the sign is not checked here, so negative numbers pass straight
  /// through.
  /// </summary>
  [LuaInterface.MonoPInvokeCallback(typeof (LuaInterface.LuaCSFunction))]
  private static int set_ConsumeResourceCount1(System.IntPtr L)
  {
    object o = (object) null;
    try
    {
      o = LuaInterface.ToLua.ToObject(L, 1);
      AcademyData academyData = (AcademyData) o;
      int resourceCount1 = (int) LuaInterface.LuaDLL.luaL_checknumber(L, 2);
      academyData.ConsumeResourceCount1 = resourceCount1;
      return 0;
    }
    catch (System.Exception ex)
    {
      return LuaInterface.LuaDLL.toluaL_exception(L, ex, o, "attempt to index ConsumeResourceCount1 on a nil value");
    }
  }

  /// <summary>
  /// Stores ConsumeResource2 as a truncated int.
  /// </summary>
  [LuaInterface.MonoPInvokeCallback(typeof (LuaInterface.LuaCSFunction))]
  private static int set_ConsumeResource2(System.IntPtr L)
  {
    object o = (object) null;
    try
    {
      o = LuaInterface.ToLua.ToObject(L, 1);
      AcademyData academyData = (AcademyData) o;
      int consumeResource2 = (int) LuaInterface.LuaDLL.luaL_checknumber(L, 2);
      academyData.ConsumeResource2 = consumeResource2;
      return 0;
    }
    catch (System.Exception ex)
    {
      return LuaInterface.LuaDLL.toluaL_exception(L, ex, o, "attempt to index ConsumeResource2 on a nil value");
    }
  }

  /// <summary>
  /// Stores ConsumeResourceCount2 as a truncated int.
  /// </summary>
  [LuaInterface.MonoPInvokeCallback(typeof (LuaInterface.LuaCSFunction))]
  private static int set_ConsumeResourceCount2(System.IntPtr L)
  {
    object o = (object) null;
    try
    {
      o = LuaInterface.ToLua.ToObject(L, 1);
      AcademyData academyData = (AcademyData) o;
      int resourceCount2 = (int) LuaInterface.LuaDLL.luaL_checknumber(L, 2);
      academyData.ConsumeResourceCount2 = resourceCount2;
      return 0;
    }
    catch (System.Exception ex)
    {
      return LuaInterface.LuaDLL.toluaL_exception(L, ex, o, "attempt to index ConsumeResourceCount2 on a nil value");
    }
  }

  /// <summary>
  /// Stores ConsumeResource3 as a truncated int.
  /// </summary>
  [LuaInterface.MonoPInvokeCallback(typeof (LuaInterface.LuaCSFunction))]
  private static int set_ConsumeResource3(System.IntPtr L)
  {
    object o = (object) null;
    try
    {
      o = LuaInterface.ToLua.ToObject(L, 1);
      AcademyData academyData = (AcademyData) o;
      int consumeResource3 = (int) LuaInterface.LuaDLL.luaL_checknumber(L, 2);
      academyData.ConsumeResource3 = consumeResource3;
      return 0;
    }
    catch (System.Exception ex)
    {
      return LuaInterface.LuaDLL.toluaL_exception(L, ex, o, "attempt to index ConsumeResource3 on a nil value");
    }
  }

  /// <summary>
  /// Stores ConsumeResourceCount3 as a truncated int.
  /// </summary>
  [LuaInterface.MonoPInvokeCallback(typeof (LuaInterface.LuaCSFunction))]
  private static int set_ConsumeResourceCount3(System.IntPtr L)
  {
    object o = (object) null;
    try
    {
      o = LuaInterface.ToLua.ToObject(L, 1);
      AcademyData academyData = (AcademyData) o;
      int resourceCount3 = (int) LuaInterface.LuaDLL.luaL_checknumber(L, 2);
      academyData.ConsumeResourceCount3 = resourceCount3;
      return 0;
    }
    catch (System.Exception ex)
    {
      return LuaInterface.LuaDLL.toluaL_exception(L, ex, o, "attempt to index ConsumeResourceCount3 on a nil value");
    }
  }

  /// <summary>
  /// Stores ResearchTime as converted, so 30.5 is stored as 30.
  /// </summary>
  [LuaInterface.MonoPInvokeCallback(typeof (LuaInterface.LuaCSFunction))]
  private static int set_ResearchTime(System.IntPtr L)
  {
    object o = (object) null;
    try
    {
      o = LuaInterface.ToLua.ToObject(L, 1);
      AcademyData academyData = (AcademyData) o;
      int researchTime = (int) LuaInterface.LuaDLL.luaL_checknumber(L, 2);
      academyData.ResearchTime = researchTime;
      return 0;
    }
    catch (System.Exception ex)
    {
      return LuaInterface.LuaDLL.toluaL_exception(L, ex, o, "attempt to index ResearchTime on a nil value");
    }
  }

  /// <summary>
  /// Stores Warbook as a truncated int.
  /// </summary>
  [LuaInterface.MonoPInvokeCallback(typeof (LuaInterface.LuaCSFunction))]
  private static int set_Warbook(System.IntPtr L)
  {
    object o = (object) null;
    try
    {
      o = LuaInterface.ToLua.ToObject(L, 1);
      AcademyData academyData = (AcademyData) o;
      int warbook = (int) LuaInterface.LuaDLL.luaL_checknumber(L, 2);
      academyData.Warbook = warbook;
      return 0;
    }
    catch (System.Exception ex)
    {
      return LuaInterface.LuaDLL.toluaL_exception(L, ex, o, "attempt to index Warbook on a nil value");
    }
  }

  /// <summary>
  /// Replaces ConsumeResourceList. Instead of luaL_checknumber, slot 2 goes through CheckObject
  /// with the List of Pair&lt;int, int&gt; type, which raises an error when the value does not
  /// match that type. The checked object is then cast and assigned to the property.
  /// </summary>
  [LuaInterface.MonoPInvokeCallback(typeof (LuaInterface.LuaCSFunction))]
  private static int set_ConsumeResourceList(System.IntPtr L)
  {
    object o = (object) null;
    try
    {
      o = LuaInterface.ToLua.ToObject(L, 1);
      AcademyData academyData = (AcademyData) o;
      System.Collections.Generic.List<BeltaVel.ExtendType.Pair<int, int>> consumeResourceList = (System.Collections.Generic.List<BeltaVel.ExtendType.Pair<int, int>>) LuaInterface.ToLua.CheckObject(L, 2, typeof (System.Collections.Generic.List<BeltaVel.ExtendType.Pair<int, int>>));
      academyData.ConsumeResourceList = consumeResourceList;
      return 0;
    }
    catch (System.Exception ex)
    {
      return LuaInterface.LuaDLL.toluaL_exception(L, ex, o, "attempt to index ConsumeResourceList on a nil value");
    }
  }
}
