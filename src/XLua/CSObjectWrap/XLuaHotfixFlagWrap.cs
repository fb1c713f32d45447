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
    public class XLuaHotfixFlagWrap 
    {
		
		
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int __CastFrom(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            LuaTypes lua_type = LuaAPI.lua_type(L, 1);
            if(lua_type == LuaTypes.LUA_TNUMBER)
            {
                translator.PushXLuaHotfixFlag(L, (HotfixFlag)LuaAPI.xlua_tointeger(L, 1));
            }
            else if(lua_type == LuaTypes.LUA_TSTRING)
            {
                if (LuaAPI.xlua_is_eq_str(L, 1, "Stateless"))
                {
                    translator.PushXLuaHotfixFlag(L, HotfixFlag.Stateless);
                }
                else if (LuaAPI.xlua_is_eq_str(L, 1, "ValueTypeBoxing"))
                {
                    translator.PushXLuaHotfixFlag(L, HotfixFlag.ValueTypeBoxing);
                }
                else if (LuaAPI.xlua_is_eq_str(L, 1, "IgnoreProperty"))
                {
                    translator.PushXLuaHotfixFlag(L, HotfixFlag.IgnoreProperty);
                }
                else if (LuaAPI.xlua_is_eq_str(L, 1, "IgnoreNotPublic"))
                {
                    translator.PushXLuaHotfixFlag(L, HotfixFlag.IgnoreNotPublic);
                }
                else if (LuaAPI.xlua_is_eq_str(L, 1, "Inline"))
                {
                    translator.PushXLuaHotfixFlag(L, HotfixFlag.Inline);
                }
                else if (LuaAPI.xlua_is_eq_str(L, 1, "IntKey"))
                {
                    translator.PushXLuaHotfixFlag(L, HotfixFlag.IntKey);
                }
                else
                {
                    return LuaAPI.luaL_error(L, "invalid string for XLua.HotfixFlag!");
                }
            }
            else
            {
                return LuaAPI.luaL_error(L, "invalid lua type for XLua.HotfixFlag! Expect number or string, got + " + lua_type);
            }
            return 1;
        }
        
        public static void __Register(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			System.Type type = typeof(HotfixFlag);
			Utils.BeginObjectRegister(type, L, translator, 0, 0, 0, 0);
			
			
			
			
			Utils.EndObjectRegister(type, L, translator, null, null,
			    null, null, null);

		    Utils.BeginClassRegister(type, L, null, 8, 0, 0);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Stateless", HotfixFlag.Stateless);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "ValueTypeBoxing", HotfixFlag.ValueTypeBoxing);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "IgnoreProperty", HotfixFlag.IgnoreProperty);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "IgnoreNotPublic", HotfixFlag.IgnoreNotPublic);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Inline", HotfixFlag.Inline);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "IntKey", HotfixFlag.IntKey);
			
			
			Utils.RegisterFunc(L, Utils.CLS_IDX, "__CastFrom", __CastFrom);
			
			Utils.EndClassRegister(type, L, translator);
        }
    }
}
