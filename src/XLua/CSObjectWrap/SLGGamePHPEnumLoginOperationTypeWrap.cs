/*
 * Exposes SLGGame.PHPEnumLoginOperationType to Lua. Its eight members and a __CastFrom function
 * are stored in the class table under their C# names, which mix cases: "Login" and "Registered"
 * are capitalised, while "bind", "unbind", "forcedBind", "resetGuestLogin" and "thirdBind" start
 * in lower case. __CastFrom converts a number or one of those exact names into the enum and pushes
 * it; any other input raises a Lua error.
 */
#pragma warning disable CS0219
using System;
using UnityEngine;
using XLua;
using SLGGame;
using LuaAPI = XLua.LuaDLL.Lua;
using RealStatePtr = System.IntPtr;
using LuaCSFunction = XLua.LuaDLL.lua_CSFunction;

namespace XLua.CSObjectWrap
{
    public class SLGGamePHPEnumLoginOperationTypeWrap 
    {
        public static void __Register(RealStatePtr L)
        {
		    // The translator found for this state boxes each value pushed during registration and
		    // conversion.
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            Utils.BeginObjectRegister(typeof(SLGGame.PHPEnumLoginOperationType), L, translator, 0, 0, 0, 0, -1);
			Utils.EndObjectRegister(typeof(SLGGame.PHPEnumLoginOperationType), L, translator, null, null, null, null, null);

            // 9 matches the eight members registered below plus __CastFrom.
            Utils.BeginClassRegister(typeof(SLGGame.PHPEnumLoginOperationType), L, null, 9, 0, 0);
            
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "None", SLGGame.PHPEnumLoginOperationType.None);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Login", SLGGame.PHPEnumLoginOperationType.Login);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Registered", SLGGame.PHPEnumLoginOperationType.Registered);
			// From here on the keys start in lower case, so Lua must write the type's name
			// followed by .bind rather than .Bind to read this value.
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "bind", SLGGame.PHPEnumLoginOperationType.bind);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "unbind", SLGGame.PHPEnumLoginOperationType.unbind);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "forcedBind", SLGGame.PHPEnumLoginOperationType.forcedBind);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "resetGuestLogin", SLGGame.PHPEnumLoginOperationType.resetGuestLogin);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "thirdBind", SLGGame.PHPEnumLoginOperationType.thirdBind);
			// __CastFrom is registered last, after all the values, in the same class table.
			Utils.RegisterFunc(L, Utils.CLS_IDX, "__CastFrom", __CastFrom);
			Utils.EndClassRegister(typeof(SLGGame.PHPEnumLoginOperationType), L, translator);
        }
        
		/// <summary>
		/// Lets AOT builds expose this static method to native Lua as a C function.
		/// </summary>
		[MonoPInvokeCallback(typeof(LuaCSFunction))]
        private static int __CastFrom(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            LuaTypes lua_type = LuaAPI.lua_type(L, 1);
            if (lua_type == LuaTypes.LUA_TNUMBER)
            {
                // The integer is cast with no check against the eight members, so a number with no
                // named member still becomes an enum value.
                translator.PushSLGGamePHPEnumLoginOperationType(L, (SLGGame.PHPEnumLoginOperationType)LuaAPI.xlua_tointeger(L, 1));
            }
            else if (lua_type == LuaTypes.LUA_TSTRING)
            {
                
					// Each comparison uses the literal name, so the string must match its casing
					// exactly; for example "forcedBind" is accepted by this chain.
					if(LuaAPI.xlua_is_eq_str(L, 1, "None"))
					{
						translator.PushSLGGamePHPEnumLoginOperationType(L, SLGGame.PHPEnumLoginOperationType.None);
					}
					else if(LuaAPI.xlua_is_eq_str(L, 1, "Login"))
					{
						translator.PushSLGGamePHPEnumLoginOperationType(L, SLGGame.PHPEnumLoginOperationType.Login);
					}
					else if(LuaAPI.xlua_is_eq_str(L, 1, "Registered"))
					{
						translator.PushSLGGamePHPEnumLoginOperationType(L, SLGGame.PHPEnumLoginOperationType.Registered);
					}
					else if(LuaAPI.xlua_is_eq_str(L, 1, "bind"))
					{
						translator.PushSLGGamePHPEnumLoginOperationType(L, SLGGame.PHPEnumLoginOperationType.bind);
					}
					else if(LuaAPI.xlua_is_eq_str(L, 1, "unbind"))
					{
						translator.PushSLGGamePHPEnumLoginOperationType(L, SLGGame.PHPEnumLoginOperationType.unbind);
					}
					else if(LuaAPI.xlua_is_eq_str(L, 1, "forcedBind"))
					{
						translator.PushSLGGamePHPEnumLoginOperationType(L, SLGGame.PHPEnumLoginOperationType.forcedBind);
					}
					else if(LuaAPI.xlua_is_eq_str(L, 1, "resetGuestLogin"))
					{
						translator.PushSLGGamePHPEnumLoginOperationType(L, SLGGame.PHPEnumLoginOperationType.resetGuestLogin);
					}
					else if(LuaAPI.xlua_is_eq_str(L, 1, "thirdBind"))
					{
						translator.PushSLGGamePHPEnumLoginOperationType(L, SLGGame.PHPEnumLoginOperationType.thirdBind);
					}
					else
					{
						// A string equal to none of the eight names raises this error.
						return LuaAPI.luaL_error(L, "invalid string for SLGGame.PHPEnumLoginOperationType!");
					}
            }
            else 
            {
				// Rejects argument types other than number and string, naming the type received.
				return LuaAPI.luaL_error(L, "invalid lua type for SLGGame.PHPEnumLoginOperationType! Expect number or string, got + " + lua_type);
            }

            // The pushed enum is the single return value.
            return 1;
        }
    }
}
