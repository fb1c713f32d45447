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
    public class XLuaLuaGCOptionsWrap 
    {
		
		
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int __CastFrom(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            LuaTypes lua_type = LuaAPI.lua_type(L, 1);
            if(lua_type == LuaTypes.LUA_TNUMBER)
            {
                translator.PushXLuaLuaGCOptions(L, (LuaGCOptions)LuaAPI.xlua_tointeger(L, 1));
            }
            else if(lua_type == LuaTypes.LUA_TSTRING)
            {
                if (LuaAPI.xlua_is_eq_str(L, 1, "LUA_GCSTOP"))
                {
                    translator.PushXLuaLuaGCOptions(L, LuaGCOptions.LUA_GCSTOP);
                }
                else if (LuaAPI.xlua_is_eq_str(L, 1, "LUA_GCRESTART"))
                {
                    translator.PushXLuaLuaGCOptions(L, LuaGCOptions.LUA_GCRESTART);
                }
                else if (LuaAPI.xlua_is_eq_str(L, 1, "LUA_GCCOLLECT"))
                {
                    translator.PushXLuaLuaGCOptions(L, LuaGCOptions.LUA_GCCOLLECT);
                }
                else if (LuaAPI.xlua_is_eq_str(L, 1, "LUA_GCCOUNT"))
                {
                    translator.PushXLuaLuaGCOptions(L, LuaGCOptions.LUA_GCCOUNT);
                }
                else if (LuaAPI.xlua_is_eq_str(L, 1, "LUA_GCCOUNTB"))
                {
                    translator.PushXLuaLuaGCOptions(L, LuaGCOptions.LUA_GCCOUNTB);
                }
                else if (LuaAPI.xlua_is_eq_str(L, 1, "LUA_GCSTEP"))
                {
                    translator.PushXLuaLuaGCOptions(L, LuaGCOptions.LUA_GCSTEP);
                }
                else if (LuaAPI.xlua_is_eq_str(L, 1, "LUA_GCSETPAUSE"))
                {
                    translator.PushXLuaLuaGCOptions(L, LuaGCOptions.LUA_GCSETPAUSE);
                }
                else if (LuaAPI.xlua_is_eq_str(L, 1, "LUA_GCSETSTEPMUL"))
                {
                    translator.PushXLuaLuaGCOptions(L, LuaGCOptions.LUA_GCSETSTEPMUL);
                }
                else
                {
                    return LuaAPI.luaL_error(L, "invalid string for XLua.LuaGCOptions!");
                }
            }
            else
            {
                return LuaAPI.luaL_error(L, "invalid lua type for XLua.LuaGCOptions! Expect number or string, got + " + lua_type);
            }
            return 1;
        }
        
        public static void __Register(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			System.Type type = typeof(LuaGCOptions);
			Utils.BeginObjectRegister(type, L, translator, 0, 0, 0, 0);
			
			
			
			
			Utils.EndObjectRegister(type, L, translator, null, null,
			    null, null, null);

		    Utils.BeginClassRegister(type, L, null, 9, 0, 0);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "LUA_GCSTOP", LuaGCOptions.LUA_GCSTOP);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "LUA_GCRESTART", LuaGCOptions.LUA_GCRESTART);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "LUA_GCCOLLECT", LuaGCOptions.LUA_GCCOLLECT);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "LUA_GCCOUNT", LuaGCOptions.LUA_GCCOUNT);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "LUA_GCCOUNTB", LuaGCOptions.LUA_GCCOUNTB);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "LUA_GCSTEP", LuaGCOptions.LUA_GCSTEP);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "LUA_GCSETPAUSE", LuaGCOptions.LUA_GCSETPAUSE);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "LUA_GCSETSTEPMUL", LuaGCOptions.LUA_GCSETSTEPMUL);
			
			
			Utils.RegisterFunc(L, Utils.CLS_IDX, "__CastFrom", __CastFrom);
			
			Utils.EndClassRegister(type, L, translator);
        }
    }
}
