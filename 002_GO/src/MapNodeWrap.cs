/*
 * Exposes MapNode to Lua through ToLua. Register builds the Lua class table. Every other method is
 * a callback that Lua invokes with its own stack. Each callback reads the node from stack index 1
 * and any arguments from index 2 onward, converts them to C# types, and calls or touches the
 * matching MapNode member. It then pushes any result and returns how many values it pushed.
 * Exceptions are caught and handed to toluaL_exception, so the script gets a Lua error. Register
 * must run on the LuaState first, because the callbacks are private and only Register hands them
 * to Lua.
 */
using System;
using LuaInterface;
using UnityEngine;

// ReSharper disable InconsistentNaming

public class MapNodeWrap
{
    /// <summary>
    /// BeginClass must come first and EndClass last. Every RegFunction, RegConstant and RegVar
    /// between them attaches to the MapNode class table being built, which is declared with
    /// System.Object as its base.
    /// </summary>
    public static void Register(LuaInterface.LuaState L)
    {
        L.BeginClass(typeof(MapNode), typeof(System.Object), "MapNode");
        L.RegFunction("Init", Init);
        L.RegFunction("CalculatePos", CalculatePos);
        L.RegFunction("SetRoadTerrain", SetRoadTerrain);
        L.RegFunction("IsCityTerrain", IsCityTerrain);
        L.RegFunction("IsMainCell", IsMainCell);
        L.RegFunction("CreateObj", CreateObj);
        L.RegFunction("CollectObj", CollectObj);
        // Scripts create a node with MapNode.New(), because the Lua name New is bound to
        // _CreateMapNode rather than to a constructor of the same name.
        L.RegFunction("New", _CreateMapNode);
        // Binding __tostring gives tostring(node) and print(node) a text form for the node,
        // produced through ToLua's shared converter.
        L.RegFunction("__tostring", ToLua.op_ToString);
        // offsetX and offsetY are registered as constants rather than variables, so they have no
        // setter. Scripts read them as MapNode.offsetX and MapNode.offsetY and get the plain Lua
        // numbers 60 and 32.
        L.RegConstant("offsetX", (System.Double)60.000000);
        L.RegConstant("offsetY", (System.Double)32.000000);
        // Each RegVar pairs a Lua field name with a getter and a setter, so node.row reads through
        // get_row and node.row = 5 writes through set_row. Lua keys are case-sensitive, so
        // terrainId and TerrainId below are separate fields, as are pathTerrainName and
        // PathTerrainName.
        L.RegVar("terrainId", get_terrainId, set_terrainId);
        L.RegVar("row", get_row, set_row);
        L.RegVar("column", get_column, set_column);
        L.RegVar("siteId", get_siteId, set_siteId);
        L.RegVar("ownerPassTime", get_ownerPassTime, set_ownerPassTime);
        L.RegVar("otherPassTime", get_otherPassTime, set_otherPassTime);
        L.RegVar("factionPassTime", get_factionPassTime, set_factionPassTime);
        L.RegVar("terrainName", get_terrainName, set_terrainName);
        L.RegVar("terrainType", get_terrainType, set_terrainType);
        L.RegVar("pos", get_pos, set_pos);
        L.RegVar("baseCell", get_baseCell, set_baseCell);
        L.RegVar("isRiverCell", get_isRiverCell, set_isRiverCell);
        L.RegVar("isArrowPath", get_isArrowPath, set_isArrowPath);
        L.RegVar("roadType", get_roadType, set_roadType);
        L.RegVar("aroundType", get_aroundType, set_aroundType);
        L.RegVar("pathTerrainName", get_pathTerrainName, set_pathTerrainName);
        L.RegVar("pathCell", get_pathCell, set_pathCell);
        L.RegVar("arrowCell", get_arrowCell, set_arrowCell);
        L.RegVar("pathDir", get_pathDir, set_pathDir);
        L.RegVar("cost", get_cost, set_cost);
        L.RegVar("parent", get_parent, set_parent);
        L.RegVar("isRiverVFXNode", get_isRiverVFXNode, set_isRiverVFXNode);
        L.RegVar("riverVFX", get_riverVFX, set_riverVFX);
        // The null setter makes TerrainId read-only from Lua. It yields a TerrainId value, while
        // lowercase terrainId yields an integer.
        L.RegVar("TerrainId", get_TerrainId, null);
        L.RegVar("PathTerrainName", get_PathTerrainName, set_PathTerrainName);
        L.EndClass();
    }

