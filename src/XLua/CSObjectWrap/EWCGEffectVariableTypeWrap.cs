using System;
using XLua;
using LuaAPI = XLua.LuaDLL.Lua;
using RealStatePtr = System.IntPtr;


namespace XLua.CSObjectWrap
{
    public class EWCGEffectVariableTypeWrap
    {
		
		
        public EWCGEffectVariableTypeWrap()
		{
		}
		
		
		public static void __Register(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			Utils.BeginObjectRegister(typeof(EWCGEffectVariableType), L, translator, 0, 0, 0, 0, -1);
			
			Utils.EndObjectRegister(typeof(EWCGEffectVariableType), L, translator, null, null, null, null, null);
			
			Utils.BeginClassRegister(typeof(EWCGEffectVariableType), L, null, 5, 0, 0);
			Utils.RegisterObject(L, translator, -4, "NONE", EWCGEffectVariableType.NONE);
			Utils.RegisterObject(L, translator, -4, "DMG", EWCGEffectVariableType.DMG);
			Utils.RegisterObject(L, translator, -4, "HEAL", EWCGEffectVariableType.HEAL);
			Utils.RegisterObject(L, translator, -4, "TAR_COUNT", EWCGEffectVariableType.TAR_COUNT);
            Utils.RegisterFunc(L, -4, "__CastFrom", __CastFrom);
			
			Utils.EndClassRegister(typeof(EWCGEffectVariableType), L, translator);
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
				translator.PushEWCGEffectVariableType(L, (EWCGEffectVariableType)LuaAPI.xlua_tointeger(L, 1));
			}
            else if(lua_type == LuaTypes.LUA_TSTRING)
            {
                if (LuaAPI.xlua_is_eq_str(L, 1, "NONE"))
                {
                    translator.PushEWCGEffectVariableType(L, EWCGEffectVariableType.NONE);
                }
                else if (LuaAPI.xlua_is_eq_str(L, 1, "DMG"))
                {
                    translator.PushEWCGEffectVariableType(L, EWCGEffectVariableType.DMG);
                }
                else if (LuaAPI.xlua_is_eq_str(L, 1, "HEAL"))
                {
                    translator.PushEWCGEffectVariableType(L, EWCGEffectVariableType.HEAL);
                }
                else if (LuaAPI.xlua_is_eq_str(L, 1, "TAR_COUNT"))
                {
                    translator.PushEWCGEffectVariableType(L, EWCGEffectVariableType.TAR_COUNT);
                }
                else
                {
                    return LuaAPI.luaL_error(L, "invalid string for EWCGEffectVariableType!");
                }
            }
			else
			{
				return LuaAPI.luaL_error(L, "invalid lua type for EWCGEffectVariableType! Expect number or string, got + " + lua_type);
			}
			
			return 1;
        }
        
		
		
    }
}
