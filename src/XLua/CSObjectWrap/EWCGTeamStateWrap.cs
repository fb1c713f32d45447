/*
 * Makes the C# enum EWCGTeamState usable from Lua: PREPARE, FIGHTING, WIN, LOSE and DRAW become
 * class fields, and __CastFrom turns a number or one of those names into an enum value.
 * Registration must happen on the Lua state before scripts read the fields.
 */
using LuaAPI = XLua.LuaDLL.Lua;
using RealStatePtr = System.IntPtr;
using LuaCSFunction = XLua.LuaDLL.lua_CSFunction;

using XLua;


namespace XLua.CSObjectWrap
{
    using Utils = XLua.Utils;
    public class EWCGTeamStateWrap 
    {
		
		public static void __Register(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			Utils.BeginObjectRegister(typeof(EWCGTeamState), L, translator, 0, 0, 0, 0, -1);
			Utils.EndObjectRegister(typeof(EWCGTeamState), L, translator, null, null, null, null, null);

            // The 6 is the five constants plus __CastFrom; it is kept in step with the calls that
            // follow.
            Utils.BeginClassRegister(typeof(EWCGTeamState), L, null, 6, 0, 0);
			Utils.RegisterObject(L, translator, -4, "PREPARE", EWCGTeamState.PREPARE);
			Utils.RegisterObject(L, translator, -4, "FIGHTING", EWCGTeamState.FIGHTING);
			Utils.RegisterObject(L, translator, -4, "WIN", EWCGTeamState.WIN);
			Utils.RegisterObject(L, translator, -4, "LOSE", EWCGTeamState.LOSE);
			Utils.RegisterObject(L, translator, -4, "DRAW", EWCGTeamState.DRAW);
            Utils.RegisterFunc(L, -4, "__CastFrom", __CastFrom);
            Utils.EndClassRegister(typeof(EWCGTeamState), L, translator);
        }
		
		
        
        
		[MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int __CastFrom(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
		    LuaTypes lua_type = LuaAPI.lua_type(L, 1);
            if(lua_type == LuaTypes.LUA_TNUMBER)
            {
                // The cast does not check the range, so the numeric path cannot fail for any
                // integer Lua passes.
                translator.PushEWCGTeamState(L, (EWCGTeamState)LuaAPI.xlua_tointeger(L, 1));
            }
            else if(lua_type == LuaTypes.LUA_TSTRING)
            {
                // Each name is compared in turn, and the first full match pushes its constant.
                if(LuaAPI.xlua_is_eq_str(L, 1, "PREPARE"))
                {
                    translator.PushEWCGTeamState(L, EWCGTeamState.PREPARE);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "FIGHTING"))
                {
                    translator.PushEWCGTeamState(L, EWCGTeamState.FIGHTING);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "WIN"))
                {
                    translator.PushEWCGTeamState(L, EWCGTeamState.WIN);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "LOSE"))
                {
                    translator.PushEWCGTeamState(L, EWCGTeamState.LOSE);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "DRAW"))
                {
                    translator.PushEWCGTeamState(L, EWCGTeamState.DRAW);
                }
                else
                {
                    return LuaAPI.luaL_error(L, "invalid string for EWCGTeamState!");
                }
            }
            else
            {
                // A table, boolean or nil argument raises this error, with the Lua type appended
                // to the message.
                return LuaAPI.luaL_error(L, "invalid lua type for EWCGTeamState! Expect number or string, got + " + lua_type);
            }
			return 1;
        }
    }
}
