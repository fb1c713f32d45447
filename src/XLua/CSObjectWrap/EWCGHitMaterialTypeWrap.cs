/*
 * Registers the EWCGHitMaterialType enum with xLua so Lua scripts can use it. __Register first
 * declares an instance side with no members. It then opens the class table, stores all seventeen
 * named values and a __CastFrom function, and closes the table. __CastFrom is the conversion path
 * from Lua: the caller passes an integer or a member name and gets back either the enum value
 * pushed by the translator or a Lua error.
 */
using System;
using XLua;
namespace XLua.CSObjectWrap
{
    public class EWCGHitMaterialTypeWrap 
    {
        /// <summary>
        /// Holds the __CastFrom delegate, created lazily on the first __Register call. Because it
        /// is static, every Lua state gets the same instance, and it stays reachable for as long as
        /// it is registered.
        /// </summary>
        private static LuaDLL.lua_CSFunction castFromFunction = null;        
        public EWCGHitMaterialTypeWrap()
        {
        }
		
		
		public static void __Register(IntPtr L)
        {
            // The translator bound to this Lua state is the one that pushes the enum values into
            // Lua.
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			// Instance registration comes first. All of its counts are 0 and every handler is null
			// because the values expose nothing per instance.
			Utils.BeginObjectRegister(typeof(EWCGHitMaterialType), L, translator, 0, 0, 0, 0, -1);
			Utils.EndObjectRegister(typeof(EWCGHitMaterialType), L, translator, null, null, null,  null, null);

			// The count 18 is the seventeen RegisterObject entries plus __CastFrom, and those
			// entries have to sit between BeginClassRegister and EndClassRegister.
			Utils.BeginClassRegister(typeof(EWCGHitMaterialType), L, null, 18, 0, 0);
			
			// Each constant is stored in the class table under its C# name, so Lua can read a
			// value such as BOW_HEAVY without calling any function.
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "NONE", EWCGHitMaterialType.NONE);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "WOOD_HEAVY", EWCGHitMaterialType.WOOD_HEAVY);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "METAL_HEAVY", EWCGHitMaterialType.METAL_HEAVY);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "STONE_HEAVY", EWCGHitMaterialType.STONE_HEAVY);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "BODY_HEAVY", EWCGHitMaterialType.BODY_HEAVY);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "METALBLADE_HEAVY", EWCGHitMaterialType.METALBLADE_HEAVY);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "WOOD_LIGHT", EWCGHitMaterialType.WOOD_LIGHT);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "METAL_LIGHT", EWCGHitMaterialType.METAL_LIGHT);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "STONE_LIGHT", EWCGHitMaterialType.STONE_LIGHT);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "BODY_LIGHT", EWCGHitMaterialType.BODY_LIGHT);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "METALBLADE_LIGHT", EWCGHitMaterialType.METALBLADE_LIGHT);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "BOW_LIGHT", EWCGHitMaterialType.BOW_LIGHT);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "BOW_HEAVY", EWCGHitMaterialType.BOW_HEAVY);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "MAGIC_LIGHT", EWCGHitMaterialType.MAGIC_LIGHT);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "MAGIC_HEAVY", EWCGHitMaterialType.MAGIC_HEAVY);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "CLAW_LIGHT", EWCGHitMaterialType.CLAW_LIGHT);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "CLAW_HEAVY", EWCGHitMaterialType.CLAW_HEAVY);
			
            
			Utils.RegisterFunc(L, Utils.CLS_IDX, "__CastFrom", castFromFunction ?? (castFromFunction = new LuaDLL.lua_CSFunction(__CastFrom)));
            
			Utils.EndClassRegister(typeof(EWCGHitMaterialType), L, translator);
        }
		
		[MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int __CastFrom(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            // Only stack slot 1 is examined, so extra arguments are ignored.
            LuaTypes lua_type = LuaDLL.Lua.lua_type(L, 1);

            if (lua_type == LuaTypes.LUA_TNUMBER)
            {
                // There is no range check, so a number such as 42 becomes (EWCGHitMaterialType)42
                // even if no member has that value.
                translator.PushEWCGHitMaterialType(L, (EWCGHitMaterialType)LuaDLL.Lua.xlua_tointeger(L, 1));
            }
            else if(lua_type == LuaTypes.LUA_TSTRING)
            {
                // The string is compared exactly against the seventeen names, in the order they
                // were registered. A name that matches none of them reaches the error below.
                if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "NONE"))
                {
                    translator.PushEWCGHitMaterialType(L, EWCGHitMaterialType.NONE);
                }
				else if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "WOOD_HEAVY"))
                {
                    translator.PushEWCGHitMaterialType(L, EWCGHitMaterialType.WOOD_HEAVY);
                }
				else if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "METAL_HEAVY"))
                {
                    translator.PushEWCGHitMaterialType(L, EWCGHitMaterialType.METAL_HEAVY);
                }
				else if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "STONE_HEAVY"))
                {
                    translator.PushEWCGHitMaterialType(L, EWCGHitMaterialType.STONE_HEAVY);
                }
				else if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "BODY_HEAVY"))
                {
                    translator.PushEWCGHitMaterialType(L, EWCGHitMaterialType.BODY_HEAVY);
                }
				else if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "METALBLADE_HEAVY"))
                {
                    // For the input "METALBLADE_HEAVY", the first five tests fail and the sixth
                    // pushes EWCGHitMaterialType.METALBLADE_HEAVY.
                    translator.PushEWCGHitMaterialType(L, EWCGHitMaterialType.METALBLADE_HEAVY);
                }
				else if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "WOOD_LIGHT"))
                {
                    translator.PushEWCGHitMaterialType(L, EWCGHitMaterialType.WOOD_LIGHT);
                }
				else if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "METAL_LIGHT"))
                {
                    translator.PushEWCGHitMaterialType(L, EWCGHitMaterialType.METAL_LIGHT);
                }
				else if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "STONE_LIGHT"))
                {
                    translator.PushEWCGHitMaterialType(L, EWCGHitMaterialType.STONE_LIGHT);
                }
				else if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "BODY_LIGHT"))
                {
                    translator.PushEWCGHitMaterialType(L, EWCGHitMaterialType.BODY_LIGHT);
                }
				else if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "METALBLADE_LIGHT"))
                {
                    translator.PushEWCGHitMaterialType(L, EWCGHitMaterialType.METALBLADE_LIGHT);
                }
				else if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "BOW_LIGHT"))
                {
                    translator.PushEWCGHitMaterialType(L, EWCGHitMaterialType.BOW_LIGHT);
                }
				else if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "BOW_HEAVY"))
                {
                    translator.PushEWCGHitMaterialType(L, EWCGHitMaterialType.BOW_HEAVY);
                }
				else if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "MAGIC_LIGHT"))
                {
                    translator.PushEWCGHitMaterialType(L, EWCGHitMaterialType.MAGIC_LIGHT);
                }
				else if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "MAGIC_HEAVY"))
                {
                    translator.PushEWCGHitMaterialType(L, EWCGHitMaterialType.MAGIC_HEAVY);
                }
				else if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "CLAW_LIGHT"))
                {
                    translator.PushEWCGHitMaterialType(L, EWCGHitMaterialType.CLAW_LIGHT);
                }
				else if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "CLAW_HEAVY"))
                {
                    translator.PushEWCGHitMaterialType(L, EWCGHitMaterialType.CLAW_HEAVY);
                }
                else 
                {
                    // A string that names no member stops here with a Lua error instead of pushing
                    // a value.
                    return LuaDLL.Lua.luaL_error(L, "invalid string for EWCGHitMaterialType!");
                }
            }            
            else
            {
                // Every other Lua type, nil included, fails with an error that reports the type it
                // received.
                return LuaDLL.Lua.luaL_error(L, "invalid lua type for EWCGHitMaterialType! Expect number or string, got + " + lua_type);
            }
            
            // Each success path left exactly one enum value on the stack, so the function reports
            // one result.
            return 1;
        }
        
	}
}
