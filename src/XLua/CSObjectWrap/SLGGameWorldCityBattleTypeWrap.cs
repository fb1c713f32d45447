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
    public class SLGGameWorldCityBattleTypeWrap 
    {
        
        
        static LuaCSFunction castFromCallback = null;
        
        public SLGGameWorldCityBattleTypeWrap()
		{}
        
        public static void __Register(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			System.Type enumType = typeof(SLGGame.WorldCityBattleType);
			Utils.BeginObjectRegister(enumType, L, translator, 0, 0, 0, 0, -1);
			Utils.EndObjectRegister(enumType, L, translator, null, null, null, null, null);

            Utils.BeginClassRegister(typeof(SLGGame.WorldCityBattleType), L, null, 4, 0, 0);
            
			Utils.RegisterObject(L, translator, -4, "None", SLGGame.WorldCityBattleType.None);
            
			Utils.RegisterObject(L, translator, -4, "Fight", SLGGame.WorldCityBattleType.Fight);
            
			Utils.RegisterObject(L, translator, -4, "Truce", SLGGame.WorldCityBattleType.Truce);
            
			if (castFromCallback == null)
			{
				castFromCallback = new LuaCSFunction(__CastFrom);
			}
			Utils.RegisterFunc(L, -4, "__CastFrom", castFromCallback);
			
			Utils.EndClassRegister(typeof(SLGGame.WorldCityBattleType), L, translator);
        }
        
		[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int __CastFrom(RealStatePtr L)
		{
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			LuaTypes lua_type = LuaAPI.lua_type(L, 1);
			
			if (lua_type == LuaTypes.LUA_TNUMBER)
			{
				translator.PushSLGGameWorldCityBattleType(L, (SLGGame.WorldCityBattleType)LuaAPI.xlua_tointeger(L, 1));
				return 1;
			}
            else if (lua_type == LuaTypes.LUA_TSTRING)
            {
			
			    if(LuaAPI.xlua_is_eq_str(L, 1, "None"))
			    {
				    translator.PushSLGGameWorldCityBattleType(L, SLGGame.WorldCityBattleType.None);
			    }
            
			    else if(LuaAPI.xlua_is_eq_str(L, 1, "Fight"))
			    {
				    translator.PushSLGGameWorldCityBattleType(L, SLGGame.WorldCityBattleType.Fight);
			    }
            
			    else if(LuaAPI.xlua_is_eq_str(L, 1, "Truce"))
			    {
				    translator.PushSLGGameWorldCityBattleType(L, SLGGame.WorldCityBattleType.Truce);
			    }
                else
                {
                    return LuaAPI.luaL_error(L, "invalid string for SLGGame.WorldCityBattleType!");
                }
				
                return 1;
            }
            else
            {
                return LuaAPI.luaL_error(L, "invalid lua type for SLGGame.WorldCityBattleType! Expect number or string, got + " + lua_type);
            }
        }
	}
}
