using System;
using XLua;
using LuaAPI = XLua.LuaDLL.Lua;
using RealStatePtr = System.IntPtr;


namespace XLua.CSObjectWrap
{
    public class EWCGSpecialVariableTypeWrap
    {
		
		
        public EWCGSpecialVariableTypeWrap()
		{
		}
		
		
		public static void __Register(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			Utils.BeginObjectRegister(typeof(EWCGSpecialVariableType), L, translator, 0, 0, 0, 0, -1);
			
			Utils.EndObjectRegister(typeof(EWCGSpecialVariableType), L, translator, null, null, null, null, null);
			
			Utils.BeginClassRegister(typeof(EWCGSpecialVariableType), L, null, 4, 0, 0);
			Utils.RegisterObject(L, translator, -4, "NONE", EWCGSpecialVariableType.NONE);
			Utils.RegisterObject(L, translator, -4, "DISTANCE", EWCGSpecialVariableType.DISTANCE);
			Utils.RegisterObject(L, translator, -4, "TIME", EWCGSpecialVariableType.TIME);
            Utils.RegisterFunc(L, -4, "__CastFrom", __CastFrom);
			
			Utils.EndClassRegister(typeof(EWCGSpecialVariableType), L, translator);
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
				translator.PushEWCGSpecialVariableType(L, (EWCGSpecialVariableType)LuaAPI.xlua_tointeger(L, 1));
			}
            else if(lua_type == LuaTypes.LUA_TSTRING)
            {
                if (LuaAPI.xlua_is_eq_str(L, 1, "NONE"))
                {
                    translator.PushEWCGSpecialVariableType(L, EWCGSpecialVariableType.NONE);
                }
                else if (LuaAPI.xlua_is_eq_str(L, 1, "DISTANCE"))
                {
                    translator.PushEWCGSpecialVariableType(L, EWCGSpecialVariableType.DISTANCE);
                }
                else if (LuaAPI.xlua_is_eq_str(L, 1, "TIME"))
                {
                    translator.PushEWCGSpecialVariableType(L, EWCGSpecialVariableType.TIME);
                }
                else
                {
                    return LuaAPI.luaL_error(L, "invalid string for EWCGSpecialVariableType!");
                }
            }
			else
			{
				return LuaAPI.luaL_error(L, "invalid lua type for EWCGSpecialVariableType! Expect number or string, got + " + lua_type);
			}
			
			return 1;
        }
        
		
		
    }
}
