using System;
using XLua;
using LuaAPI = XLua.LuaDLL.Lua;
using RealStatePtr = System.IntPtr;


namespace XLua.CSObjectWrap
{
    public class EWCGAttackTypeWrap
    {
		
		
        public EWCGAttackTypeWrap()
		{
		}
		
		
		public static void __Register(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			Utils.BeginObjectRegister(typeof(EWCGAttackType), L, translator, 0, 0, 0, 0, -1);
			
			Utils.EndObjectRegister(typeof(EWCGAttackType), L, translator, null, null, null, null, null);
			
			Utils.BeginClassRegister(typeof(EWCGAttackType), L, null, 7, 0, 0);
			Utils.RegisterObject(L, translator, -4, "NONE", EWCGAttackType.NONE);
			Utils.RegisterObject(L, translator, -4, "NORMAL", EWCGAttackType.NORMAL);
			Utils.RegisterObject(L, translator, -4, "STRIKE", EWCGAttackType.STRIKE);
			Utils.RegisterObject(L, translator, -4, "MAGIC", EWCGAttackType.MAGIC);
			Utils.RegisterObject(L, translator, -4, "SIEGE", EWCGAttackType.SIEGE);
			Utils.RegisterObject(L, translator, -4, "HERO", EWCGAttackType.HERO);
            Utils.RegisterFunc(L, -4, "__CastFrom", __CastFrom);
			
			Utils.EndClassRegister(typeof(EWCGAttackType), L, translator);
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
				translator.PushEWCGAttackType(L, (EWCGAttackType)LuaAPI.xlua_tointeger(L, 1));
			}
            else if(lua_type == LuaTypes.LUA_TSTRING)
            {
                if (LuaAPI.xlua_is_eq_str(L, 1, "NONE"))
                {
                    translator.PushEWCGAttackType(L, EWCGAttackType.NONE);
                }
                else if (LuaAPI.xlua_is_eq_str(L, 1, "NORMAL"))
                {
                    translator.PushEWCGAttackType(L, EWCGAttackType.NORMAL);
                }
                else if (LuaAPI.xlua_is_eq_str(L, 1, "STRIKE"))
                {
                    translator.PushEWCGAttackType(L, EWCGAttackType.STRIKE);
                }
                else if (LuaAPI.xlua_is_eq_str(L, 1, "MAGIC"))
                {
                    translator.PushEWCGAttackType(L, EWCGAttackType.MAGIC);
                }
                else if (LuaAPI.xlua_is_eq_str(L, 1, "SIEGE"))
                {
                    translator.PushEWCGAttackType(L, EWCGAttackType.SIEGE);
                }
                else if (LuaAPI.xlua_is_eq_str(L, 1, "HERO"))
                {
                    translator.PushEWCGAttackType(L, EWCGAttackType.HERO);
                }
                else
                {
                    return LuaAPI.luaL_error(L, "invalid string for EWCGAttackType!");
                }
            }
			else
			{
				return LuaAPI.luaL_error(L, "invalid lua type for EWCGAttackType! Expect number or string, got + " + lua_type);
			}
			
			return 1;
        }
        
		
		
    }
}
