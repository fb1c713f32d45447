/*
 * Makes the C# enum EWCGPingState visible to Lua through a class table holding Hight, Mid, Low and
 * __CastFrom. __CastFrom maps a number or one of those names to an enum value on the Lua stack.
 */
using LuaAPI = XLua.LuaDLL.Lua;
using RealStatePtr = System.IntPtr;
using LuaCSFunction = XLua.LuaDLL.lua_CSFunction;

using XLua;


namespace XLua.CSObjectWrap
{
    using Utils = XLua.Utils;
    public class EWCGPingStateWrap 
    {
		
		public static void __Register(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			Utils.BeginObjectRegister(typeof(EWCGPingState), L, translator, 0, 0, 0, 0, -1);
			Utils.EndObjectRegister(typeof(EWCGPingState), L, translator, null, null, null, null, null);

            // The 4 is the three constants plus __CastFrom.
            Utils.BeginClassRegister(typeof(EWCGPingState), L, null, 4, 0, 0);
			Utils.RegisterObject(L, translator, -4, "Hight", EWCGPingState.Hight);
			Utils.RegisterObject(L, translator, -4, "Mid", EWCGPingState.Mid);
			Utils.RegisterObject(L, translator, -4, "Low", EWCGPingState.Low);
            Utils.RegisterFunc(L, -4, "__CastFrom", __CastFrom);
            Utils.EndClassRegister(typeof(EWCGPingState), L, translator);
        }
		
		
        
        
		[MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int __CastFrom(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
		    LuaTypes lua_type = LuaAPI.lua_type(L, 1);
            if(lua_type == LuaTypes.LUA_TNUMBER)
            {
                translator.PushEWCGPingState(L, (EWCGPingState)LuaAPI.xlua_tointeger(L, 1));
            }
            else if(lua_type == LuaTypes.LUA_TSTRING)
            {
                // Matching is exact, so Lua must pass Hight as spelled here; High or hight reaches
                // the error branch.
                if(LuaAPI.xlua_is_eq_str(L, 1, "Hight"))
                {
                    translator.PushEWCGPingState(L, EWCGPingState.Hight);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "Mid"))
                {
                    translator.PushEWCGPingState(L, EWCGPingState.Mid);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "Low"))
                {
                    translator.PushEWCGPingState(L, EWCGPingState.Low);
                }
                else
                {
                    return LuaAPI.luaL_error(L, "invalid string for EWCGPingState!");
                }
            }
            else
            {
                // Arguments that are neither numbers nor strings, such as nil from a missing
                // argument, end here with a Lua error.
                return LuaAPI.luaL_error(L, "invalid lua type for EWCGPingState! Expect number or string, got + " + lua_type);
            }
			return 1;
        }
    }
}
