/*
 * Exposes SLGGame.RefData.EnumParryType to Lua. __Register places the four named values and
 * __CastFrom in the enum's class table. __CastFrom converts a Lua number or member name at
 * argument 1 into an enum value pushed on the stack. Both fetch the ObjectTranslator tied to the
 * Lua state L.
 */
#pragma warning disable 219
#pragma warning disable 1591

namespace XLua.CSObjectWrap
{
    using System;
    using LuaAPI = XLua.LuaDLL.Lua;
    
    
    public class SLGGameRefDataEnumParryTypeWrap
    {
        public static void __Register(System.IntPtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			Utils.BeginObjectRegister(typeof(SLGGame.RefData.EnumParryType), L, translator, 0, 0, 0, 0, -1);
			
			Utils.EndObjectRegister(typeof(SLGGame.RefData.EnumParryType), L, translator, null, null, 
			    null, null, null);

		    // The 5 equals the four RegisterObject entries plus the __CastFrom function.
		    Utils.BeginClassRegister(typeof(SLGGame.RefData.EnumParryType), L, null, 5, 0, 0);
			Utils.RegisterObject(L, translator, -4, "NONE", SLGGame.RefData.EnumParryType.NONE);
			Utils.RegisterObject(L, translator, -4, "PHYS", SLGGame.RefData.EnumParryType.PHYS);
			Utils.RegisterObject(L, translator, -4, "MAGIC", SLGGame.RefData.EnumParryType.MAGIC);
			Utils.RegisterObject(L, translator, -4, "CHAOS", SLGGame.RefData.EnumParryType.CHAOS);
			
			
			Utils.RegisterFunc(L, -4, "__CastFrom", __CastFrom);
			Utils.EndClassRegister(typeof(SLGGame.RefData.EnumParryType), L, translator);
        }
        
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int __CastFrom(System.IntPtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			LuaTypes lua_type = LuaAPI.lua_type(L, 1);
			if(lua_type == LuaTypes.LUA_TNUMBER)
			{
			    // The number is narrowed to sbyte before the cast, so 255 becomes -1, and values
			    // with no named member are still pushed.
			    translator.PushSLGGameRefDataEnumParryType(L, (SLGGame.RefData.EnumParryType)(sbyte)LuaAPI.xlua_tointeger(L, 1));
			}
			else if((lua_type == LuaTypes.LUA_TSTRING))
			{
				// Strings go through these exact, case-sensitive comparisons in turn, so "phys"
				// matches none and ends in the error below.
				if(LuaAPI.xlua_is_eq_str(L, 1, "NONE"))
				{
					translator.PushSLGGameRefDataEnumParryType(L, SLGGame.RefData.EnumParryType.NONE);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "PHYS"))
				{
					translator.PushSLGGameRefDataEnumParryType(L, SLGGame.RefData.EnumParryType.PHYS);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "MAGIC"))
				{
					translator.PushSLGGameRefDataEnumParryType(L, SLGGame.RefData.EnumParryType.MAGIC);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "CHAOS"))
				{
					translator.PushSLGGameRefDataEnumParryType(L, SLGGame.RefData.EnumParryType.CHAOS);
				}
			    else
			    {
			        return LuaAPI.luaL_error(L, "invalid string for SLGGame.RefData.EnumParryType!");
			    }
			}
			else
			{
			    // Arguments that are neither numbers nor strings, such as nil or a table, raise a
			    // Lua error that includes the received type.
			    return LuaAPI.luaL_error(L, "invalid lua type for SLGGame.RefData.EnumParryType! Expect number or string, got + " + lua_type);
			}
			
			return 1;
        }
    }
}
