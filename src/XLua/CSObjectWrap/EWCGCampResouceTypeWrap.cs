using System;
using XLua;
using LuaAPI = XLua.LuaDLL.Lua;
using RealStatePtr = System.IntPtr;


namespace XLua.CSObjectWrap
{
    public class EWCGCampResouceTypeWrap
    {
		
		
        public EWCGCampResouceTypeWrap()
		{
		}
		
		
		public static void __Register(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			Utils.BeginObjectRegister(typeof(EWCGCampResouceType), L, translator, 0, 0, 0, 0, -1);
			
			Utils.EndObjectRegister(typeof(EWCGCampResouceType), L, translator, null, null, null, null, null);
			
			Utils.BeginClassRegister(typeof(EWCGCampResouceType), L, null, 2, 0, 0);
			Utils.RegisterObject(L, translator, -4, "SCORE", EWCGCampResouceType.SCORE);
            Utils.RegisterFunc(L, -4, "__CastFrom", __CastFrom);
			
			Utils.EndClassRegister(typeof(EWCGCampResouceType), L, translator);
        }
		
#if (UNITY_WP8 || UNITY_WP_8_1 || UNITY_WSA_8_0 || UNITY_WSA_8_1 || UNITY_WSA_10_0) && !ENABLE_IL2CPP
		[UnityEngine.Scripting.Preserve]
#endif
		[MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int __CastFrom(RealStatePtr L)
        {
			
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			LuaTypes lua_type = LuaAPI.lua_type(L, 1);
			
			if (lua_type == LuaTypes.LUA_TNUMBER)
			{
				translator.PushEWCGCampResouceType(L, (EWCGCampResouceType)LuaAPI.xlua_tointeger(L, 1));
			}
            else if(lua_type == LuaTypes.LUA_TSTRING)
            {
                if (LuaAPI.xlua_is_eq_str(L, 1, "SCORE"))
                {
                    translator.PushEWCGCampResouceType(L, EWCGCampResouceType.SCORE);
                }
                else
                {
                    return LuaAPI.luaL_error(L, "invalid string for EWCGCampResouceType!");
                }
            }
			else
			{
				return LuaAPI.luaL_error(L, "invalid lua type for EWCGCampResouceType! Expect number or string, got + " + lua_type);
			}
			
			return 1;
        }
        
		
		
    }
}
