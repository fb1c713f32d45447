/*
 * Makes SLGGame.HeroType available to Lua. Its named values become fields of a class table, and
 * __CastFrom converts Lua numbers or names into HeroType values. __Register must run for each Lua
 * state before these names are used there. The one converter delegate is stored statically and
 * reused across states.
 */
using System;
using XLua;
using LuaAPI = XLua.LuaDLL.Lua;
using RealStatePtr = System.IntPtr;


namespace XLua.CSObjectWrap
{
    using Utils = XLua.Utils;
    public class SLGGameHeroTypeWrap 
    {
        
        /// <summary>
        /// Held statically so the same delegate serves every registration and is not collected
        /// while Lua references it.
        /// </summary>
        static XLua.LuaDLL.lua_CSFunction __CastFrom = null;
        
        public static void __Register(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			System.Type type = typeof(SLGGame.HeroType);
			Utils.BeginObjectRegister(type, L, translator, 0, 0, 0, 0, -1);
			
			
            
            
			
			
			Utils.EndObjectRegister(type, L, translator, null, null, null, null, null);

		    // The 6 matches what is added before EndClassRegister: five values and __CastFrom.
		    Utils.BeginClassRegister(type, L, null, 6, 0, 0);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "None", SLGGame.HeroType.None);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "PhyAtkStyle", SLGGame.HeroType.PhyAtkStyle);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "MagAtkStyle", SLGGame.HeroType.MagAtkStyle);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "PhyDefStyle", SLGGame.HeroType.PhyDefStyle);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "MagDefStyle", SLGGame.HeroType.MagDefStyle);
			
			if (__CastFrom == null) __CastFrom = new XLua.LuaDLL.lua_CSFunction(_CastFrom);
            // Lua code reaches the converter as the class table's __CastFrom entry.
            Utils.RegisterFunc(L, Utils.CLS_IDX, "__CastFrom", __CastFrom);

		    Utils.EndClassRegister(type, L, translator);
        }
        
		
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _CastFrom(RealStatePtr L)
        {
			// Each Lua state has its own translator. Looking it up from L makes the push below go
			// to the state that made the call.
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            LuaTypes lua_type = LuaAPI.lua_type(L, 1);
            if (lua_type == LuaTypes.LUA_TNUMBER)
            {
				// Any integer is accepted. A Lua 2 yields (HeroType)2, whichever member, if any,
				// has that value.
				translator.PushSLGGameHeroType(L, (SLGGame.HeroType)LuaAPI.xlua_tointeger(L, 1));
            }
			else if (lua_type == LuaTypes.LUA_TSTRING)
            {
				// String input must equal one of the five member names exactly; the first match
				// wins.
				if (LuaAPI.xlua_is_eq_str(L, 1, "None"))
				{
					translator.PushSLGGameHeroType(L, SLGGame.HeroType.None);
				}
				else if (LuaAPI.xlua_is_eq_str(L, 1, "PhyAtkStyle"))
				{
					translator.PushSLGGameHeroType(L, SLGGame.HeroType.PhyAtkStyle);
				}
				else if (LuaAPI.xlua_is_eq_str(L, 1, "MagAtkStyle"))
				{
					translator.PushSLGGameHeroType(L, SLGGame.HeroType.MagAtkStyle);
				}
				else if (LuaAPI.xlua_is_eq_str(L, 1, "PhyDefStyle"))
				{
					translator.PushSLGGameHeroType(L, SLGGame.HeroType.PhyDefStyle);
				}
				else if (LuaAPI.xlua_is_eq_str(L, 1, "MagDefStyle"))
				{
					translator.PushSLGGameHeroType(L, SLGGame.HeroType.MagDefStyle);
				}
				else 
				{
					return LuaAPI.luaL_error(L, "invalid string for SLGGame.HeroType!");
				}
            }
			else
			{
				// Reached for any argument that is neither a number nor a string, including a
				// missing argument.
				return LuaAPI.luaL_error(L, "invalid lua type for SLGGame.HeroType! Expect number or string, got + " + lua_type);
			}
            
            // Returns one result to Lua: the HeroType value pushed by whichever branch matched.
            return 1;
        }
    }
}
