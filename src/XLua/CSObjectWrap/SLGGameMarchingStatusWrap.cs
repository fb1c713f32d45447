/*
 * Makes SLGGame.MarchingStatus usable from Lua. Each of its twelve named values becomes a field of
 * the type's Lua class table. A __CastFrom function is added beside them that maps a Lua integer
 * or member-name string to the enum. __Register runs once per Lua state, and the converter
 * delegate is built on the first call and shared afterwards. Names here overlap with those of
 * other enum wrappers, but each converter resolves names only against its own type.
 */
using System;
using XLua;
using LuaAPI = XLua.LuaDLL.Lua;
using RealStatePtr = System.IntPtr;


namespace XLua.CSObjectWrap
{
    using Utils = XLua.Utils;
    public class SLGGameMarchingStatusWrap 
    {
        
        /// <summary>
        /// Kept static so one delegate instance serves all states and stays reachable while Lua
        /// holds the function pointer.
        /// </summary>
        static XLua.LuaDLL.lua_CSFunction __CastFrom = null;
        
        public static void __Register(RealStatePtr L)
        {
            // The translator tied to L is used for every value pushed during registration.
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			System.Type type = typeof(SLGGame.MarchingStatus);
			// No instance methods, getters or setters are registered for MarchingStatus values.
			Utils.BeginObjectRegister(type, L, translator, 0, 0, 0, 0, -1);
			
			
            
            
			
			
			Utils.EndObjectRegister(type, L, translator, null, null, null, null, null);

		    // The 13 counts the twelve values below plus the __CastFrom function.
		    Utils.BeginClassRegister(type, L, null, 13, 0, 0);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "None", SLGGame.MarchingStatus.None);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Marching", SLGGame.MarchingStatus.Marching);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Collection", SLGGame.MarchingStatus.Collection);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Visiting", SLGGame.MarchingStatus.Visiting);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "BackCity", SLGGame.MarchingStatus.BackCity);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "DefendCity", SLGGame.MarchingStatus.DefendCity);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "DefendFriend", SLGGame.MarchingStatus.DefendFriend);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Garrison", SLGGame.MarchingStatus.Garrison);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "ArrivedHome", SLGGame.MarchingStatus.ArrivedHome);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Fighting", SLGGame.MarchingStatus.Fighting);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "FightWin", SLGGame.MarchingStatus.FightWin);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "FightLose", SLGGame.MarchingStatus.FightLose);
			
			// Only the first registration creates the delegate; later states reuse it.
			if (__CastFrom == null) __CastFrom = new XLua.LuaDLL.lua_CSFunction(_CastFrom);
            Utils.RegisterFunc(L, Utils.CLS_IDX, "__CastFrom", __CastFrom);

		    Utils.EndClassRegister(type, L, translator);
        }
        
		
        /// <summary>
        /// Marked as a lua_CSFunction native callback so Lua can invoke it on ahead-of-time
        /// compiled Mono platforms.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _CastFrom(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            LuaTypes lua_type = LuaAPI.lua_type(L, 1);
            if (lua_type == LuaTypes.LUA_TNUMBER)
            {
				// Any integer is cast without validation. For example, 20 gives (MarchingStatus)20
				// even when no member has that value.
				translator.PushSLGGameMarchingStatus(L, (SLGGame.MarchingStatus)LuaAPI.xlua_tointeger(L, 1));
            }
			else if (lua_type == LuaTypes.LUA_TSTRING)
            {
				// Up to twelve exact comparisons run in declaration order. "FightLose", tested
				// last, needs all twelve.
				if (LuaAPI.xlua_is_eq_str(L, 1, "None"))
				{
					translator.PushSLGGameMarchingStatus(L, SLGGame.MarchingStatus.None);
				}
				else if (LuaAPI.xlua_is_eq_str(L, 1, "Marching"))
				{
					translator.PushSLGGameMarchingStatus(L, SLGGame.MarchingStatus.Marching);
				}
				else if (LuaAPI.xlua_is_eq_str(L, 1, "Collection"))
				{
					translator.PushSLGGameMarchingStatus(L, SLGGame.MarchingStatus.Collection);
				}
				else if (LuaAPI.xlua_is_eq_str(L, 1, "Visiting"))
				{
					translator.PushSLGGameMarchingStatus(L, SLGGame.MarchingStatus.Visiting);
				}
				else if (LuaAPI.xlua_is_eq_str(L, 1, "BackCity"))
				{
					translator.PushSLGGameMarchingStatus(L, SLGGame.MarchingStatus.BackCity);
				}
				else if (LuaAPI.xlua_is_eq_str(L, 1, "DefendCity"))
				{
					translator.PushSLGGameMarchingStatus(L, SLGGame.MarchingStatus.DefendCity);
				}
				else if (LuaAPI.xlua_is_eq_str(L, 1, "DefendFriend"))
				{
					translator.PushSLGGameMarchingStatus(L, SLGGame.MarchingStatus.DefendFriend);
				}
				else if (LuaAPI.xlua_is_eq_str(L, 1, "Garrison"))
				{
					// The same string in MarchTypeEnum's converter yields that type's Garrison
					// instead; the wrapper being called decides the result.
					translator.PushSLGGameMarchingStatus(L, SLGGame.MarchingStatus.Garrison);
				}
				else if (LuaAPI.xlua_is_eq_str(L, 1, "ArrivedHome"))
				{
					translator.PushSLGGameMarchingStatus(L, SLGGame.MarchingStatus.ArrivedHome);
				}
				else if (LuaAPI.xlua_is_eq_str(L, 1, "Fighting"))
				{
					translator.PushSLGGameMarchingStatus(L, SLGGame.MarchingStatus.Fighting);
				}
				else if (LuaAPI.xlua_is_eq_str(L, 1, "FightWin"))
				{
					translator.PushSLGGameMarchingStatus(L, SLGGame.MarchingStatus.FightWin);
				}
				else if (LuaAPI.xlua_is_eq_str(L, 1, "FightLose"))
				{
					translator.PushSLGGameMarchingStatus(L, SLGGame.MarchingStatus.FightLose);
				}
				else 
				{
					// A string that matches no name raises a Lua error instead of returning a
					// default.
					return LuaAPI.luaL_error(L, "invalid string for SLGGame.MarchingStatus!");
				}
            }
			else
			{
				// luaL_error raises the error, so the return is there only for the C# compiler.
				return LuaAPI.luaL_error(L, "invalid lua type for SLGGame.MarchingStatus! Expect number or string, got + " + lua_type);
			}
            
            // Exactly one value, the pushed MarchingStatus, is returned to Lua.
            return 1;
        }
    }
}
