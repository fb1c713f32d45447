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
    public class XLuaLuaTypesWrap 
    {
		
		
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int __CastFrom(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            LuaTypes lua_type = LuaAPI.lua_type(L, 1);
            if(lua_type == LuaTypes.LUA_TNUMBER)
            {
                translator.PushXLuaLuaTypes(L, (LuaTypes)LuaAPI.xlua_tointeger(L, 1));
            }
            else if(lua_type == LuaTypes.LUA_TSTRING)
            {
                if (LuaAPI.xlua_is_eq_str(L, 1, "LUA_TNONE"))
                {
                    translator.PushXLuaLuaTypes(L, LuaTypes.LUA_TNONE);
                }
                else if (LuaAPI.xlua_is_eq_str(L, 1, "LUA_TNIL"))
                {
                    translator.PushXLuaLuaTypes(L, LuaTypes.LUA_TNIL);
                }
                else if (LuaAPI.xlua_is_eq_str(L, 1, "LUA_TNUMBER"))
                {
                    translator.PushXLuaLuaTypes(L, LuaTypes.LUA_TNUMBER);
                }
                else if (LuaAPI.xlua_is_eq_str(L, 1, "LUA_TSTRING"))
                {
                    translator.PushXLuaLuaTypes(L, LuaTypes.LUA_TSTRING);
                }
                else if (LuaAPI.xlua_is_eq_str(L, 1, "LUA_TBOOLEAN"))
                {
                    translator.PushXLuaLuaTypes(L, LuaTypes.LUA_TBOOLEAN);
                }
                else if (LuaAPI.xlua_is_eq_str(L, 1, "LUA_TTABLE"))
                {
                    translator.PushXLuaLuaTypes(L, LuaTypes.LUA_TTABLE);
                }
                else if (LuaAPI.xlua_is_eq_str(L, 1, "LUA_TFUNCTION"))
                {
                    translator.PushXLuaLuaTypes(L, LuaTypes.LUA_TFUNCTION);
                }
                else if (LuaAPI.xlua_is_eq_str(L, 1, "LUA_TUSERDATA"))
                {
                    translator.PushXLuaLuaTypes(L, LuaTypes.LUA_TUSERDATA);
                }
                else if (LuaAPI.xlua_is_eq_str(L, 1, "LUA_TTHREAD"))
                {
                    translator.PushXLuaLuaTypes(L, LuaTypes.LUA_TTHREAD);
                }
                else if (LuaAPI.xlua_is_eq_str(L, 1, "LUA_TLIGHTUSERDATA"))
                {
                    translator.PushXLuaLuaTypes(L, LuaTypes.LUA_TLIGHTUSERDATA);
                }
                else
                {
                    return LuaAPI.luaL_error(L, "invalid string for XLua.LuaTypes!");
                }
            }
            else
            {
                return LuaAPI.luaL_error(L, "invalid lua type for XLua.LuaTypes! Expect number or string, got + " + lua_type);
            }
            return 1;
        }
        
        public static void __Register(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			System.Type type = typeof(LuaTypes);
			Utils.BeginObjectRegister(type, L, translator, 0, 0, 0, 0);
			
			
			
			
			Utils.EndObjectRegister(type, L, translator, null, null,
			    null, null, null);

		    Utils.BeginClassRegister(type, L, null, 11, 0, 0);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "LUA_TNONE", LuaTypes.LUA_TNONE);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "LUA_TNIL", LuaTypes.LUA_TNIL);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "LUA_TNUMBER", LuaTypes.LUA_TNUMBER);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "LUA_TSTRING", LuaTypes.LUA_TSTRING);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "LUA_TBOOLEAN", LuaTypes.LUA_TBOOLEAN);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "LUA_TTABLE", LuaTypes.LUA_TTABLE);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "LUA_TFUNCTION", LuaTypes.LUA_TFUNCTION);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "LUA_TUSERDATA", LuaTypes.LUA_TUSERDATA);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "LUA_TTHREAD", LuaTypes.LUA_TTHREAD);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "LUA_TLIGHTUSERDATA", LuaTypes.LUA_TLIGHTUSERDATA);
			
			
			Utils.RegisterFunc(L, Utils.CLS_IDX, "__CastFrom", __CastFrom);
			
			Utils.EndClassRegister(type, L, translator);
        }
    }
}
