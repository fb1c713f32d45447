/*
 * Makes the C# enum EWCGOperationGridType visible to Lua as a class table holding NORMAL, HERO and
 * a __CastFrom converter. The converter accepts a number or one of those two names.
 */
using LuaAPI = XLua.LuaDLL.Lua;
using RealStatePtr = System.IntPtr;
using LuaCSFunction = XLua.LuaDLL.lua_CSFunction;

using XLua;


namespace XLua.CSObjectWrap
{
    using Utils = XLua.Utils;
    public class EWCGOperationGridTypeWrap 
    {
		
		public static void __Register(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			Utils.BeginObjectRegister(typeof(EWCGOperationGridType), L, translator, 0, 0, 0, 0, -1);
			Utils.EndObjectRegister(typeof(EWCGOperationGridType), L, translator, null, null, null, null, null);

            // The 3 is the two constants plus __CastFrom.
            Utils.BeginClassRegister(typeof(EWCGOperationGridType), L, null, 3, 0, 0);
			Utils.RegisterObject(L, translator, -4, "NORMAL", EWCGOperationGridType.NORMAL);
			Utils.RegisterObject(L, translator, -4, "HERO", EWCGOperationGridType.HERO);
            Utils.RegisterFunc(L, -4, "__CastFrom", __CastFrom);
            Utils.EndClassRegister(typeof(EWCGOperationGridType), L, translator);
        }
		
		
        
        
		[MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int __CastFrom(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
		    LuaTypes lua_type = LuaAPI.lua_type(L, 1);
            if(lua_type == LuaTypes.LUA_TNUMBER)
            {
                // No check limits the number to NORMAL or HERO, so any integer Lua passes produces
                // an enum value.
                translator.PushEWCGOperationGridType(L, (EWCGOperationGridType)LuaAPI.xlua_tointeger(L, 1));
            }
            else if(lua_type == LuaTypes.LUA_TSTRING)
            {
                if(LuaAPI.xlua_is_eq_str(L, 1, "NORMAL"))
                {
                    translator.PushEWCGOperationGridType(L, EWCGOperationGridType.NORMAL);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "HERO"))
                {
                    translator.PushEWCGOperationGridType(L, EWCGOperationGridType.HERO);
                }
                else
                {
                    // Any other string, including an empty one or a different case, raises this
                    // Lua error and pushes nothing.
                    return LuaAPI.luaL_error(L, "invalid string for EWCGOperationGridType!");
                }
            }
            else
            {
                return LuaAPI.luaL_error(L, "invalid lua type for EWCGOperationGridType! Expect number or string, got + " + lua_type);
            }
			return 1;
        }
    }
}
