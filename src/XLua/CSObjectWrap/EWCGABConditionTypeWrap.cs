/*
 * Exposes the EWCGABConditionType enum to Lua through xLua. __Register adds no instance members,
 * then fills the class table with the four named values and a __CastFrom function. Lua code reads
 * constants such as NONE directly, or calls __CastFrom with an integer or a member name to get the
 * matching enum value back.
 */
using System;
using XLua;
namespace XLua.CSObjectWrap
{
    public class EWCGABConditionTypeWrap 
    {
        /// <summary>
        /// Caches the __CastFrom delegate, which is built on the first registration and reused for
        /// every later Lua state. The static field keeps it reachable while Lua holds it.
        /// </summary>
        private static LuaDLL.lua_CSFunction castFromFunction = null;        
        public EWCGABConditionTypeWrap()
        {
        }
		
		
		public static void __Register(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			Utils.BeginObjectRegister(typeof(EWCGABConditionType), L, translator, 0, 0, 0, 0, -1);
			Utils.EndObjectRegister(typeof(EWCGABConditionType), L, translator, null, null, null,  null, null);

			// The field count 5 is the four constants plus __CastFrom, all registered before
			// EndClassRegister closes this block.
			Utils.BeginClassRegister(typeof(EWCGABConditionType), L, null, 5, 0, 0);
			
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "NONE", EWCGABConditionType.NONE);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "TEAM_C_S", EWCGABConditionType.TEAM_C_S);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "SPE_TEAM_C_S", EWCGABConditionType.SPE_TEAM_C_S);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "AB_S_COMP", EWCGABConditionType.AB_S_COMP);
			
            
			Utils.RegisterFunc(L, Utils.CLS_IDX, "__CastFrom", castFromFunction ?? (castFromFunction = new LuaDLL.lua_CSFunction(__CastFrom)));
            
			Utils.EndClassRegister(typeof(EWCGABConditionType), L, translator);
        }
		
		[MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int __CastFrom(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            // Only argument 1 is read, so any extra arguments are ignored.
            LuaTypes lua_type = LuaDLL.Lua.lua_type(L, 1);

            if (lua_type == LuaTypes.LUA_TNUMBER)
            {
                // The integer is cast without a range check, so 99 comes back as
                // (EWCGABConditionType)99 rather than as an error, even if no member has that
                // value.
                translator.PushEWCGABConditionType(L, (EWCGABConditionType)LuaDLL.Lua.xlua_tointeger(L, 1));
            }
            else if(lua_type == LuaTypes.LUA_TSTRING)
            {
                // Names are matched one after another, so "TEAM_C_S" pushes
                // EWCGABConditionType.TEAM_C_S. Any other text falls through to the error below.
                if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "NONE"))
                {
                    translator.PushEWCGABConditionType(L, EWCGABConditionType.NONE);
                }
				else if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "TEAM_C_S"))
                {
                    translator.PushEWCGABConditionType(L, EWCGABConditionType.TEAM_C_S);
                }
				else if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "SPE_TEAM_C_S"))
                {
                    translator.PushEWCGABConditionType(L, EWCGABConditionType.SPE_TEAM_C_S);
                }
				else if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "AB_S_COMP"))
                {
                    translator.PushEWCGABConditionType(L, EWCGABConditionType.AB_S_COMP);
                }
                else 
                {
                    return LuaDLL.Lua.luaL_error(L, "invalid string for EWCGABConditionType!");
                }
            }            
            else
            {
                return LuaDLL.Lua.luaL_error(L, "invalid lua type for EWCGABConditionType! Expect number or string, got + " + lua_type);
            }
            
            // Every path that reaches here pushed one value, so one result is returned to Lua.
            return 1;
        }
        
	}
}
