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
    public class SLGGameRealSimulateTypeWrap 
    {
        
        
        static LuaCSFunction castFromCallback = null;
        
        public SLGGameRealSimulateTypeWrap()
		{}
        
        public static void __Register(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			System.Type enumType = typeof(SLGGame.RealSimulateType);
			Utils.BeginObjectRegister(enumType, L, translator, 0, 0, 0, 0, -1);
			Utils.EndObjectRegister(enumType, L, translator, null, null, null, null, null);

            Utils.BeginClassRegister(typeof(SLGGame.RealSimulateType), L, null, 4, 0, 0);
            
			Utils.RegisterObject(L, translator, -4, "None", SLGGame.RealSimulateType.None);
            
			Utils.RegisterObject(L, translator, -4, "Monster", SLGGame.RealSimulateType.Monster);
            
			Utils.RegisterObject(L, translator, -4, "Resource", SLGGame.RealSimulateType.Resource);
            
			if (castFromCallback == null)
			{
				castFromCallback = new LuaCSFunction(__CastFrom);
			}
			Utils.RegisterFunc(L, -4, "__CastFrom", castFromCallback);
			
			Utils.EndClassRegister(typeof(SLGGame.RealSimulateType), L, translator);
        }
        
		[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int __CastFrom(RealStatePtr L)
		{
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			LuaTypes lua_type = LuaAPI.lua_type(L, 1);
			
			if (lua_type == LuaTypes.LUA_TNUMBER)
			{
				translator.PushSLGGameRealSimulateType(L, (SLGGame.RealSimulateType)LuaAPI.xlua_tointeger(L, 1));
				return 1;
			}
            else if (lua_type == LuaTypes.LUA_TSTRING)
            {
			
			    if(LuaAPI.xlua_is_eq_str(L, 1, "None"))
			    {
				    translator.PushSLGGameRealSimulateType(L, SLGGame.RealSimulateType.None);
			    }
            
			    else if(LuaAPI.xlua_is_eq_str(L, 1, "Monster"))
			    {
				    translator.PushSLGGameRealSimulateType(L, SLGGame.RealSimulateType.Monster);
			    }
            
			    else if(LuaAPI.xlua_is_eq_str(L, 1, "Resource"))
			    {
				    translator.PushSLGGameRealSimulateType(L, SLGGame.RealSimulateType.Resource);
			    }
                else
                {
                    return LuaAPI.luaL_error(L, "invalid string for SLGGame.RealSimulateType!");
                }
				
                return 1;
            }
            else
            {
                return LuaAPI.luaL_error(L, "invalid lua type for SLGGame.RealSimulateType! Expect number or string, got + " + lua_type);
            }
        }
	}
}
