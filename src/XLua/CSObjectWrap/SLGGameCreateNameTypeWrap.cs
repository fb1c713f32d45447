/*
 * Makes the SLGGame.CreateNameType enum usable from Lua through xLua. __Register, run against a
 * given Lua state, fills a class table with the RoleName, GuildName and GuildCode values and a
 * __CastFrom function. Enum values get no instance methods or properties. __CastFrom reads stack
 * slot 1 and either pushes one matching enum value back or raises a Lua error.
 */
using System;
using UnityEngine;
using XLua;
using LuaAPI = XLua.LuaDLL.Lua;
using RealStatePtr = System.IntPtr;
using LuaCSFunction = XLua.LuaDLL.lua_CSFunction;

namespace XLua.CSObjectWrap
{
    public class SLGGameCreateNameTypeWrap 
    {
        
        
        
        public static void __Register(RealStatePtr L)
        {
            // Each Lua state has its own translator, so it is looked up from L on every call
            // instead of being stored.
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            System.Type type = typeof(SLGGame.CreateNameType);
            Utils.BeginObjectRegister(type, L, translator, 0, 0, 0, 0, -1);

			
			
			
			Utils.EndObjectRegister(type, L, translator, null, null, null, null, null);

		    // The count 4 covers the three enum values and the __CastFrom function registered
		    // below.
		    Utils.BeginClassRegister(type, L, null, 4, 0, 0);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "RoleName", SLGGame.CreateNameType.RoleName);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "GuildName", SLGGame.CreateNameType.GuildName);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "GuildCode", SLGGame.CreateNameType.GuildCode);
			
            
            Utils.RegisterFunc(L, Utils.CLS_IDX, "__CastFrom", _m_CastFrom);
            
			
            Utils.EndClassRegister(type, L, translator);
        }

        
        
        /// <summary>
        /// Keeping the delegate in a static field keeps it referenced for as long as native Lua
        /// code may call through it.
        /// </summary>
        static LuaCSFunction _m_CastFrom = new LuaCSFunction(__CastFrom);
		[MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int __CastFrom(RealStatePtr L)
        {
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                LuaTypes lua_type = LuaAPI.lua_type(L, 1);
                // A number is cast straight to the enum, so any integer is accepted whether or not
                // a member has that value, because C# enum casts do not check range.
                if (lua_type == LuaTypes.LUA_TNUMBER)
                {
					translator.PushSLGGameCreateNameType(L, (SLGGame.CreateNameType)LuaAPI.xlua_tointeger(L, 1));
				} 
                else if(lua_type == LuaTypes.LUA_TSTRING)
                {
                    if (LuaAPI.xlua_is_eq_str(L, 1, "RoleName"))
					{
						translator.PushSLGGameCreateNameType(L, SLGGame.CreateNameType.RoleName);
					}
					
					else if (LuaAPI.xlua_is_eq_str(L, 1, "GuildName"))
					{
						translator.PushSLGGameCreateNameType(L, SLGGame.CreateNameType.GuildName);
					}
					
					else if (LuaAPI.xlua_is_eq_str(L, 1, "GuildCode"))
					{
						translator.PushSLGGameCreateNameType(L, SLGGame.CreateNameType.GuildCode);
					}
					
					else
                    {
						return LuaAPI.luaL_error(L, "invalid string for SLGGame.CreateNameType!");
					}
					
				}
                else
                {
					return LuaAPI.luaL_error(L, "invalid lua type for SLGGame.CreateNameType! Expect number or string, got + " + lua_type);
				}

				return 1;
        }
		
		

    }
}
