/*
 * Binds the SLGGame.RefData.EnumFunctionOpen enum into Lua via xLua. __Register creates an empty
 * instance side and a class table holding None, castleLevel, playerLevel, building and
 * guildCondition, plus a __CastFrom converter. __CastFrom reads its first Lua argument and pushes
 * the enum value that it names or numbers, or raises a Lua error.
 */
using System;
using UnityEngine;
using XLua;
using SLGGame;
using SLGGame.RefData;
using RealStatePtr = System.IntPtr;

namespace XLua.CSObjectWrap
{
    public class SLGGameRefDataEnumFunctionOpenWrap
    {
        public static void __Register(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			// Enum instances get no methods or properties on the Lua side, hence the zero counts.
			Utils.BeginObjectRegister(typeof(SLGGame.RefData.EnumFunctionOpen), L, translator, 0, 0, 0, 0, -1);
			
			Utils.EndObjectRegister(typeof(SLGGame.RefData.EnumFunctionOpen), L, translator, null, null, null, null, null);

            // 6 matches the five constants plus __CastFrom that are stored in the class table
            // below.
            Utils.BeginClassRegister(typeof(SLGGame.RefData.EnumFunctionOpen), L, null, 6, 0, 0);
			// The -4 index reaches the class table created by BeginClassRegister.
			Utils.RegisterObject(L, translator, -4, "None", SLGGame.RefData.EnumFunctionOpen.None);
			Utils.RegisterObject(L, translator, -4, "castleLevel", SLGGame.RefData.EnumFunctionOpen.castleLevel);
			Utils.RegisterObject(L, translator, -4, "playerLevel", SLGGame.RefData.EnumFunctionOpen.playerLevel);
			Utils.RegisterObject(L, translator, -4, "building", SLGGame.RefData.EnumFunctionOpen.building);
			Utils.RegisterObject(L, translator, -4, "guildCondition", SLGGame.RefData.EnumFunctionOpen.guildCondition);
			Utils.RegisterFunc(L, -4, "__CastFrom", __CastFrom);
			
			
            // All constants and __CastFrom must be registered before this call closes the class.
            Utils.EndClassRegister(typeof(SLGGame.RefData.EnumFunctionOpen), L, translator);
        }

		
		
		
		
		
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int __CastFrom(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			LuaTypes lua_type = LuaDLL.Lua.lua_type(L, 1);
            
            if (lua_type == LuaTypes.LUA_TNUMBER)
            {
                // A number is cast through sbyte without checking that a member has that value, so
                // an unlisted number such as 9 still yields an enum value of 9.
                translator.PushSLGGameRefDataEnumFunctionOpen(L, (SLGGame.RefData.EnumFunctionOpen)(sbyte)LuaDLL.Lua.xlua_tointeger(L, 1));
            }
            else if (lua_type == LuaTypes.LUA_TSTRING)
            {
                
				// A string argument is compared against each member name in order until one
				// matches.
				if(LuaDLL.Lua.xlua_is_eq_str(L, 1, "None"))
				{
					translator.PushSLGGameRefDataEnumFunctionOpen(L, SLGGame.RefData.EnumFunctionOpen.None);
				}
				else if(LuaDLL.Lua.xlua_is_eq_str(L, 1, "castleLevel"))
				{
					translator.PushSLGGameRefDataEnumFunctionOpen(L, SLGGame.RefData.EnumFunctionOpen.castleLevel);
				}
				else if(LuaDLL.Lua.xlua_is_eq_str(L, 1, "playerLevel"))
				{
					translator.PushSLGGameRefDataEnumFunctionOpen(L, SLGGame.RefData.EnumFunctionOpen.playerLevel);
				}
				else if(LuaDLL.Lua.xlua_is_eq_str(L, 1, "building"))
				{
					translator.PushSLGGameRefDataEnumFunctionOpen(L, SLGGame.RefData.EnumFunctionOpen.building);
				}
				else if(LuaDLL.Lua.xlua_is_eq_str(L, 1, "guildCondition"))
				{
					translator.PushSLGGameRefDataEnumFunctionOpen(L, SLGGame.RefData.EnumFunctionOpen.guildCondition);
				}
				else
				{
					// No name matched, and luaL_error raises a Lua error instead of returning.
					return LuaDLL.Lua.luaL_error(L, "invalid string for SLGGame.RefData.EnumFunctionOpen!");
				}
            }
			else
			{
				// Reached for nil, tables, booleans, userdata or a missing argument.
				return LuaDLL.Lua.luaL_error(L, "invalid lua type for SLGGame.RefData.EnumFunctionOpen! Expect number or string, got + " + lua_type);
			}

            
            // The pushed enum value is the single return value.
            return 1;
        }
    }
}