    /// <summary>
    /// Accepts only zero arguments. MapNode.New() leaves a stack top of 0 and creates a node.
    /// MapNode:New() passes the class table as an argument, so the count is 1 and it ends in the
    /// invalid-arguments error.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int _CreateMapNode(IntPtr L)
    {
        try
        {
            int count = LuaDLL.lua_gettop(L);

            if (count == 0)
            {
                MapNode obj = new MapNode();
                // Returning 1 tells Lua that exactly one result, the new node, sits on top of the
                // stack.
                ToLua.PushObject(L, obj);
                return 1;
            }
            else
            {
                // Any argument count other than zero is reported to the script as an error naming
                // MapNode.New.
                return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: MapNode.New");
            }
        }
        catch (System.Exception e)
        {
            // An exception thrown while building the node is turned into a Lua error here instead
            // of leaving the callback.
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// Binding for node:Init(data). Exactly two stack values are required, the node and a
    /// TerrainData, and nothing is returned to Lua. With dot syntax the node must be passed
    /// explicitly, as MapNode.Init(node, data).
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int Init(IntPtr L)
    {
        try
        {
            // The count is checked before either object is read, so a call that leaves out the
            // data fails here before Init runs.
            ToLua.CheckArgsCount(L, 2);
            MapNode obj = (MapNode)ToLua.CheckObject<MapNode>(L, 1);
            TerrainData arg0 = (TerrainData)ToLua.CheckObject<TerrainData>(L, 2);
            obj.Init(arg0);
            return 0;
        }
        catch (System.Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// Serves two MapNode methods under one Lua name, chosen by argument count. node:CalculatePos()
    /// puts only the node on the stack (count 1) and runs the instance method with no result.
    /// MapNode.CalculatePos(a, b) puts two numbers on the stack (count 2) and returns the Vector3
    /// from the static method.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int CalculatePos(IntPtr L)
    {
        try
        {
            int count = LuaDLL.lua_gettop(L);

            if (count == 1)
            {
                MapNode obj = (MapNode)ToLua.CheckObject<MapNode>(L, 1);
                obj.CalculatePos();
                return 0;
            }
            else if (count == 2)
            {
                // In the two-argument form, index 1 must be a number. So node:CalculatePos(a)
                // fails luaL_checknumber on the node, and node:CalculatePos(a, b) has a count of 3
                // and reaches the error branch. Both numbers are truncated toward zero by the int
                // cast, so 4.8 becomes 4 and -2.5 becomes -2.
                int arg0 = (int)LuaDLL.luaL_checknumber(L, 1);
                int arg1 = (int)LuaDLL.luaL_checknumber(L, 2);
                Vector3 o = MapNode.CalculatePos(arg0, arg1);
                // The static result is a fresh Vector3 pushed to Lua. Nothing here stores it in
                // any node's pos.
                ToLua.Push(L, o);
                return 1;
            }
            else
            {
                // Zero arguments, or three or more, end in this error.
                return LuaDLL.luaL_throw(L, "invalid arguments to method: MapNode.CalculatePos");
            }
        }
        catch (System.Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// Binding for node:SetRoadTerrain(road, n). It takes the node, a RoadType and a number, in
    /// that order, and returns nothing. The number is truncated to int, so 2.9 is passed on as 2.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int SetRoadTerrain(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 3);
            MapNode obj = (MapNode)ToLua.CheckObject<MapNode>(L, 1);
            RoadType arg0 = (RoadType)ToLua.CheckObject(L, 2, typeof(RoadType));
            int arg1 = (int)LuaDLL.luaL_checknumber(L, 3);
            obj.SetRoadTerrain(arg0, arg1);
            return 0;
        }
        catch (System.Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// Takes only the node and pushes the C# bool as a real Lua boolean. A false result is
    /// therefore falsy in Lua conditions, unlike the numeric isRiverVFXNode field.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int IsCityTerrain(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 1);
            MapNode obj = (MapNode)ToLua.CheckObject<MapNode>(L, 1);
            System.Boolean o = obj.IsCityTerrain();
            LuaDLL.lua_pushboolean(L, o);
            return 1;
        }
        catch (System.Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// Same shape as IsCityTerrain: one argument, the node, and one Lua boolean result from
    /// MapNode.IsMainCell.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int IsMainCell(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 1);
            MapNode obj = (MapNode)ToLua.CheckObject<MapNode>(L, 1);
            System.Boolean o = obj.IsMainCell();
            LuaDLL.lua_pushboolean(L, o);
            return 1;
        }
        catch (System.Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// Binding for node:CreateObj(). The script supplies nothing beyond the node, and nothing is
    /// handed back to Lua.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int CreateObj(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 1);
            MapNode obj = (MapNode)ToLua.CheckObject<MapNode>(L, 1);
            obj.CreateObj();
            return 0;
        }
        catch (System.Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// Same shape as CreateObj: exactly one argument, the node, and no return value.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int CollectObj(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 1);
            MapNode obj = (MapNode)ToLua.CheckObject<MapNode>(L, 1);
            obj.CollectObj();
            return 0;
        }
        catch (System.Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// Getter shape shared by every field below. o is declared outside the try so the catch can
    /// pass it to toluaL_exception. If index 1 yields no object, o stays null, the cast gives a
    /// null MapNode, and reading the field throws. The catch then reports the nil-index message. A
    /// value at index 1 that is not a MapNode fails at the cast instead.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_terrainId(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            MapNode obj = (MapNode)o;
            System.Int32 ret = obj.terrainId;
            // terrainId is a plain int pushed as a Lua integer. The TerrainId member further down
            // is a separate, typed value.
            LuaDLL.lua_pushinteger(L, ret);
            return 1;
        }
        catch (System.Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index terrainId on a nil value");
        }
    }

    /// <summary>
    /// row is pushed as an integer, the same type the two-argument CalculatePos form takes, so it
    /// can be passed back in without loss.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_row(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            MapNode obj = (MapNode)o;
            System.Int32 ret = obj.row;
            LuaDLL.lua_pushinteger(L, ret);
            return 1;
        }
        catch (System.Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index row on a nil value");
        }
    }

    /// <summary>
    /// column follows the same path as row: read from the node at index 1, pushed as an integer.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_column(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            MapNode obj = (MapNode)o;
            System.Int32 ret = obj.column;
            LuaDLL.lua_pushinteger(L, ret);
            return 1;
        }
        catch (System.Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index column on a nil value");
        }
    }

