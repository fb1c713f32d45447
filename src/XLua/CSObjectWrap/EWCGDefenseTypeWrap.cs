using System;
using XLua;
using LuaAPI = XLua.LuaDLL.Lua;
using RealStatePtr = System.IntPtr;


namespace XLua.CSObjectWrap
{
    public class EWCGDefenseTypeWrap
    {
		
		
        public EWCGDefenseTypeWrap()
		{
		}
		
		
		public static void __Register(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			Utils.BeginObjectRegister(typeof(EWCGDefenseType), L, translator, 0, 0, 0, 0, -1);
			
			Utils.EndObjectRegister(typeof(EWCGDefenseType), L, translator, null, null, null, null, null);
			
			Utils.BeginClassRegister(typeof(EWCGDefenseType), L, null, 7, 0, 0);
			Utils.RegisterObject(L, translator, -4, "NONE", EWCGDefenseType.NONE);
			Utils.RegisterObject(L, translator, -4, "NO_ARMOR", EWCGDefenseType.NO_ARMOR);
			Utils.RegisterObject(L, translator, -4, "SOFT", EWCGDefenseType.SOFT);
			Utils.RegisterObject(L, translator, -4, "HEAVY", EWCGDefenseType.HEAVY);
			Utils.RegisterObject(L, translator, -4, "WALL", EWCGDefenseType.WALL);
			Utils.RegisterObject(L, translator, -4, "HERO", EWCGDefenseType.HERO);
            Utils.RegisterFunc(L, -4, "__CastFrom", __CastFrom);
			
			Utils.EndClassRegister(typeof(EWCGDefenseType), L, translator);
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
				translator.PushEWCGDefenseType(L, (EWCGDefenseType)LuaAPI.xlua_tointeger(L, 1));
			}
            else if(lua_type == LuaTypes.LUA_TSTRING)
            {
                if (LuaAPI.xlua_is_eq_str(L, 1, "NONE"))
                {
                    translator.PushEWCGDefenseType(L, EWCGDefenseType.NONE);
                }
                else if (LuaAPI.xlua_is_eq_str(L, 1, "NO_ARMOR"))
                {
                    translator.PushEWCGDefenseType(L, EWCGDefenseType.NO_ARMOR);
                }
                else if (LuaAPI.xlua_is_eq_str(L, 1, "SOFT"))
                {
                    translator.PushEWCGDefenseType(L, EWCGDefenseType.SOFT);
                }
                else if (LuaAPI.xlua_is_eq_str(L, 1, "HEAVY"))
                {
                    translator.PushEWCGDefenseType(L, EWCGDefenseType.HEAVY);
                }
                else if (LuaAPI.xlua_is_eq_str(L, 1, "WALL"))
                {
                    translator.PushEWCGDefenseType(L, EWCGDefenseType.WALL);
                }
                else if (LuaAPI.xlua_is_eq_str(L, 1, "HERO"))
                {
                    translator.PushEWCGDefenseType(L, EWCGDefenseType.HERO);
                }
                else
                {
                    return LuaAPI.luaL_error(L, "invalid string for EWCGDefenseType!");
                }
            }
			else
			{
				return LuaAPI.luaL_error(L, "invalid lua type for EWCGDefenseType! Expect number or string, got + " + lua_type);
			}
			
			return 1;
        }
        
		
		
    }
}
