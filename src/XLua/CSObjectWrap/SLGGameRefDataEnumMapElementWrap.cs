/*
 * Binds EnumMapElement into xLua. __Register builds the Lua class table with the ten members,
 * keyed by their C# names, plus __CastFrom, and registers no instance members. __CastFrom converts
 * the value in stack slot 1, a number or a member name, into the enum and pushes it with the Lua
 * state's ObjectTranslator. Any other input raises a Lua error. __Register has to run for a state
 * before Lua code there reads this table.
 */
using XLua;
using LuaAPI = XLua.LuaDLL.Lua;
using RealStatePtr = System.IntPtr;
using LuaCSFunction = XLua.LuaDLL.lua_CSFunction;

namespace XLua.CSObjectWrap
{
    public class SLGGameRefDataEnumMapElementWrap
    {
        public static void __Register(RealStatePtr L)
        {
            // Both the registered constants and every __CastFrom result go through this
            // state-specific translator.
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            // No meta, method, getter or setter slots: values of this enum expose nothing extra in
            // Lua.
            Utils.BeginObjectRegister(typeof(SLGGame.RefData.EnumMapElement), L, translator, 0, 0, 0, 0, -1);
            Utils.EndObjectRegister(typeof(SLGGame.RefData.EnumMapElement), L, translator, null, null, null, null, null);

            // 11 = ten member names + __CastFrom.
            Utils.BeginClassRegister(typeof(SLGGame.RefData.EnumMapElement), L, null, 11, 0, 0);
            // None carries code -1 and is registered like any other member.
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "None", SLGGame.RefData.EnumMapElement.None);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "GrassLand", SLGGame.RefData.EnumMapElement.GrassLand);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Water", SLGGame.RefData.EnumMapElement.Water);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Desert", SLGGame.RefData.EnumMapElement.Desert);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Lava", SLGGame.RefData.EnumMapElement.Lava);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Snowfield", SLGGame.RefData.EnumMapElement.Snowfield);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "WaterSide", SLGGame.RefData.EnumMapElement.WaterSide);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "DesertSide", SLGGame.RefData.EnumMapElement.DesertSide);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "LavaSide", SLGGame.RefData.EnumMapElement.LavaSide);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "SnowSide", SLGGame.RefData.EnumMapElement.SnowSide);

            Utils.RegisterFunc(L, Utils.CLS_IDX, "__CastFrom", __CastFrom);

            // Closes the class table; all RegisterObject and RegisterFunc calls for it must come
            // before this.
            Utils.EndClassRegister(typeof(SLGGame.RefData.EnumMapElement), L, translator);
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int __CastFrom(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            // Only the Lua type of argument 1 picks the branch; later arguments are ignored.
            LuaTypes lua_type = LuaAPI.lua_type(L, 1);
            if (lua_type == LuaTypes.LUA_TNUMBER)
            {
                // 4 gives Snowfield; in an unchecked context the sbyte cast keeps the low byte, so
                // 256 gives GrassLand.
                translator.PushSLGGameRefDataEnumMapElement(L, (SLGGame.RefData.EnumMapElement)LuaAPI.xlua_tointeger(L, 1));
            }
            else if (lua_type == LuaTypes.LUA_TSTRING)
            {
                // At most ten string comparisons, tried in declaration order; the first match
                // wins.
                if (LuaAPI.xlua_is_eq_str(L, 1, "None"))
                {
                    translator.PushSLGGameRefDataEnumMapElement(L, SLGGame.RefData.EnumMapElement.None);
                }
                else if (LuaAPI.xlua_is_eq_str(L, 1, "GrassLand"))
                {
                    translator.PushSLGGameRefDataEnumMapElement(L, SLGGame.RefData.EnumMapElement.GrassLand);
                }
                else if (LuaAPI.xlua_is_eq_str(L, 1, "Water"))
                {
                    translator.PushSLGGameRefDataEnumMapElement(L, SLGGame.RefData.EnumMapElement.Water);
                }
                else if (LuaAPI.xlua_is_eq_str(L, 1, "Desert"))
                {
                    translator.PushSLGGameRefDataEnumMapElement(L, SLGGame.RefData.EnumMapElement.Desert);
                }
                else if (LuaAPI.xlua_is_eq_str(L, 1, "Lava"))
                {
                    translator.PushSLGGameRefDataEnumMapElement(L, SLGGame.RefData.EnumMapElement.Lava);
                }
                else if (LuaAPI.xlua_is_eq_str(L, 1, "Snowfield"))
                {
                    translator.PushSLGGameRefDataEnumMapElement(L, SLGGame.RefData.EnumMapElement.Snowfield);
                }
                else if (LuaAPI.xlua_is_eq_str(L, 1, "WaterSide"))
                {
                    translator.PushSLGGameRefDataEnumMapElement(L, SLGGame.RefData.EnumMapElement.WaterSide);
                }
                else if (LuaAPI.xlua_is_eq_str(L, 1, "DesertSide"))
                {
                    translator.PushSLGGameRefDataEnumMapElement(L, SLGGame.RefData.EnumMapElement.DesertSide);
                }
                else if (LuaAPI.xlua_is_eq_str(L, 1, "LavaSide"))
                {
                    translator.PushSLGGameRefDataEnumMapElement(L, SLGGame.RefData.EnumMapElement.LavaSide);
                }
                else if (LuaAPI.xlua_is_eq_str(L, 1, "SnowSide"))
                {
                    translator.PushSLGGameRefDataEnumMapElement(L, SLGGame.RefData.EnumMapElement.SnowSide);
                }
                else
                {
                    // No default terrain: an unmatched name is a Lua error.
                    return LuaAPI.luaL_error(L, "invalid string for SLGGame.RefData.EnumMapElement!");
                }
            }
            else
            {
                // Tables, booleans, nil and other types are rejected, with the type in the
                // message.
                return LuaAPI.luaL_error(L, "invalid lua type for SLGGame.RefData.EnumMapElement! Expect number or string, got + " + lua_type);
            }

            // One value, the enum, is returned to Lua.
            return 1;
        }
    }
}
