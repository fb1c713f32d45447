/*
 * Makes the C# enum EWCGHeroState available to Lua: its six named constants sit in a class table,
 * and __CastFrom converts a number or a name into an enum value. __Register must run on a Lua
 * state before that state uses these names.
 */
using LuaAPI = XLua.LuaDLL.Lua;
using RealStatePtr = System.IntPtr;
using LuaCSFunction = XLua.LuaDLL.lua_CSFunction;

using XLua;


namespace XLua.CSObjectWrap
{
    using Utils = XLua.Utils;
    public class EWCGHeroStateWrap 
    {
		
		public static void __Register(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			// Zero counts here and null handlers below leave values of this enum with no instance
			// methods, getters or setters in Lua.
			Utils.BeginObjectRegister(typeof(EWCGHeroState), L, translator, 0, 0, 0, 0, -1);
			Utils.EndObjectRegister(typeof(EWCGHeroState), L, translator, null, null, null, null, null);

            // The 7 counts the six constants plus __CastFrom. Adding a constant to the list means
            // raising this number to match.
            Utils.BeginClassRegister(typeof(EWCGHeroState), L, null, 7, 0, 0);
			Utils.RegisterObject(L, translator, -4, "NONE", EWCGHeroState.NONE);
			Utils.RegisterObject(L, translator, -4, "CAN_DISPATCH", EWCGHeroState.CAN_DISPATCH);
			Utils.RegisterObject(L, translator, -4, "DISPATCHED", EWCGHeroState.DISPATCHED);
			Utils.RegisterObject(L, translator, -4, "DEATH", EWCGHeroState.DEATH);
			Utils.RegisterObject(L, translator, -4, "RELIVE_ING", EWCGHeroState.RELIVE_ING);
			Utils.RegisterObject(L, translator, -4, "RECYCLE_ING", EWCGHeroState.RECYCLE_ING);
            Utils.RegisterFunc(L, -4, "__CastFrom", __CastFrom);
            Utils.EndClassRegister(typeof(EWCGHeroState), L, translator);
        }
		
		
        
        
		[MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int __CastFrom(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
		    LuaTypes lua_type = LuaAPI.lua_type(L, 1);
            if(lua_type == LuaTypes.LUA_TNUMBER)
            {
                // Any integer becomes an EWCGHeroState by a plain cast. A value outside the named
                // ones still comes back as an enum value instead of an error.
                translator.PushEWCGHeroState(L, (EWCGHeroState)LuaAPI.xlua_tointeger(L, 1));
            }
            else if(lua_type == LuaTypes.LUA_TSTRING)
            {
                // Names are matched in full and with case, so none would match dispatched.
                if(LuaAPI.xlua_is_eq_str(L, 1, "NONE"))
                {
                    translator.PushEWCGHeroState(L, EWCGHeroState.NONE);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "CAN_DISPATCH"))
                {
                    translator.PushEWCGHeroState(L, EWCGHeroState.CAN_DISPATCH);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "DISPATCHED"))
                {
                    translator.PushEWCGHeroState(L, EWCGHeroState.DISPATCHED);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "DEATH"))
                {
                    translator.PushEWCGHeroState(L, EWCGHeroState.DEATH);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "RELIVE_ING"))
                {
                    translator.PushEWCGHeroState(L, EWCGHeroState.RELIVE_ING);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "RECYCLE_ING"))
                {
                    translator.PushEWCGHeroState(L, EWCGHeroState.RECYCLE_ING);
                }
                else
                {
                    return LuaAPI.luaL_error(L, "invalid string for EWCGHeroState!");
                }
            }
            else
            {
                return LuaAPI.luaL_error(L, "invalid lua type for EWCGHeroState! Expect number or string, got + " + lua_type);
            }
			// One pushed value is the single result of the Lua call.
			return 1;
        }
    }
}
