/*
 * Lets Lua scripts use EWCGShopType through xLua. __Register gives the type an empty instance side
 * and a class table holding DAILY, GEM, RUNE and __CastFrom. __CastFrom turns a Lua integer or
 * member name into the enum value on the Lua stack.
 */
using System;
using XLua;
namespace XLua.CSObjectWrap
{
    public class EWCGShopTypeWrap 
    {
        /// <summary>
        /// Static cache for the __CastFrom delegate. It is created once, reused by later
        /// registrations, and kept reachable while Lua can call it.
        /// </summary>
        private static LuaDLL.lua_CSFunction castFromFunction = null;        
        public EWCGShopTypeWrap()
        {
        }
		
		
		public static void __Register(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			Utils.BeginObjectRegister(typeof(EWCGShopType), L, translator, 0, 0, 0, 0, -1);
			Utils.EndObjectRegister(typeof(EWCGShopType), L, translator, null, null, null,  null, null);

			// The count 4 is the three constants plus __CastFrom.
			Utils.BeginClassRegister(typeof(EWCGShopType), L, null, 4, 0, 0);
			
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "DAILY", EWCGShopType.DAILY);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "GEM", EWCGShopType.GEM);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "RUNE", EWCGShopType.RUNE);
			
            
			Utils.RegisterFunc(L, Utils.CLS_IDX, "__CastFrom", castFromFunction ?? (castFromFunction = new LuaDLL.lua_CSFunction(__CastFrom)));
            
			Utils.EndClassRegister(typeof(EWCGShopType), L, translator);
        }
		
		[MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int __CastFrom(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            LuaTypes lua_type = LuaDLL.Lua.lua_type(L, 1);

            if (lua_type == LuaTypes.LUA_TNUMBER)
            {
                // Integers are cast unchecked, so 5 yields (EWCGShopType)5 rather than an error,
                // even if no member has that value.
                translator.PushEWCGShopType(L, (EWCGShopType)LuaDLL.Lua.xlua_tointeger(L, 1));
            }
            else if(lua_type == LuaTypes.LUA_TSTRING)
            {
                // "GEM" fails the first test and matches the second, which pushes
                // EWCGShopType.GEM.
                if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "DAILY"))
                {
                    translator.PushEWCGShopType(L, EWCGShopType.DAILY);
                }
				else if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "GEM"))
                {
                    translator.PushEWCGShopType(L, EWCGShopType.GEM);
                }
				else if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "RUNE"))
                {
                    translator.PushEWCGShopType(L, EWCGShopType.RUNE);
                }
                else 
                {
                    // Text other than the three member names raises a Lua error.
                    return LuaDLL.Lua.luaL_error(L, "invalid string for EWCGShopType!");
                }
            }            
            else
            {
                // Anything that is neither a number nor a string, nil included, raises a Lua error
                // naming its type.
                return LuaDLL.Lua.luaL_error(L, "invalid lua type for EWCGShopType! Expect number or string, got + " + lua_type);
            }
            
            // Every path that reaches here pushed one value.
            return 1;
        }
        
	}
}
