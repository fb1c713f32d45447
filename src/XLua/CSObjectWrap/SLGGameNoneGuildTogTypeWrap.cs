/*
 * Makes the SLGGame.NoneGuildTogType enum usable from Lua through xLua. __Register places
 * CreateGuild, JoinGuild, Application and Invitation, plus a __CastFrom function, in the class
 * table of state L. __CastFrom converts a Lua number by direct cast, or a string by comparing it
 * with the four names in order. It then pushes one enum value or raises a Lua error.
 */
using System;
using UnityEngine;
using XLua;
using LuaAPI = XLua.LuaDLL.Lua;
using RealStatePtr = System.IntPtr;
using LuaCSFunction = XLua.LuaDLL.lua_CSFunction;

namespace XLua.CSObjectWrap
{
    public class SLGGameNoneGuildTogTypeWrap 
    {
        
        
        
        public static void __Register(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            System.Type type = typeof(SLGGame.NoneGuildTogType);
            // The object part gets no methods, getters or setters, because an enum value has none.
            Utils.BeginObjectRegister(type, L, translator, 0, 0, 0, 0, -1);

			
			
			
			Utils.EndObjectRegister(type, L, translator, null, null, null, null, null);

		    // The count 5 is the four values below plus __CastFrom.
		    Utils.BeginClassRegister(type, L, null, 5, 0, 0);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "CreateGuild", SLGGame.NoneGuildTogType.CreateGuild);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "JoinGuild", SLGGame.NoneGuildTogType.JoinGuild);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Application", SLGGame.NoneGuildTogType.Application);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Invitation", SLGGame.NoneGuildTogType.Invitation);
			
            
            Utils.RegisterFunc(L, Utils.CLS_IDX, "__CastFrom", _m_CastFrom);
            
			
            Utils.EndClassRegister(type, L, translator);
        }

        
        
        static LuaCSFunction _m_CastFrom = new LuaCSFunction(__CastFrom);
		/// <summary>
		/// Needed so native code can call this static method on ahead-of-time compiled platforms
		/// such as IL2CPP.
		/// </summary>
		[MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int __CastFrom(RealStatePtr L)
        {
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                LuaTypes lua_type = LuaAPI.lua_type(L, 1);
                if (lua_type == LuaTypes.LUA_TNUMBER)
                {
					// The integer is cast as is, and C# does not range-check enum casts, so a
					// value with no named member passes through.
					translator.PushSLGGameNoneGuildTogType(L, (SLGGame.NoneGuildTogType)LuaAPI.xlua_tointeger(L, 1));
				} 
                else if(lua_type == LuaTypes.LUA_TSTRING)
                {
                    if (LuaAPI.xlua_is_eq_str(L, 1, "CreateGuild"))
					{
						translator.PushSLGGameNoneGuildTogType(L, SLGGame.NoneGuildTogType.CreateGuild);
					}
					
					else if (LuaAPI.xlua_is_eq_str(L, 1, "JoinGuild"))
					{
						translator.PushSLGGameNoneGuildTogType(L, SLGGame.NoneGuildTogType.JoinGuild);
					}
					
					else if (LuaAPI.xlua_is_eq_str(L, 1, "Application"))
					{
						translator.PushSLGGameNoneGuildTogType(L, SLGGame.NoneGuildTogType.Application);
					}
					
					else if (LuaAPI.xlua_is_eq_str(L, 1, "Invitation"))
					{
						translator.PushSLGGameNoneGuildTogType(L, SLGGame.NoneGuildTogType.Invitation);
					}
					
					else
                    {
						return LuaAPI.luaL_error(L, "invalid string for SLGGame.NoneGuildTogType!");
					}
					
				}
                else
                {
					// Any argument that is neither a number nor a string, nil included, raises a
					// Lua error that names its type.
					return LuaAPI.luaL_error(L, "invalid lua type for SLGGame.NoneGuildTogType! Expect number or string, got + " + lua_type);
				}

				return 1;
        }
		
		

    }
}
