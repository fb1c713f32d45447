/*
 * Exposes the EnumActorCampType enum to Lua through xLua. __Register builds an empty instance
 * table and a class table holding the four named values plus a __CastFrom converter. Lua code can
 * read the values as fields of the class table, or pass a number or a name string to __CastFrom,
 * which pushes the matching enum value back onto the Lua stack.
 */
using System;
using XLua;
using LuaAPI = XLua.LuaDLL.Lua;
using RealStatePtr = System.IntPtr;
namespace XLua.CSObjectWrap
{
    using Utils = XLua.Utils;
    public class SLGGameRefDataEnumActorCampTypeWrap
    {
        public SLGGameRefDataEnumActorCampTypeWrap()
        {
        }
        public static void __Register(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			// All counts are zero because no instance members are registered between this call and
			// EndObjectRegister.
			Utils.BeginObjectRegister(typeof(SLGGame.RefData.EnumActorCampType), L, translator, 0, 0, 0, 0, -1);
			
			
			Utils.EndObjectRegister(typeof(SLGGame.RefData.EnumActorCampType), L, translator, null, null, 
			    null, null, null);

			// The 5 matches the entries registered below, four values plus __CastFrom; change it
			// along with them.
			Utils.BeginClassRegister(typeof(SLGGame.RefData.EnumActorCampType), L, null, 5, 0, 0);
			// Each entry targets the same relative stack index -4, which depends on the stack
			// layout BeginClassRegister leaves, so pushing anything between these calls would
			// shift it.
			Utils.RegisterObject(L, translator, -4, "None", SLGGame.RefData.EnumActorCampType.None);
			Utils.RegisterObject(L, translator, -4, "Myth", SLGGame.RefData.EnumActorCampType.Myth);
			Utils.RegisterObject(L, translator, -4, "Fantasy", SLGGame.RefData.EnumActorCampType.Fantasy);
			Utils.RegisterObject(L, translator, -4, "History", SLGGame.RefData.EnumActorCampType.History);
			Utils.RegisterFunc(L, -4, "__CastFrom", __CastFrom);
			
			Utils.EndClassRegister(typeof(SLGGame.RefData.EnumActorCampType), L, translator);
        }

		/// <summary>
		/// Converts the Lua argument at index 1 to the enum. Numbers are cast directly, strings are
		/// matched by exact name, and any other type raises a Lua error.
		/// </summary>
		[MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int __CastFrom(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            LuaTypes lua_type = LuaAPI.lua_type(L, 1);
            if (lua_type == LuaTypes.LUA_TNUMBER)
            {
                // The integer is cast without a range check, so 9 yields an enum value with no
                // named member rather than an error.
                translator.PushSLGGameRefDataEnumActorCampType(L, (SLGGame.RefData.EnumActorCampType)LuaAPI.xlua_tointeger(L, 1));
            }
            else if(lua_type == LuaTypes.LUA_TSTRING)
            {
                {
                    string __gen_str = LuaAPI.lua_tostring(L, 1);
                    // Matching is case-sensitive: "Myth" succeeds but "myth" reaches the error
                    // branch.
                    if (__gen_str == "None")
                        translator.PushSLGGameRefDataEnumActorCampType(L, SLGGame.RefData.EnumActorCampType.None);
                    else if (__gen_str == "Myth")
                        translator.PushSLGGameRefDataEnumActorCampType(L, SLGGame.RefData.EnumActorCampType.Myth);
                    else if (__gen_str == "Fantasy")
                        translator.PushSLGGameRefDataEnumActorCampType(L, SLGGame.RefData.EnumActorCampType.Fantasy);
                    else if (__gen_str == "History")
                        translator.PushSLGGameRefDataEnumActorCampType(L, SLGGame.RefData.EnumActorCampType.History);
                    else
                        return LuaAPI.luaL_error(L, "invalid string for SLGGame.RefData.EnumActorCampType!");
                }
            }
            else
            {
                return LuaAPI.luaL_error(L, "invalid lua type for SLGGame.RefData.EnumActorCampType! Expect number or string, got + " +  lua_type);
            }
            
            // One result, the pushed enum value, is handed back to Lua.
            return 1;
        }
    }
}
