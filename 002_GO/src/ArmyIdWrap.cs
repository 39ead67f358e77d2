/// <summary>
/// Binds the ArmyId enum into a Lua state so scripts can read its members by name and convert
/// numbers into it. Register opens an enum table, attaches a read-only getter for each member plus
/// IntToEnum, closes the table, then installs CheckType and Push as ToLua's global hooks for moving
/// ArmyId values between Lua and C#.
/// </summary>
public class ArmyIdWrap
{
 public static void Register(LuaInterface.LuaState L)
 {
  L.BeginEnum(typeof(ArmyId), "ArmyId");
  // Passing null as the setter makes each member read-only from Lua.
  L.RegVar("MingBingArmy", get_MingBingArmy, null);
  L.RegVar("TouMaoBingArmy", get_TouMaoBingArmy, null);
  L.RegVar("DunPaiBingArmy", get_DunPaiBingArmy, null);
  L.RegVar("QiangBingArmy", get_QiangBingArmy, null);
  L.RegVar("GongBingArmy", get_GongBingArmy, null);
  L.RegVar("DaoDunBingArmy", get_DaoDunBingArmy, null);
  L.RegVar("QingQiBingArmy", get_QingQiBingArmy, null);
  L.RegFunction("IntToEnum", IntToEnum);
  L.EndEnum();
  // These hooks take effect only after Register runs, so binding setup must call it before scripts
  // exchange ArmyId values.
  LuaInterface.TypeTraits<ArmyId>.Check = CheckType;
  LuaInterface.StackTraits<ArmyId>.Push = Push;
 }
 
 static void Push(System.IntPtr L, ArmyId arg)
 {
  LuaInterface.ToLua.Push(L, arg);
 }
 
 static bool CheckType(System.IntPtr L, int pos)
 {
  return  LuaInterface.TypeChecker.CheckEnumType(typeof(ArmyId), L, pos);
 }

 /// <summary>
 /// Marks the method as a callback that native Lua code invokes.
 /// </summary>
 [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
 static int get_MingBingArmy(System.IntPtr L)
 {
  LuaInterface.ToLua.Push(L, ArmyId.MingBingArmy);
  // Returning 1 tells Lua that one result sits on the stack.
  return 1;
 }

 [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
 static int get_TouMaoBingArmy(System.IntPtr L)
 {
  LuaInterface.ToLua.Push(L, ArmyId.TouMaoBingArmy);
  return 1;
 }

 [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
 static int get_DunPaiBingArmy(System.IntPtr L)
 {
  LuaInterface.ToLua.Push(L, ArmyId.DunPaiBingArmy);
  return 1;
 }

 [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
 static int get_QiangBingArmy(System.IntPtr L)
 {
  LuaInterface.ToLua.Push(L, ArmyId.QiangBingArmy);
  return 1;
 }

 [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
 static int get_GongBingArmy(System.IntPtr L)
 {
  LuaInterface.ToLua.Push(L, ArmyId.GongBingArmy);
  return 1;
 }

 [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
 static int get_DaoDunBingArmy(System.IntPtr L)
 {
  LuaInterface.ToLua.Push(L, ArmyId.DaoDunBingArmy);
  return 1;
 }

 [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
 static int get_QingQiBingArmy(System.IntPtr L)
 {
  LuaInterface.ToLua.Push(L, ArmyId.QingQiBingArmy);
  return 1;
 }

 [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
 static int IntToEnum(System.IntPtr L)
 {
  // lua_tonumber returns a double, and the int cast truncates it toward zero, so 2.7 becomes 2.
  int arg0 = (int)LuaInterface.LuaDLL.lua_tonumber(L, 1);
  // The enum cast accepts any integer, including ones that match no named member.
  ArmyId o = (ArmyId)arg0;
  LuaInterface.ToLua.Push(L, o);
  return 1;
 }
}
