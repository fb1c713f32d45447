/*
 * Makes the C# enum EWCGTeamSurrenderState visible to Lua: NONE, SURRENDER and UNSURRENDER become
 * class fields, and __CastFrom converts numbers or those names into the enum.
 */
using LuaAPI = XLua.LuaDLL.Lua;
using RealStatePtr = System.IntPtr;
using LuaCSFunction = XLua.LuaDLL.lua_CSFunction;

using XLua;


namespace XLua.CSObjectWrap
{
    using Utils = XLua.Utils;
    public class EWCGTeamSurrenderStateWrap 
    {
		
		public static void __Register(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			Utils.BeginObjectRegister(typeof(EWCGTeamSurrenderState), L, translator, 0, 0, 0, 0, -1);
			Utils.EndObjectRegister(typeof(EWCGTeamSurrenderState), L, translator, null, null, null, null, null);

            // The 4 is the three constants plus __CastFrom.
            Utils.BeginClassRegister(typeof(EWCGTeamSurrenderState), L, null, 4, 0, 0);
			Utils.RegisterObject(L, translator, -4, "NONE", EWCGTeamSurrenderState.NONE);
			Utils.RegisterObject(L, translator, -4, "SURRENDER", EWCGTeamSurrenderState.SURRENDER);
			Utils.RegisterObject(L, translator, -4, "UNSURRENDER", EWCGTeamSurrenderState.UNSURRENDER);
            Utils.RegisterFunc(L, -4, "__CastFrom", __CastFrom);
            Utils.EndClassRegister(typeof(EWCGTeamSurrenderState), L, translator);
        }
		
		
        
        
		[MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int __CastFrom(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
		    LuaTypes lua_type = LuaAPI.lua_type(L, 1);
            if(lua_type == LuaTypes.LUA_TNUMBER)
            {
                // Numbers skip all name checks and are cast directly, so unnamed values pass
                // through unchanged.
                translator.PushEWCGTeamSurrenderState(L, (EWCGTeamSurrenderState)LuaAPI.xlua_tointeger(L, 1));
            }
            else if(lua_type == LuaTypes.LUA_TSTRING)
            {
                // The whole string must equal a name, so SURRENDER does not match UNSURRENDER and
                // the two tests cannot collide.
                if(LuaAPI.xlua_is_eq_str(L, 1, "NONE"))
                {
                    translator.PushEWCGTeamSurrenderState(L, EWCGTeamSurrenderState.NONE);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "SURRENDER"))
                {
                    translator.PushEWCGTeamSurrenderState(L, EWCGTeamSurrenderState.SURRENDER);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "UNSURRENDER"))
                {
                    translator.PushEWCGTeamSurrenderState(L, EWCGTeamSurrenderState.UNSURRENDER);
                }
                else
                {
                    return LuaAPI.luaL_error(L, "invalid string for EWCGTeamSurrenderState!");
                }
            }
            else
            {
                return LuaAPI.luaL_error(L, "invalid lua type for EWCGTeamSurrenderState! Expect number or string, got + " + lua_type);
            }
			// Returning 1 tells Lua that the single pushed enum value is the call's result.
			return 1;
        }
    }
}
