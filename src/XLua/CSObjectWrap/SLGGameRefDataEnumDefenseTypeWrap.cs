/*
 * Exposes SLGGame.RefData.EnumDefenseType to Lua in the same way. __Register publishes the five
 * named values and __CastFrom in the enum's class table. __CastFrom turns argument 1, a number or
 * a member name, into an enum value on the Lua stack. Both methods rely on the ObjectTranslator
 * already tied to the Lua state L.
 */
#pragma warning disable 219
#pragma warning disable 1591

namespace XLua.CSObjectWrap
{
    using System;
    using LuaAPI = XLua.LuaDLL.Lua;
    
    
    public class SLGGameRefDataEnumDefenseTypeWrap
    {
        public static void __Register(System.IntPtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			Utils.BeginObjectRegister(typeof(SLGGame.RefData.EnumDefenseType), L, translator, 0, 0, 0, 0, -1);
			
			Utils.EndObjectRegister(typeof(SLGGame.RefData.EnumDefenseType), L, translator, null, null, 
			    null, null, null);

		    // The 6 counts the class fields added below, five values plus __CastFrom, so it rises
		    // by one with each added value.
		    Utils.BeginClassRegister(typeof(SLGGame.RefData.EnumDefenseType), L, null, 6, 0, 0);
			Utils.RegisterObject(L, translator, -4, "None", SLGGame.RefData.EnumDefenseType.None);
			Utils.RegisterObject(L, translator, -4, "Body", SLGGame.RefData.EnumDefenseType.Body);
			Utils.RegisterObject(L, translator, -4, "Metal", SLGGame.RefData.EnumDefenseType.Metal);
			Utils.RegisterObject(L, translator, -4, "Wood", SLGGame.RefData.EnumDefenseType.Wood);
			Utils.RegisterObject(L, translator, -4, "Stone", SLGGame.RefData.EnumDefenseType.Stone);
			
			
			Utils.RegisterFunc(L, -4, "__CastFrom", __CastFrom);
			Utils.EndClassRegister(typeof(SLGGame.RefData.EnumDefenseType), L, translator);
        }
        
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int __CastFrom(System.IntPtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			LuaTypes lua_type = LuaAPI.lua_type(L, 1);
			if(lua_type == LuaTypes.LUA_TNUMBER)
			{
			    // The sbyte cast keeps only the low byte, so 257 arrives as 1 and -129 as 127, and
			    // values with no named member are pushed without complaint.
			    translator.PushSLGGameRefDataEnumDefenseType(L, (SLGGame.RefData.EnumDefenseType)(sbyte)LuaAPI.xlua_tointeger(L, 1));
			}
			else if((lua_type == LuaTypes.LUA_TSTRING))
			{
				// Names match case-sensitively, so "none" is rejected even though "None" is
				// accepted.
				if(LuaAPI.xlua_is_eq_str(L, 1, "None"))
				{
					translator.PushSLGGameRefDataEnumDefenseType(L, SLGGame.RefData.EnumDefenseType.None);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "Body"))
				{
					translator.PushSLGGameRefDataEnumDefenseType(L, SLGGame.RefData.EnumDefenseType.Body);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "Metal"))
				{
					translator.PushSLGGameRefDataEnumDefenseType(L, SLGGame.RefData.EnumDefenseType.Metal);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "Wood"))
				{
					translator.PushSLGGameRefDataEnumDefenseType(L, SLGGame.RefData.EnumDefenseType.Wood);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "Stone"))
				{
					translator.PushSLGGameRefDataEnumDefenseType(L, SLGGame.RefData.EnumDefenseType.Stone);
				}
			    else
			    {
			        return LuaAPI.luaL_error(L, "invalid string for SLGGame.RefData.EnumDefenseType!");
			    }
			}
			else
			{
			    return LuaAPI.luaL_error(L, "invalid lua type for SLGGame.RefData.EnumDefenseType! Expect number or string, got + " + lua_type);
			}
			
			// Reached only after a push, so exactly one value goes back to Lua.
			return 1;
        }
    }
}
