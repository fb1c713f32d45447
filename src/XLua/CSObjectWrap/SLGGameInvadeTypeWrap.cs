#if USE_UNI_LUA
using LuaAPI = UniLua.Lua;
using RealStatePtr = UniLua.ILuaState;
using LuaCSFunction = UniLua.CSharpFunctionDelegate;
#else
using LuaAPI = XLua.LuaDLL.Lua;
using RealStatePtr = System.IntPtr;
using LuaCSFunction = XLua.LuaDLL.lua_CSFunction;
#endif

using XLua;


namespace XLua.CSObjectWrap
{
    using Utils = XLua.Utils;
    public class SLGGameInvadeTypeWrap 
    {
        
        
        static LuaCSFunction castFromCallback = null;
        
        public SLGGameInvadeTypeWrap()
		{}
        
        public static void __Register(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			System.Type enumType = typeof(SLGGame.InvadeType);
			Utils.BeginObjectRegister(enumType, L, translator, 0, 0, 0, 0, -1);
			Utils.EndObjectRegister(enumType, L, translator, null, null, null, null, null);

            Utils.BeginClassRegister(typeof(SLGGame.InvadeType), L, null, 4, 0, 0);
            
			Utils.RegisterObject(L, translator, -4, "None", SLGGame.InvadeType.None);
            
			Utils.RegisterObject(L, translator, -4, "Invade", SLGGame.InvadeType.Invade);
            
			Utils.RegisterObject(L, translator, -4, "SpiedOn", SLGGame.InvadeType.SpiedOn);
            
			if (castFromCallback == null)
			{
				castFromCallback = new LuaCSFunction(__CastFrom);
			}
			Utils.RegisterFunc(L, -4, "__CastFrom", castFromCallback);
			
			Utils.EndClassRegister(typeof(SLGGame.InvadeType), L, translator);
        }
        
		[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int __CastFrom(RealStatePtr L)
		{
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			LuaTypes lua_type = LuaAPI.lua_type(L, 1);
			
			if (lua_type == LuaTypes.LUA_TNUMBER)
			{
				translator.PushSLGGameInvadeType(L, (SLGGame.InvadeType)LuaAPI.xlua_tointeger(L, 1));
				return 1;
			}
            else if (lua_type == LuaTypes.LUA_TSTRING)
            {
			
			    if(LuaAPI.xlua_is_eq_str(L, 1, "None"))
			    {
				    translator.PushSLGGameInvadeType(L, SLGGame.InvadeType.None);
			    }
            
			    else if(LuaAPI.xlua_is_eq_str(L, 1, "Invade"))
			    {
				    translator.PushSLGGameInvadeType(L, SLGGame.InvadeType.Invade);
			    }
            
			    else if(LuaAPI.xlua_is_eq_str(L, 1, "SpiedOn"))
			    {
				    translator.PushSLGGameInvadeType(L, SLGGame.InvadeType.SpiedOn);
			    }
                else
                {
                    return LuaAPI.luaL_error(L, "invalid string for SLGGame.InvadeType!");
                }
				
                return 1;
            }
            else
            {
                return LuaAPI.luaL_error(L, "invalid lua type for SLGGame.InvadeType! Expect number or string, got + " + lua_type);
            }
        }
	}
}
