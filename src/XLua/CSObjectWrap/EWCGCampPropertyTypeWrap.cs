using System;
using XLua;
using LuaAPI = XLua.LuaDLL.Lua;
using RealStatePtr = System.IntPtr;


namespace XLua.CSObjectWrap
{
    public class EWCGCampPropertyTypeWrap
    {
		
		
        public EWCGCampPropertyTypeWrap()
		{
		}
		
		
		public static void __Register(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			Utils.BeginObjectRegister(typeof(EWCGCampPropertyType), L, translator, 0, 0, 0, 0, -1);
			
			Utils.EndObjectRegister(typeof(EWCGCampPropertyType), L, translator, null, null, null, null, null);
			
			Utils.BeginClassRegister(typeof(EWCGCampPropertyType), L, null, 4, 0, 0);
			Utils.RegisterObject(L, translator, -4, "NONE", EWCGCampPropertyType.NONE);
			Utils.RegisterObject(L, translator, -4, "BE_DEFEAT_TOWER_NUM", EWCGCampPropertyType.BE_DEFEAT_TOWER_NUM);
			Utils.RegisterObject(L, translator, -4, "BE_DEFEAT_BASE_NUM", EWCGCampPropertyType.BE_DEFEAT_BASE_NUM);
            Utils.RegisterFunc(L, -4, "__CastFrom", __CastFrom);
			
			Utils.EndClassRegister(typeof(EWCGCampPropertyType), L, translator);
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
				translator.PushEWCGCampPropertyType(L, (EWCGCampPropertyType)LuaAPI.xlua_tointeger(L, 1));
			}
            else if(lua_type == LuaTypes.LUA_TSTRING)
            {
                if (LuaAPI.xlua_is_eq_str(L, 1, "NONE"))
                {
                    translator.PushEWCGCampPropertyType(L, EWCGCampPropertyType.NONE);
                }
                else if (LuaAPI.xlua_is_eq_str(L, 1, "BE_DEFEAT_TOWER_NUM"))
                {
                    translator.PushEWCGCampPropertyType(L, EWCGCampPropertyType.BE_DEFEAT_TOWER_NUM);
                }
                else if (LuaAPI.xlua_is_eq_str(L, 1, "BE_DEFEAT_BASE_NUM"))
                {
                    translator.PushEWCGCampPropertyType(L, EWCGCampPropertyType.BE_DEFEAT_BASE_NUM);
                }
                else
                {
                    return LuaAPI.luaL_error(L, "invalid string for EWCGCampPropertyType!");
                }
            }
			else
			{
				return LuaAPI.luaL_error(L, "invalid lua type for EWCGCampPropertyType! Expect number or string, got + " + lua_type);
			}
			
			return 1;
        }
        
		
		
    }
}
