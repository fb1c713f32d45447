/*
 * Publishes SLGGame.RefData.EnumPubTaskRequire to Lua, registering seventeen members and a
 * __CastFrom function in the type's class table. The members fall into star-count names and other
 * names, but the conversion treats them all alike. __CastFrom accepts an integer or an exact
 * member name and pushes the matching enum value through the state's ObjectTranslator. Input of
 * any other type, or a name outside the list, raises a Lua error instead of returning.
 */
using System;
using XLua;
using LuaAPI = XLua.LuaDLL.Lua;
using RealStatePtr = System.IntPtr;


namespace XLua.CSObjectWrap
{
    using Utils = XLua.Utils;
    public class SLGGameRefDataEnumPubTaskRequireWrap
    {
        /// <summary>
        /// The delegate for _m_CastFrom is kept in a static field, created on the first __Register
        /// and reused. The reference stops the garbage collector from freeing it while Lua can
        /// still call through its pointer.
        /// </summary>
        static XLua.LuaDLL.lua_CSFunction __CastFrom = null;
        
        public SLGGameRefDataEnumPubTaskRequireWrap()
        {
			
        }
        
        public static void __Register(IntPtr L)
        {
			// The translator is fetched for this state, because one process may host several Lua
			// states, each with its own translator.
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			// With zero method, getter and setter counts, Lua-side instances of this enum expose
			// nothing but their value.
			Utils.BeginObjectRegister(typeof(SLGGame.RefData.EnumPubTaskRequire), L, translator, 0, 0, 0, 0, -1);
			Utils.EndObjectRegister(typeof(SLGGame.RefData.EnumPubTaskRequire), L, translator, null, null, null, null, null);

			// The count 18 is the seventeen constants below plus __CastFrom. Keep it equal to the
			// number of entries written between Begin and End.
			Utils.BeginClassRegister(typeof(SLGGame.RefData.EnumPubTaskRequire), L, null, 18, 0, 0);
			// Index -4 is the class table left on the stack by BeginClassRegister, with the helper
			// tables above it.
			Utils.RegisterObject(L, translator, -4, "None", SLGGame.RefData.EnumPubTaskRequire.None);
			Utils.RegisterObject(L, translator, -4, "OneStar", SLGGame.RefData.EnumPubTaskRequire.OneStar);
			Utils.RegisterObject(L, translator, -4, "TwoStars", SLGGame.RefData.EnumPubTaskRequire.TwoStars);
			Utils.RegisterObject(L, translator, -4, "ThreeStars", SLGGame.RefData.EnumPubTaskRequire.ThreeStars);
			Utils.RegisterObject(L, translator, -4, "FourStars", SLGGame.RefData.EnumPubTaskRequire.FourStars);
			Utils.RegisterObject(L, translator, -4, "FiveStars", SLGGame.RefData.EnumPubTaskRequire.FiveStars);
			Utils.RegisterObject(L, translator, -4, "SixStars", SLGGame.RefData.EnumPubTaskRequire.SixStars);
			Utils.RegisterObject(L, translator, -4, "SevenStars", SLGGame.RefData.EnumPubTaskRequire.SevenStars);
			// The registration order here carries no meaning for lookup; each key is an
			// independent table field.
			Utils.RegisterObject(L, translator, -4, "Dwarf", SLGGame.RefData.EnumPubTaskRequire.Dwarf);
			Utils.RegisterObject(L, translator, -4, "Raider", SLGGame.RefData.EnumPubTaskRequire.Raider);
			Utils.RegisterObject(L, translator, -4, "Wing", SLGGame.RefData.EnumPubTaskRequire.Wing);
			Utils.RegisterObject(L, translator, -4, "Archer", SLGGame.RefData.EnumPubTaskRequire.Archer);
			Utils.RegisterObject(L, translator, -4, "Witch", SLGGame.RefData.EnumPubTaskRequire.Witch);
			Utils.RegisterObject(L, translator, -4, "Myth", SLGGame.RefData.EnumPubTaskRequire.Myth);
			Utils.RegisterObject(L, translator, -4, "Fantasy", SLGGame.RefData.EnumPubTaskRequire.Fantasy);
			Utils.RegisterObject(L, translator, -4, "History", SLGGame.RefData.EnumPubTaskRequire.History);
			Utils.RegisterObject(L, translator, -4, "Chaos", SLGGame.RefData.EnumPubTaskRequire.Chaos);
			
			// The delegate is assigned only once, even if __Register runs for a second Lua state.
			if (__CastFrom == null) __CastFrom = new XLua.LuaDLL.lua_CSFunction(_m_CastFrom);
				Utils.RegisterFunc(L, -4, "__CastFrom", __CastFrom);
            // EndClassRegister must come after every RegisterObject and RegisterFunc call, because
            // those write into the table it completes.
            Utils.EndClassRegister(typeof(SLGGame.RefData.EnumPubTaskRequire), L, translator);
        }

