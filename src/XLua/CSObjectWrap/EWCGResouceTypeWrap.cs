using System;
using XLua;
using LuaAPI = XLua.LuaDLL.Lua;
using RealStatePtr = System.IntPtr;


namespace XLua.CSObjectWrap
{
    public class EWCGResouceTypeWrap
    {
		
		
        public EWCGResouceTypeWrap()
		{
		}
		
		
		public static void __Register(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			Utils.BeginObjectRegister(typeof(EWCGResouceType), L, translator, 0, 0, 0, 0, -1);
			
			Utils.EndObjectRegister(typeof(EWCGResouceType), L, translator, null, null, null, null, null);
			
			Utils.BeginClassRegister(typeof(EWCGResouceType), L, null, 5, 0, 0);
			Utils.RegisterObject(L, translator, -4, "GOLD", EWCGResouceType.GOLD);
			Utils.RegisterObject(L, translator, -4, "SCORE", EWCGResouceType.SCORE);
			Utils.RegisterObject(L, translator, -4, "SOUL", EWCGResouceType.SOUL);
			Utils.RegisterObject(L, translator, -4, "ROUGH", EWCGResouceType.ROUGH);
            Utils.RegisterFunc(L, -4, "__CastFrom", __CastFrom);
			
			Utils.EndClassRegister(typeof(EWCGResouceType), L, translator);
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
				translator.PushEWCGResouceType(L, (EWCGResouceType)LuaAPI.xlua_tointeger(L, 1));
			}
            else if(lua_type == LuaTypes.LUA_TSTRING)
            {
                if (LuaAPI.xlua_is_eq_str(L, 1, "GOLD"))
                {
                    translator.PushEWCGResouceType(L, EWCGResouceType.GOLD);
                }
                else if (LuaAPI.xlua_is_eq_str(L, 1, "SCORE"))
                {
                    translator.PushEWCGResouceType(L, EWCGResouceType.SCORE);
                }
                else if (LuaAPI.xlua_is_eq_str(L, 1, "SOUL"))
                {
                    translator.PushEWCGResouceType(L, EWCGResouceType.SOUL);
                }
                else if (LuaAPI.xlua_is_eq_str(L, 1, "ROUGH"))
                {
                    translator.PushEWCGResouceType(L, EWCGResouceType.ROUGH);
                }
                else
                {
                    return LuaAPI.luaL_error(L, "invalid string for EWCGResouceType!");
                }
            }
			else
			{
				return LuaAPI.luaL_error(L, "invalid lua type for EWCGResouceType! Expect number or string, got + " + lua_type);
			}
			
			return 1;
        }
        
		
		
    }
}
