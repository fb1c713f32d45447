/*
 * Makes SLGGame.ReportAttackType reachable from Lua. __Register adds None, Attack, Defend and Hunt
 * to the class table and registers __CastFrom. __CastFrom accepts an integer or one of those four
 * names and pushes the corresponding enum through the ObjectTranslator for that Lua state.
 */
using System;
using UnityEngine;
using XLua;
using UnityEngine.U2D;
using LuaAPI = XLua.LuaDLL.Lua;
using RealStatePtr = System.IntPtr;

namespace XLua.CSObjectWrap
{
    public class SLGGameReportAttackTypeWrap 
    {
		public SLGGameReportAttackTypeWrap() { }
		
		
		
		public static void __Register(RealStatePtr L)
		{
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            System.Type type = typeof(SLGGame.ReportAttackType);
            // The object-side registration is empty: no methods, getters or setters are declared
            // for enum instances.
            Utils.BeginObjectRegister(type, L, translator, 0, 0, 0, 0, -1);
			Utils.EndObjectRegister(type, L, translator, null, null, null, null, null);
			
            // The 5 equals the four attack types plus __CastFrom.
            Utils.BeginClassRegister(type, L, null, 5, 0, 0);
			Utils.RegisterObject(L, translator, Utils.CLS_GLOBAL_IDX, "None", SLGGame.ReportAttackType.None);
			Utils.RegisterObject(L, translator, Utils.CLS_GLOBAL_IDX, "Attack", SLGGame.ReportAttackType.Attack);
			Utils.RegisterObject(L, translator, Utils.CLS_GLOBAL_IDX, "Defend", SLGGame.ReportAttackType.Defend);
			Utils.RegisterObject(L, translator, Utils.CLS_GLOBAL_IDX, "Hunt", SLGGame.ReportAttackType.Hunt);
            
			
			Utils.RegisterFunc(L, Utils.CLS_GLOBAL_IDX, "__CastFrom", __CastFrom);
            Utils.EndClassRegister(type, L, translator);
		}
		
		
		
		/// <summary>
		/// Required so native Lua can call this method as a callback under ahead-of-time
		/// compilation.
		/// </summary>
		[MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int __CastFrom(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            // Only argument 1 is read; its Lua type decides which branch runs.
            LuaTypes lua_type = LuaAPI.lua_type(L, 1);
			if(lua_type == LuaTypes.LUA_TNUMBER)
			{
				// The number is cast directly, so values outside None, Attack, Defend and Hunt are
				// not rejected.
				translator.PushSLGGameReportAttackType(L, (SLGGame.ReportAttackType)LuaAPI.xlua_tointeger(L, 1));
			}
            else if(lua_type == LuaTypes.LUA_TSTRING)
            {
                // For example "Hunt" is matched by the fourth comparison, after the other three
                // names fail.
                if(LuaAPI.xlua_is_eq_str(L, 1, "None")) 
                {
                    translator.PushSLGGameReportAttackType(L, SLGGame.ReportAttackType.None);
				}
                else if(LuaAPI.xlua_is_eq_str(L, 1, "Attack")) 
                {
                    translator.PushSLGGameReportAttackType(L, SLGGame.ReportAttackType.Attack);
				}
                else if(LuaAPI.xlua_is_eq_str(L, 1, "Defend")) 
                {
                    translator.PushSLGGameReportAttackType(L, SLGGame.ReportAttackType.Defend);
				}
                else if(LuaAPI.xlua_is_eq_str(L, 1, "Hunt")) 
                {
                    translator.PushSLGGameReportAttackType(L, SLGGame.ReportAttackType.Hunt);
				}
                else 
                {
                    // A string that names none of the four types raises this error.
                    return LuaAPI.luaL_error(L, "invalid string for SLGGame.ReportAttackType!");
				}
            }
            else
            {
                // Non-number, non-string arguments end here, with the received LuaTypes value
                // added to the message.
                return LuaAPI.luaL_error(L, "invalid lua type for SLGGame.ReportAttackType! Expect number or string, got + " + lua_type);
            }
            
            // One value, the ReportAttackType, is returned to Lua.
            return 1;
        }
	}
}