		/// <summary>
		/// Invoked from Lua as __CastFrom(x); only argument 1 is read, and extra arguments are
		/// ignored.
		/// </summary>
		[MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_CastFrom(RealStatePtr L)
        {
			// Each call looks the translator up again, because this static callback can serve any
			// registered Lua state.
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			LuaTypes lua_type = LuaAPI.lua_type(L, 1);
			if (lua_type == LuaTypes.LUA_TNUMBER)
			{
				// The integer is truncated to sbyte, so 257 becomes 1 and 200 becomes -56. The
				// cast does not check membership, so an unnamed value still comes back as an enum.
				translator.PushSLGGameRefDataEnumPubTaskRequire(L, (SLGGame.RefData.EnumPubTaskRequire)(sbyte)LuaAPI.xlua_tointeger(L, 1));
			}
            else if(lua_type == LuaTypes.LUA_TSTRING)
			{
			    // The names are compared exactly and in order, so "Chaos" matches only after
			    // sixteen failed comparisons, and "chaos" matches nothing.
			    if(LuaAPI.xlua_is_eq_str(L, 1, "None"))
			    {
			    	translator.PushSLGGameRefDataEnumPubTaskRequire(L, SLGGame.RefData.EnumPubTaskRequire.None);
			    }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "OneStar"))
			    {
			    	translator.PushSLGGameRefDataEnumPubTaskRequire(L, SLGGame.RefData.EnumPubTaskRequire.OneStar);
			    }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "TwoStars"))
			    {
			    	translator.PushSLGGameRefDataEnumPubTaskRequire(L, SLGGame.RefData.EnumPubTaskRequire.TwoStars);
			    }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "ThreeStars"))
			    {
			    	translator.PushSLGGameRefDataEnumPubTaskRequire(L, SLGGame.RefData.EnumPubTaskRequire.ThreeStars);
			    }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "FourStars"))
			    {
			    	translator.PushSLGGameRefDataEnumPubTaskRequire(L, SLGGame.RefData.EnumPubTaskRequire.FourStars);
			    }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "FiveStars"))
			    {
			    	translator.PushSLGGameRefDataEnumPubTaskRequire(L, SLGGame.RefData.EnumPubTaskRequire.FiveStars);
			    }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "SixStars"))
			    {
			    	translator.PushSLGGameRefDataEnumPubTaskRequire(L, SLGGame.RefData.EnumPubTaskRequire.SixStars);
			    }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "SevenStars"))
			    {
			    	translator.PushSLGGameRefDataEnumPubTaskRequire(L, SLGGame.RefData.EnumPubTaskRequire.SevenStars);
			    }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "Dwarf"))
			    {
			    	translator.PushSLGGameRefDataEnumPubTaskRequire(L, SLGGame.RefData.EnumPubTaskRequire.Dwarf);
			    }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "Raider"))
			    {
			    	translator.PushSLGGameRefDataEnumPubTaskRequire(L, SLGGame.RefData.EnumPubTaskRequire.Raider);
			    }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "Wing"))
			    {
			    	translator.PushSLGGameRefDataEnumPubTaskRequire(L, SLGGame.RefData.EnumPubTaskRequire.Wing);
			    }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "Archer"))
			    {
			    	translator.PushSLGGameRefDataEnumPubTaskRequire(L, SLGGame.RefData.EnumPubTaskRequire.Archer);
			    }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "Witch"))
			    {
			    	translator.PushSLGGameRefDataEnumPubTaskRequire(L, SLGGame.RefData.EnumPubTaskRequire.Witch);
			    }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "Myth"))
			    {
			    	translator.PushSLGGameRefDataEnumPubTaskRequire(L, SLGGame.RefData.EnumPubTaskRequire.Myth);
			    }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "Fantasy"))
			    {
			    	translator.PushSLGGameRefDataEnumPubTaskRequire(L, SLGGame.RefData.EnumPubTaskRequire.Fantasy);
			    }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "History"))
			    {
			    	translator.PushSLGGameRefDataEnumPubTaskRequire(L, SLGGame.RefData.EnumPubTaskRequire.History);
			    }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "Chaos"))
			    {
			    	translator.PushSLGGameRefDataEnumPubTaskRequire(L, SLGGame.RefData.EnumPubTaskRequire.Chaos);
			    }
			    else
			    {
			    	// A string matching none of the seventeen names raises this error, and nothing
			    	// is returned to Lua.
			    	return LuaAPI.luaL_error(L, "invalid string for SLGGame.RefData.EnumPubTaskRequire!");
			    }
			}
			else
			{
				// Tables, booleans, userdata, nil and a missing argument are rejected here.
				return LuaAPI.luaL_error(L, "invalid lua type for SLGGame.RefData.EnumPubTaskRequire! Expect number or string, got + " + lua_type);
			}
			
			
			// Exactly one value, the enum just pushed, is handed back to Lua.
			return 1;
        }
        
        
    }
}
