/*
 * Exposes the enum EWCGAIActionSpecialType to Lua. __Register runs once per Lua state and builds a
 * class table that holds each named value plus a __CastFrom function; it registers no instance
 * members. __CastFrom turns a Lua number or member name back into the enum and pushes it through
 * that state's ObjectTranslator. Every state that registers this type shares the one delegate kept
 * in the static field.
 */
using System;
using XLua;


namespace XLua.CSObjectWrap
{
    using Utils = XLua.Utils;
    public class EWCGAIActionSpecialTypeWrap 
    {
        
        
        /// <summary>
        /// A static field keeps the delegate reachable, so the garbage collector cannot reclaim it
        /// while native Lua still holds its function pointer.
        /// </summary>
        static XLua.LuaDLL.lua_CSFunction __CastFrom = null;
        
        
        public static void __Register(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			System.Type type = typeof(EWCGAIActionSpecialType);
			// Every member count is zero and every member table is null because enum values expose
			// no methods, getters or setters to Lua.
			Utils.BeginObjectRegister(type, L, translator, 0, 0, 0, 0, -1);
            Utils.EndObjectRegister(type, L, translator, null, null, null, null, null);

            // The 11 is the number of class fields added before EndClassRegister: ten enum values
            // plus __CastFrom. Adding an enum member means extending both the list and this count.
            Utils.BeginClassRegister(type, L, null, 11, 0, 0);
			
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "NONE", EWCGAIActionSpecialType.NONE);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "MOV_NEXT_POINT", EWCGAIActionSpecialType.MOV_NEXT_POINT);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "ACTIVE_SKILL", EWCGAIActionSpecialType.ACTIVE_SKILL);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "DEFAULT_ATK", EWCGAIActionSpecialType.DEFAULT_ATK);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "DEFAULT_ATK_OK", EWCGAIActionSpecialType.DEFAULT_ATK_OK);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "MOV", EWCGAIActionSpecialType.MOV);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "RND_MOV_OWNER", EWCGAIActionSpecialType.RND_MOV_OWNER);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "MOV_NEXT_BATTLEPOS", EWCGAIActionSpecialType.MOV_NEXT_BATTLEPOS);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "MOV_TEAM_RESERVEPOS", EWCGAIActionSpecialType.MOV_TEAM_RESERVEPOS);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "REFRESH_BATTLEGROUND_INFO", EWCGAIActionSpecialType.REFRESH_BATTLEGROUND_INFO);
			
			
			if (__CastFrom == null) __CastFrom = new XLua.LuaDLL.lua_CSFunction(_CastFrom);
            Utils.RegisterFunc(L, Utils.CLS_IDX, "__CastFrom", __CastFrom);
            Utils.EndClassRegister(type, L, translator);
        }
        
        /// <summary>
        /// The attribute lets ahead-of-time compiled builds hand this static method to native Lua
        /// as a callback.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _CastFrom(System.IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			// Only stack slot 1 is examined, and any further arguments are ignored.
			LuaTypes lua_type = LuaDLL.Lua.lua_type(L, 1);
			if(lua_type == LuaTypes.LUA_TNUMBER)
			{
				// The integer is cast directly, so 42 yields (EWCGAIActionSpecialType)42 even when
				// no named member has that value.
				translator.PushEWCGAIActionSpecialType(L, (EWCGAIActionSpecialType)LuaDLL.Lua.xlua_tointeger(L, 1));
			}
			else if(lua_type == LuaTypes.LUA_TSTRING)
			{
				// Each test compares the whole string, so "MOV" selects MOV and never
				// MOV_NEXT_POINT. The order of the tests therefore never changes the result.
				if(LuaDLL.Lua.xlua_is_eq_str(L, 1, "NONE"))
				{
					translator.PushEWCGAIActionSpecialType(L, EWCGAIActionSpecialType.NONE);
				}
				else if(LuaDLL.Lua.xlua_is_eq_str(L, 1, "MOV_NEXT_POINT"))
				{
					translator.PushEWCGAIActionSpecialType(L, EWCGAIActionSpecialType.MOV_NEXT_POINT);
				}
				else if(LuaDLL.Lua.xlua_is_eq_str(L, 1, "ACTIVE_SKILL"))
				{
					translator.PushEWCGAIActionSpecialType(L, EWCGAIActionSpecialType.ACTIVE_SKILL);
				}
				else if(LuaDLL.Lua.xlua_is_eq_str(L, 1, "DEFAULT_ATK"))
				{
					translator.PushEWCGAIActionSpecialType(L, EWCGAIActionSpecialType.DEFAULT_ATK);
				}
				else if(LuaDLL.Lua.xlua_is_eq_str(L, 1, "DEFAULT_ATK_OK"))
				{
					translator.PushEWCGAIActionSpecialType(L, EWCGAIActionSpecialType.DEFAULT_ATK_OK);
				}
				else if(LuaDLL.Lua.xlua_is_eq_str(L, 1, "MOV"))
				{
					translator.PushEWCGAIActionSpecialType(L, EWCGAIActionSpecialType.MOV);
				}
				else if(LuaDLL.Lua.xlua_is_eq_str(L, 1, "RND_MOV_OWNER"))
				{
					translator.PushEWCGAIActionSpecialType(L, EWCGAIActionSpecialType.RND_MOV_OWNER);
				}
				else if(LuaDLL.Lua.xlua_is_eq_str(L, 1, "MOV_NEXT_BATTLEPOS"))
				{
					translator.PushEWCGAIActionSpecialType(L, EWCGAIActionSpecialType.MOV_NEXT_BATTLEPOS);
				}
				else if(LuaDLL.Lua.xlua_is_eq_str(L, 1, "MOV_TEAM_RESERVEPOS"))
				{
					translator.PushEWCGAIActionSpecialType(L, EWCGAIActionSpecialType.MOV_TEAM_RESERVEPOS);
				}
				else if(LuaDLL.Lua.xlua_is_eq_str(L, 1, "REFRESH_BATTLEGROUND_INFO"))
				{
					translator.PushEWCGAIActionSpecialType(L, EWCGAIActionSpecialType.REFRESH_BATTLEGROUND_INFO);
				}
				else
				{
					// A name that matches no member raises a Lua error instead of pushing a value.
					// Because the comparison is exact, lowercase "mov" is rejected.
					return LuaDLL.Lua.luaL_error(L, "invalid string for EWCGAIActionSpecialType!");
				}
			}
			else
			{
				return LuaDLL.Lua.luaL_error(L, "invalid lua type for EWCGAIActionSpecialType! Expect number or string, got + " + lua_type);
			}
			// Reports one result to Lua, the enum value pushed above.
			return 1;
        }
    }
}
