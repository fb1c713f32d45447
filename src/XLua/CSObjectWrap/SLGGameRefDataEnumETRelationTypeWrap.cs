/*
 * Lets Lua code read and build SLGGame.RefData.EnumETRelationType values. __Register stores the
 * five named values and __CastFrom in the enum's class table. __CastFrom maps a Lua number or
 * member name at argument 1 to an enum value pushed back to Lua, and raises a Lua error for
 * anything else. Both look up the ObjectTranslator registered for the Lua state L.
 */
#pragma warning disable 219
#pragma warning disable 1591

namespace XLua.CSObjectWrap
{
    using System;
    using LuaAPI = XLua.LuaDLL.Lua;
    
    
    public class SLGGameRefDataEnumETRelationTypeWrap
    {
        public static void __Register(System.IntPtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			// This pair registers no instance methods, getters or setters for the enum type.
			Utils.BeginObjectRegister(typeof(SLGGame.RefData.EnumETRelationType), L, translator, 0, 0, 0, 0, -1);
			
			Utils.EndObjectRegister(typeof(SLGGame.RefData.EnumETRelationType), L, translator, null, null, 
			    null, null, null);

		    Utils.BeginClassRegister(typeof(SLGGame.RefData.EnumETRelationType), L, null, 6, 0, 0);
			Utils.RegisterObject(L, translator, -4, "NONE", SLGGame.RefData.EnumETRelationType.NONE);
			Utils.RegisterObject(L, translator, -4, "SELF", SLGGame.RefData.EnumETRelationType.SELF);
			Utils.RegisterObject(L, translator, -4, "ALLY", SLGGame.RefData.EnumETRelationType.ALLY);
			Utils.RegisterObject(L, translator, -4, "ENEMY", SLGGame.RefData.EnumETRelationType.ENEMY);
			Utils.RegisterObject(L, translator, -4, "SELFALLY", SLGGame.RefData.EnumETRelationType.SELFALLY);
			
			
			Utils.RegisterFunc(L, -4, "__CastFrom", __CastFrom);
			Utils.EndClassRegister(typeof(SLGGame.RefData.EnumETRelationType), L, translator);
        }
        
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int __CastFrom(System.IntPtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			LuaTypes lua_type = LuaAPI.lua_type(L, 1);
			if(lua_type == LuaTypes.LUA_TNUMBER)
			{
			    // Integers are narrowed to sbyte first, so 2 is pushed as the enum value 2 while
			    // 130 wraps to -126, and no range check follows.
			    translator.PushSLGGameRefDataEnumETRelationType(L, (SLGGame.RefData.EnumETRelationType)(sbyte)LuaAPI.xlua_tointeger(L, 1));
			}
			else if((lua_type == LuaTypes.LUA_TSTRING))
			{
				if(LuaAPI.xlua_is_eq_str(L, 1, "NONE"))
				{
					translator.PushSLGGameRefDataEnumETRelationType(L, SLGGame.RefData.EnumETRelationType.NONE);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "SELF"))
				{
					translator.PushSLGGameRefDataEnumETRelationType(L, SLGGame.RefData.EnumETRelationType.SELF);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ALLY"))
				{
					translator.PushSLGGameRefDataEnumETRelationType(L, SLGGame.RefData.EnumETRelationType.ALLY);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "ENEMY"))
				{
					translator.PushSLGGameRefDataEnumETRelationType(L, SLGGame.RefData.EnumETRelationType.ENEMY);
				}
				else if(LuaAPI.xlua_is_eq_str(L, 1, "SELFALLY"))
				{
					translator.PushSLGGameRefDataEnumETRelationType(L, SLGGame.RefData.EnumETRelationType.SELFALLY);
				}
			    else
			    {
			        // An unknown name raises a Lua error instead of falling back to NONE.
			        return LuaAPI.luaL_error(L, "invalid string for SLGGame.RefData.EnumETRelationType!");
			    }
			}
			else
			{
			    return LuaAPI.luaL_error(L, "invalid lua type for SLGGame.RefData.EnumETRelationType! Expect number or string, got + " + lua_type);
			}
			
			return 1;
        }
    }
}
