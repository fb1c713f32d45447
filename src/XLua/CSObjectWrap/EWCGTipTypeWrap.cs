/*
 * Makes the C# enum EWCGTipType available to Lua as a class table holding WARNING, HYPERLINK and a
 * __CastFrom converter that accepts a number or one of those names.
 */
using LuaAPI = XLua.LuaDLL.Lua;
using RealStatePtr = System.IntPtr;
using LuaCSFunction = XLua.LuaDLL.lua_CSFunction;

using XLua;


namespace XLua.CSObjectWrap
{
    using Utils = XLua.Utils;
    public class EWCGTipTypeWrap 
    {
		
		public static void __Register(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			Utils.BeginObjectRegister(typeof(EWCGTipType), L, translator, 0, 0, 0, 0, -1);
			Utils.EndObjectRegister(typeof(EWCGTipType), L, translator, null, null, null, null, null);

            // The 3 is the two constants plus __CastFrom.
            Utils.BeginClassRegister(typeof(EWCGTipType), L, null, 3, 0, 0);
			Utils.RegisterObject(L, translator, -4, "WARNING", EWCGTipType.WARNING);
			Utils.RegisterObject(L, translator, -4, "HYPERLINK", EWCGTipType.HYPERLINK);
            Utils.RegisterFunc(L, -4, "__CastFrom", __CastFrom);
            Utils.EndClassRegister(typeof(EWCGTipType), L, translator);
        }
		
		
        
        
		[MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int __CastFrom(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
		    LuaTypes lua_type = LuaAPI.lua_type(L, 1);
            if(lua_type == LuaTypes.LUA_TNUMBER)
            {
                // Any integer is accepted and cast, whether or not it equals WARNING or HYPERLINK.
                translator.PushEWCGTipType(L, (EWCGTipType)LuaAPI.xlua_tointeger(L, 1));
            }
            else if(lua_type == LuaTypes.LUA_TSTRING)
            {
                if(LuaAPI.xlua_is_eq_str(L, 1, "WARNING"))
                {
                    translator.PushEWCGTipType(L, EWCGTipType.WARNING);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "HYPERLINK"))
                {
                    translator.PushEWCGTipType(L, EWCGTipType.HYPERLINK);
                }
                else
                {
                    // A string other than the two exact names stops the Lua caller with this
                    // error.
                    return LuaAPI.luaL_error(L, "invalid string for EWCGTipType!");
                }
            }
            else
            {
                return LuaAPI.luaL_error(L, "invalid lua type for EWCGTipType! Expect number or string, got + " + lua_type);
            }
			return 1;
        }
    }
}
