/*
 * Makes the C# enum EWCGResourceTipType available to Lua: NORMAL, ADD and REDUCE become fields of
 * a class table, and __CastFrom converts a number or one of those names into the enum.
 */
using LuaAPI = XLua.LuaDLL.Lua;
using RealStatePtr = System.IntPtr;
using LuaCSFunction = XLua.LuaDLL.lua_CSFunction;

using XLua;


namespace XLua.CSObjectWrap
{
    using Utils = XLua.Utils;
    public class EWCGResourceTipTypeWrap 
    {
		
		public static void __Register(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			Utils.BeginObjectRegister(typeof(EWCGResourceTipType), L, translator, 0, 0, 0, 0, -1);
			Utils.EndObjectRegister(typeof(EWCGResourceTipType), L, translator, null, null, null, null, null);

            // The 4 is the three constants plus the converter function.
            Utils.BeginClassRegister(typeof(EWCGResourceTipType), L, null, 4, 0, 0);
			Utils.RegisterObject(L, translator, -4, "NORMAL", EWCGResourceTipType.NORMAL);
			Utils.RegisterObject(L, translator, -4, "ADD", EWCGResourceTipType.ADD);
			Utils.RegisterObject(L, translator, -4, "REDUCE", EWCGResourceTipType.REDUCE);
            Utils.RegisterFunc(L, -4, "__CastFrom", __CastFrom);
            Utils.EndClassRegister(typeof(EWCGResourceTipType), L, translator);
        }
		
		
        
        
		[MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int __CastFrom(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
		    LuaTypes lua_type = LuaAPI.lua_type(L, 1);
            if(lua_type == LuaTypes.LUA_TNUMBER)
            {
                // xlua_tointeger reads the Lua number and the cast keeps it as is. For example, 7
                // yields (EWCGResourceTipType)7 even if no name carries that value.
                translator.PushEWCGResourceTipType(L, (EWCGResourceTipType)LuaAPI.xlua_tointeger(L, 1));
            }
            else if(lua_type == LuaTypes.LUA_TSTRING)
            {
                if(LuaAPI.xlua_is_eq_str(L, 1, "NORMAL"))
                {
                    translator.PushEWCGResourceTipType(L, EWCGResourceTipType.NORMAL);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "ADD"))
                {
                    translator.PushEWCGResourceTipType(L, EWCGResourceTipType.ADD);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "REDUCE"))
                {
                    translator.PushEWCGResourceTipType(L, EWCGResourceTipType.REDUCE);
                }
                else
                {
                    // Unknown names raise a Lua error in the calling script instead of returning a
                    // default such as NORMAL.
                    return LuaAPI.luaL_error(L, "invalid string for EWCGResourceTipType!");
                }
            }
            else
            {
                return LuaAPI.luaL_error(L, "invalid lua type for EWCGResourceTipType! Expect number or string, got + " + lua_type);
            }
			// Reached only after exactly one value was pushed.
			return 1;
        }
    }
}