    /// <summary>
    /// The pushed integer is a copy. Changing the number in Lua leaves the node alone until the
    /// script assigns node.siteId again.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_siteId(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            MapNode obj = (MapNode)o;
            System.Int32 ret = obj.siteId;
            LuaDLL.lua_pushinteger(L, ret);
            return 1;
        }
        catch (System.Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index siteId on a nil value");
        }
    }

    /// <summary>
    /// ownerPassTime, otherPassTime and factionPassTime each read only their own int and push it as
    /// a Lua integer.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_ownerPassTime(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            MapNode obj = (MapNode)o;
            System.Int32 ret = obj.ownerPassTime;
            LuaDLL.lua_pushinteger(L, ret);
            return 1;
        }
        catch (System.Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index ownerPassTime on a nil value");
        }
    }

    /// <summary>
    /// Reads otherPassTime with the same nil handling as the other getters.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_otherPassTime(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            MapNode obj = (MapNode)o;
            System.Int32 ret = obj.otherPassTime;
            LuaDLL.lua_pushinteger(L, ret);
            return 1;
        }
        catch (System.Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index otherPassTime on a nil value");
        }
    }

    /// <summary>
    /// Reads factionPassTime independently of the other two pass-time fields.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_factionPassTime(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            MapNode obj = (MapNode)o;
            System.Int32 ret = obj.factionPassTime;
            LuaDLL.lua_pushinteger(L, ret);
            return 1;
        }
        catch (System.Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index factionPassTime on a nil value");
        }
    }

    /// <summary>
    /// terrainName is pushed with lua_pushstring, which gives Lua its own copy of the text.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_terrainName(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            MapNode obj = (MapNode)o;
            System.String ret = obj.terrainName;
            LuaDLL.lua_pushstring(L, ret);
            return 1;
        }
        catch (System.Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index terrainName on a nil value");
        }
    }

    /// <summary>
    /// terrainType is an int, distinct from both terrainId and terrainName, and arrives in Lua as a
    /// number.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_terrainType(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            MapNode obj = (MapNode)o;
            System.Int32 ret = obj.terrainType;
            LuaDLL.lua_pushinteger(L, ret);
            return 1;
        }
        catch (System.Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index terrainType on a nil value");
        }
    }

    /// <summary>
    /// Vector3 is a value type, so ret holds a copy of the node's position. To move the node, a
    /// script must assign a whole vector back through node.pos.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_pos(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            MapNode obj = (MapNode)o;
            Vector3 ret = obj.pos;
            ToLua.Push(L, ret);
            return 1;
        }
        catch (System.Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index pos on a nil value");
        }
    }

    /// <summary>
    /// baseCell is pushed through the ToLua.Push overload for BaseCell. pathCell below has the same
    /// type but is a separate field with its own getter and setter.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_baseCell(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            MapNode obj = (MapNode)o;
            BaseCell ret = obj.baseCell;
            ToLua.Push(L, ret);
            return 1;
        }
        catch (System.Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index baseCell on a nil value");
        }
    }

    /// <summary>
    /// isRiverCell is a real bool and reaches Lua as true or false.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_isRiverCell(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            MapNode obj = (MapNode)o;
            System.Boolean ret = obj.isRiverCell;
            LuaDLL.lua_pushboolean(L, ret);
            return 1;
        }
        catch (System.Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index isRiverCell on a nil value");
        }
    }

    /// <summary>
    /// isArrowPath is pushed as a Lua boolean, so it can be tested directly in an if.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_isArrowPath(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            MapNode obj = (MapNode)o;
            System.Boolean ret = obj.isArrowPath;
            LuaDLL.lua_pushboolean(L, ret);
            return 1;
        }
        catch (System.Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index isArrowPath on a nil value");
        }
    }

    /// <summary>
    /// roadType is pushed with the general ToLua.Push. Writing it back through set_roadType, or
    /// passing it to SetRoadTerrain, goes through the same RoadType check.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_roadType(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            MapNode obj = (MapNode)o;
            RoadType ret = obj.roadType;
            ToLua.Push(L, ret);
            return 1;
        }
        catch (System.Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index roadType on a nil value");
        }
    }

    /// <summary>
    /// aroundType is an int and reaches Lua as a number.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_aroundType(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            MapNode obj = (MapNode)o;
            System.Int32 ret = obj.aroundType;
            LuaDLL.lua_pushinteger(L, ret);
            return 1;
        }
        catch (System.Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index aroundType on a nil value");
        }
    }

    /// <summary>
    /// This is the lowercase field. PathTerrainName further down is registered separately, and
    /// scripts reach each one only by its exact case.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_pathTerrainName(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            MapNode obj = (MapNode)o;
            System.String ret = obj.pathTerrainName;
            LuaDLL.lua_pushstring(L, ret);
            return 1;
        }
        catch (System.Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index pathTerrainName on a nil value");
        }
    }

    /// <summary>
    /// pathCell is a BaseCell like baseCell, but it is read from and written to its own field.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_pathCell(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            MapNode obj = (MapNode)o;
            BaseCell ret = obj.pathCell;
            ToLua.Push(L, ret);
            return 1;
        }
        catch (System.Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index pathCell on a nil value");
        }
    }

    /// <summary>
    /// arrowCell is typed PathArrow, not BaseCell, and set_arrowCell checks for PathArrow
    /// accordingly.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_arrowCell(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            MapNode obj = (MapNode)o;
            PathArrow ret = obj.arrowCell;
            ToLua.Push(L, ret);
            return 1;
        }
        catch (System.Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index arrowCell on a nil value");
        }
    }

    /// <summary>
    /// pathDir is an int, pushed as a Lua integer.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_pathDir(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            MapNode obj = (MapNode)o;
            System.Int32 ret = obj.pathDir;
            LuaDLL.lua_pushinteger(L, ret);
            return 1;
        }
        catch (System.Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index pathDir on a nil value");
        }
    }

    /// <summary>
    /// cost is read as an int, so Lua always sees a whole number here.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_cost(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            MapNode obj = (MapNode)o;
            System.Int32 ret = obj.cost;
            LuaDLL.lua_pushinteger(L, ret);
            return 1;
        }
        catch (System.Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index cost on a nil value");
        }
    }

    /// <summary>
    /// parent is pushed with PushObject, the same call New uses. The script gets the linked MapNode
    /// itself, and reading parent repeatedly walks whatever chain of nodes was set through
    /// set_parent.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_parent(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            MapNode obj = (MapNode)o;
            MapNode ret = obj.parent;
            ToLua.PushObject(L, ret);
            return 1;
        }
        catch (System.Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index parent on a nil value");
        }
    }

    /// <summary>
    /// isRiverVFXNode is an int and arrives in Lua as a number. Every number, including 0, is
    /// truthy in Lua, so scripts must compare it with a number rather than test it directly.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_isRiverVFXNode(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            MapNode obj = (MapNode)o;
            System.Int32 ret = obj.isRiverVFXNode;
            LuaDLL.lua_pushinteger(L, ret);
            return 1;
        }
        catch (System.Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index isRiverVFXNode on a nil value");
        }
    }

    /// <summary>
    /// GameObject is a sealed Unity class, and this getter pushes it with PushSealed.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_riverVFX(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            MapNode obj = (MapNode)o;
            UnityEngine.GameObject ret = obj.riverVFX;
            ToLua.PushSealed(L, ret);
            return 1;
        }
        catch (System.Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index riverVFX on a nil value");
        }
    }

    /// <summary>
    /// Only a getter exists for TerrainId. It pushes a TerrainId value through ToLua.Push, unlike
    /// the integer terrainId.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_TerrainId(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            MapNode obj = (MapNode)o;
            TerrainId ret = obj.TerrainId;
            ToLua.Push(L, ret);
            return 1;
        }
        catch (System.Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index TerrainId on a nil value");
        }
    }

    /// <summary>
    /// Reads PathTerrainName, a member distinct in C# from pathTerrainName, and pushes it as a Lua
    /// string.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_PathTerrainName(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            MapNode obj = (MapNode)o;
            System.String ret = obj.PathTerrainName;
            LuaDLL.lua_pushstring(L, ret);
            return 1;
        }
        catch (System.Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index PathTerrainName on a nil value");
        }
    }

    /// <summary>
    /// Setter shape shared below: the node is at index 1 and the new value at index 2, matching
    /// node.field = value. luaL_checknumber returns a double and the cast truncates it, so
    /// node.terrainId = 7.6 stores 7. Following standard Lua rules, a numeric string such as 7 in
    /// quotes is also accepted.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_terrainId(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            MapNode obj = (MapNode)o;
            System.Int32 arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
            obj.terrainId = arg0;
            return 0;
        }
        catch (System.Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index terrainId on a nil value");
        }
    }

    /// <summary>
    /// This setter only assigns row. It does not itself touch pos or call CalculatePos.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_row(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            MapNode obj = (MapNode)o;
            System.Int32 arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
            obj.row = arg0;
            return 0;
        }
        catch (System.Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index row on a nil value");
        }
    }

    /// <summary>
    /// Only column is assigned. The value is truncated toward zero, so -0.5 becomes 0.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_column(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            MapNode obj = (MapNode)o;
            System.Int32 arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
            obj.column = arg0;
            return 0;
        }
        catch (System.Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index column on a nil value");
        }
    }

    /// <summary>
    /// A non-number at index 2 makes luaL_checknumber raise a Lua error before siteId is assigned.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_siteId(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            MapNode obj = (MapNode)o;
            System.Int32 arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
            obj.siteId = arg0;
            return 0;
        }
        catch (System.Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index siteId on a nil value");
        }
    }

    /// <summary>
    /// Stores the truncated number into ownerPassTime only. The other two pass-time fields are left
    /// unchanged.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_ownerPassTime(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            MapNode obj = (MapNode)o;
            System.Int32 arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
            obj.ownerPassTime = arg0;
            return 0;
        }
        catch (System.Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index ownerPassTime on a nil value");
        }
    }

    /// <summary>
    /// Assigns otherPassTime alone, truncating fractions, so 10.9 stores 10.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_otherPassTime(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            MapNode obj = (MapNode)o;
            System.Int32 arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
            obj.otherPassTime = arg0;
            return 0;
        }
        catch (System.Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index otherPassTime on a nil value");
        }
    }

    /// <summary>
    /// Assigns factionPassTime alone, with the same truncation as the other numeric setters.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_factionPassTime(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            MapNode obj = (MapNode)o;
            System.Int32 arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
            obj.factionPassTime = arg0;
            return 0;
        }
        catch (System.Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index factionPassTime on a nil value");
        }
    }

    /// <summary>
    /// The string from index 2 is stored as given. This setter changes neither terrainId nor
    /// terrainType.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_terrainName(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            MapNode obj = (MapNode)o;
            System.String arg0 = ToLua.CheckString(L, 2);
            obj.terrainName = arg0;
            return 0;
        }
        catch (System.Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index terrainName on a nil value");
        }
    }

    /// <summary>
    /// terrainType takes a number and stores its truncated int value.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_terrainType(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            MapNode obj = (MapNode)o;
            System.Int32 arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
            obj.terrainType = arg0;
            return 0;
        }
        catch (System.Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index terrainType on a nil value");
        }
    }

    /// <summary>
    /// ToLua.ToVector3 reads index 2 as a Vector3, and the whole position is replaced at once.
    /// Because get_pos hands out a copy, this is how a script changes the node's position.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_pos(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            MapNode obj = (MapNode)o;
            Vector3 arg0 = ToLua.ToVector3(L, 2);
            obj.pos = arg0;
            return 0;
        }
        catch (System.Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index pos on a nil value");
        }
    }

    /// <summary>
    /// The value must pass CheckObject&lt;BaseCell&gt; before it is stored in baseCell.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_baseCell(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            MapNode obj = (MapNode)o;
            BaseCell arg0 = (BaseCell)ToLua.CheckObject<BaseCell>(L, 2);
            obj.baseCell = arg0;
            return 0;
        }
        catch (System.Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index baseCell on a nil value");
        }
    }

    /// <summary>
    /// luaL_checkboolean reads index 2 as the bool to store.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_isRiverCell(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            MapNode obj = (MapNode)o;
            System.Boolean arg0 = LuaDLL.luaL_checkboolean(L, 2);
            obj.isRiverCell = arg0;
            return 0;
        }
        catch (System.Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index isRiverCell on a nil value");
        }
    }

    /// <summary>
    /// isArrowPath takes a boolean from index 2, the same way isRiverCell does.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_isArrowPath(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            MapNode obj = (MapNode)o;
            System.Boolean arg0 = LuaDLL.luaL_checkboolean(L, 2);
            obj.isArrowPath = arg0;
            return 0;
        }
        catch (System.Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index isArrowPath on a nil value");
        }
    }

    /// <summary>
    /// Only stores the road type. SetRoadTerrain is the binding that passes a road type together
    /// with a number to MapNode.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_roadType(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            MapNode obj = (MapNode)o;
            RoadType arg0 = (RoadType)ToLua.CheckObject(L, 2, typeof(RoadType));
            obj.roadType = arg0;
            return 0;
        }
        catch (System.Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index roadType on a nil value");
        }
    }

    /// <summary>
    /// aroundType is stored as a truncated int.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_aroundType(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            MapNode obj = (MapNode)o;
            System.Int32 arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
            obj.aroundType = arg0;
            return 0;
        }
        catch (System.Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index aroundType on a nil value");
        }
    }

    /// <summary>
    /// Writes only the lowercase pathTerrainName. PathTerrainName has its own setter at the end of
    /// the class.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_pathTerrainName(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            MapNode obj = (MapNode)o;
            System.String arg0 = ToLua.CheckString(L, 2);
            obj.pathTerrainName = arg0;
            return 0;
        }
        catch (System.Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index pathTerrainName on a nil value");
        }
    }

    /// <summary>
    /// pathCell is checked as a BaseCell and stored without affecting baseCell.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_pathCell(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            MapNode obj = (MapNode)o;
            BaseCell arg0 = (BaseCell)ToLua.CheckObject<BaseCell>(L, 2);
            obj.pathCell = arg0;
            return 0;
        }
        catch (System.Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index pathCell on a nil value");
        }
    }

    /// <summary>
    /// arrowCell must be a PathArrow, checked with CheckObject&lt;PathArrow&gt; before assignment.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_arrowCell(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            MapNode obj = (MapNode)o;
            PathArrow arg0 = (PathArrow)ToLua.CheckObject<PathArrow>(L, 2);
            obj.arrowCell = arg0;
            return 0;
        }
        catch (System.Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index arrowCell on a nil value");
        }
    }

    /// <summary>
    /// pathDir is stored as an int, so a value like 3.0 becomes 3.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_pathDir(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            MapNode obj = (MapNode)o;
            System.Int32 arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
            obj.pathDir = arg0;
            return 0;
        }
        catch (System.Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index pathDir on a nil value");
        }
    }

    /// <summary>
    /// cost is stored as an int, so a fractional cost such as 1.5 is stored as 1.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_cost(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            MapNode obj = (MapNode)o;
            System.Int32 arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
            obj.cost = arg0;
            return 0;
        }
        catch (System.Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index cost on a nil value");
        }
    }

    /// <summary>
    /// Links this node to the MapNode read from index 2, which must pass
    /// CheckObject&lt;MapNode&gt;. The link is then visible through get_parent.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_parent(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            MapNode obj = (MapNode)o;
            MapNode arg0 = (MapNode)ToLua.CheckObject<MapNode>(L, 2);
            obj.parent = arg0;
            return 0;
        }
        catch (System.Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index parent on a nil value");
        }
    }

    /// <summary>
    /// Takes a number, not a boolean. node.isRiverVFXNode = 1 stores 1, while assigning true fails
    /// luaL_checknumber and raises a Lua error.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_isRiverVFXNode(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            MapNode obj = (MapNode)o;
            System.Int32 arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
            obj.isRiverVFXNode = arg0;
            return 0;
        }
        catch (System.Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index isRiverVFXNode on a nil value");
        }
    }

    /// <summary>
    /// The value is checked against UnityEngine.GameObject and cast before it is stored in
    /// riverVFX.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_riverVFX(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            MapNode obj = (MapNode)o;
            UnityEngine.GameObject arg0 = (UnityEngine.GameObject)ToLua.CheckObject(L, 2, typeof(UnityEngine.GameObject));
            obj.riverVFX = arg0;
            return 0;
        }
        catch (System.Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index riverVFX on a nil value");
        }
    }

    /// <summary>
    /// Writes PathTerrainName from the string at index 2. This member is separate from the
    /// lowercase pathTerrainName field.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_PathTerrainName(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            MapNode obj = (MapNode)o;
            System.String arg0 = ToLua.CheckString(L, 2);
            obj.PathTerrainName = arg0;
            return 0;
        }
        catch (System.Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index PathTerrainName on a nil value");
        }
    }
}
