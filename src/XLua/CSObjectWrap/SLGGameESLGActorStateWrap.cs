/*
 * Makes SLGGame.ESLGActorState available in Lua as a class table of eleven named values plus
 * __CastFrom, and registers no instance members. __CastFrom converts its first argument, an
 * integer or an exact member name, to the enum. It pushes the value via the Lua state's
 * ObjectTranslator and raises a Lua error otherwise. __Register is run per Lua state, but every
 * call reuses the single static delegate.
 */
using System;
using XLua;


namespace XLua.CSObjectWrap
{
    using Utils = XLua.Utils;
    public class SLGGameESLGActorStateWrap 
    {
        
        
        /// <summary>
        /// A static reference keeps the delegate alive for as long as native Lua might call it. It
        /// is assigned on first registration.
        /// </summary>
        static XLua.LuaDLL.lua_CSFunction __CastFrom = null;
        
        
        public static void __Register(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			// The enum is nested in the SLGGame namespace, which the wrapper and push method names
			// fold into one identifier.
			System.Type type = typeof(SLGGame.ESLGActorState);
			Utils.BeginObjectRegister(type, L, translator, 0, 0, 0, 0, -1);
            Utils.EndObjectRegister(type, L, translator, null, null, null, null, null);

            // The 12 counts the class fields set below: eleven actor states plus __CastFrom.
            Utils.BeginClassRegister(type, L, null, 12, 0, 0);
			
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "NONE", SLGGame.ESLGActorState.NONE);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "BIRTH", SLGGame.ESLGActorState.BIRTH);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "ATTACK", SLGGame.ESLGActorState.ATTACK);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "SKILL", SLGGame.ESLGActorState.SKILL);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "MOVE", SLGGame.ESLGActorState.MOVE);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "RUN", SLGGame.ESLGActorState.RUN);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "IDLE", SLGGame.ESLGActorState.IDLE);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "CONTROL", SLGGame.ESLGActorState.CONTROL);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "DYING", SLGGame.ESLGActorState.DYING);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "DEATH", SLGGame.ESLGActorState.DEATH);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "VICTORY", SLGGame.ESLGActorState.VICTORY);
			
			
			// The null test makes later registrations reuse the existing delegate instead of
			// building a new one.
			if (__CastFrom == null) __CastFrom = new XLua.LuaDLL.lua_CSFunction(_CastFrom);
            Utils.RegisterFunc(L, Utils.CLS_IDX, "__CastFrom", __CastFrom);
            Utils.EndClassRegister(type, L, translator);
        }
        
        /// <summary>
        /// The attribute allows ahead-of-time compiled builds to expose this static method to
        /// native Lua as a callback.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _CastFrom(System.IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			LuaTypes lua_type = LuaDLL.Lua.lua_type(L, 1);
			if(lua_type == LuaTypes.LUA_TNUMBER)
			{
				// The integer is cast without validation, so 50 yields (SLGGame.ESLGActorState)50
				// even when no state has that value.
				translator.PushSLGGameESLGActorState(L, (SLGGame.ESLGActorState)LuaDLL.Lua.xlua_tointeger(L, 1));
			}
			else if(lua_type == LuaTypes.LUA_TSTRING)
			{
				// Each test compares the full string, so "MOVE" and "RUN" match only themselves,
				// and test order does not affect the result.
				if(LuaDLL.Lua.xlua_is_eq_str(L, 1, "NONE"))
				{
					translator.PushSLGGameESLGActorState(L, SLGGame.ESLGActorState.NONE);
				}
				else if(LuaDLL.Lua.xlua_is_eq_str(L, 1, "BIRTH"))
				{
					translator.PushSLGGameESLGActorState(L, SLGGame.ESLGActorState.BIRTH);
				}
				else if(LuaDLL.Lua.xlua_is_eq_str(L, 1, "ATTACK"))
				{
					translator.PushSLGGameESLGActorState(L, SLGGame.ESLGActorState.ATTACK);
				}
				else if(LuaDLL.Lua.xlua_is_eq_str(L, 1, "SKILL"))
				{
					translator.PushSLGGameESLGActorState(L, SLGGame.ESLGActorState.SKILL);
				}
				else if(LuaDLL.Lua.xlua_is_eq_str(L, 1, "MOVE"))
				{
					translator.PushSLGGameESLGActorState(L, SLGGame.ESLGActorState.MOVE);
				}
				else if(LuaDLL.Lua.xlua_is_eq_str(L, 1, "RUN"))
				{
					translator.PushSLGGameESLGActorState(L, SLGGame.ESLGActorState.RUN);
				}
				else if(LuaDLL.Lua.xlua_is_eq_str(L, 1, "IDLE"))
				{
					translator.PushSLGGameESLGActorState(L, SLGGame.ESLGActorState.IDLE);
				}
				else if(LuaDLL.Lua.xlua_is_eq_str(L, 1, "CONTROL"))
				{
					translator.PushSLGGameESLGActorState(L, SLGGame.ESLGActorState.CONTROL);
				}
				else if(LuaDLL.Lua.xlua_is_eq_str(L, 1, "DYING"))
				{
					translator.PushSLGGameESLGActorState(L, SLGGame.ESLGActorState.DYING);
				}
				else if(LuaDLL.Lua.xlua_is_eq_str(L, 1, "DEATH"))
				{
					translator.PushSLGGameESLGActorState(L, SLGGame.ESLGActorState.DEATH);
				}
				else if(LuaDLL.Lua.xlua_is_eq_str(L, 1, "VICTORY"))
				{
					translator.PushSLGGameESLGActorState(L, SLGGame.ESLGActorState.VICTORY);
				}
				else
				{
					// A name outside the eleven states raises a Lua error.
					return LuaDLL.Lua.luaL_error(L, "invalid string for SLGGame.ESLGActorState!");
				}
			}
			else
			{
				// Any other Lua type, for example a boolean, ends in a Lua error.
				return LuaDLL.Lua.luaL_error(L, "invalid lua type for SLGGame.ESLGActorState! Expect number or string, got + " + lua_type);
			}
			// Returns one value, the enum pushed above.
			return 1;
        }
    }
}
