/*
 * Binds the EWCGSkillTrackingMethod enum into xLua. __Register, called for each Lua state it is
 * given, registers no instance members. It then fills the class table with NONE, POSITION,
 * DIRECTION and the __CastFrom converter. Lua code either reads those constants directly or calls
 * __CastFrom with a number or a name to obtain the enum value.
 */
using System;
using XLua;
namespace XLua.CSObjectWrap
{
    public class EWCGSkillTrackingMethodWrap 
    {
        /// <summary>
        /// Shared __CastFrom delegate, built on first use. It is held in a static field so it stays
        /// reachable while Lua keeps a reference to it.
        /// </summary>
        private static LuaDLL.lua_CSFunction castFromFunction = null;        
        public EWCGSkillTrackingMethodWrap()
        {
        }
		
		
		public static void __Register(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			// The zero counts and null handlers mean an enum value exposes nothing per instance to
			// Lua.
			Utils.BeginObjectRegister(typeof(EWCGSkillTrackingMethod), L, translator, 0, 0, 0, 0, -1);
			Utils.EndObjectRegister(typeof(EWCGSkillTrackingMethod), L, translator, null, null, null,  null, null);

			// The count 4 is the three constants plus __CastFrom.
			Utils.BeginClassRegister(typeof(EWCGSkillTrackingMethod), L, null, 4, 0, 0);
			
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "NONE", EWCGSkillTrackingMethod.NONE);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "POSITION", EWCGSkillTrackingMethod.POSITION);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "DIRECTION", EWCGSkillTrackingMethod.DIRECTION);
			
            
			Utils.RegisterFunc(L, Utils.CLS_IDX, "__CastFrom", castFromFunction ?? (castFromFunction = new LuaDLL.lua_CSFunction(__CastFrom)));
            
			Utils.EndClassRegister(typeof(EWCGSkillTrackingMethod), L, translator);
        }
		
		[MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int __CastFrom(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            LuaTypes lua_type = LuaDLL.Lua.lua_type(L, 1);

            if (lua_type == LuaTypes.LUA_TNUMBER)
            {
                // The integer is cast as it is, so a number outside the named members gives an
                // unnamed EWCGSkillTrackingMethod value instead of an error.
                translator.PushEWCGSkillTrackingMethod(L, (EWCGSkillTrackingMethod)LuaDLL.Lua.xlua_tointeger(L, 1));
            }
            else if(lua_type == LuaTypes.LUA_TSTRING)
            {
                // "DIRECTION" fails the first two comparisons and pushes
                // EWCGSkillTrackingMethod.DIRECTION on the third.
                if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "NONE"))
                {
                    translator.PushEWCGSkillTrackingMethod(L, EWCGSkillTrackingMethod.NONE);
                }
				else if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "POSITION"))
                {
                    translator.PushEWCGSkillTrackingMethod(L, EWCGSkillTrackingMethod.POSITION);
                }
				else if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "DIRECTION"))
                {
                    translator.PushEWCGSkillTrackingMethod(L, EWCGSkillTrackingMethod.DIRECTION);
                }
                else 
                {
                    // A string that is none of the three names raises a Lua error.
                    return LuaDLL.Lua.luaL_error(L, "invalid string for EWCGSkillTrackingMethod!");
                }
            }            
            else
            {
                return LuaDLL.Lua.luaL_error(L, "invalid lua type for EWCGSkillTrackingMethod! Expect number or string, got + " + lua_type);
            }
            
            // One result is returned: the pushed enum value.
            return 1;
        }
        
	}
}
