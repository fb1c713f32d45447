/*
 * Makes the EWCGGUIDungeonType enum usable from Lua under xLua. __Register registers an empty
 * instance side for each Lua state it is given, then fills the class table with the six named
 * members and a __CastFrom converter. A script either reads a constant such as PVP or passes
 * __CastFrom a number or a member name, and gets back the enum value pushed by the translator.
 */
using System;
using XLua;
namespace XLua.CSObjectWrap
{
    public class EWCGGUIDungeonTypeWrap 
    {
        /// <summary>
        /// Holds the __CastFrom delegate after it is first created, so repeated registrations share
        /// one instance. The static reference keeps it alive while Lua may call it.
        /// </summary>
        private static LuaDLL.lua_CSFunction castFromFunction = null;        
        public EWCGGUIDungeonTypeWrap()
        {
        }
		
		
		public static void __Register(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			// The zero counts and null handlers mean Lua gets no methods, getters or setters on
			// individual values.
			Utils.BeginObjectRegister(typeof(EWCGGUIDungeonType), L, translator, 0, 0, 0, 0, -1);
			Utils.EndObjectRegister(typeof(EWCGGUIDungeonType), L, translator, null, null, null,  null, null);

			// The count 7 is the six members plus __CastFrom. It stays equal to the number of
			// RegisterObject and RegisterFunc calls made before EndClassRegister.
			Utils.BeginClassRegister(typeof(EWCGGUIDungeonType), L, null, 7, 0, 0);
			
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "RACE_TEST", EWCGGUIDungeonType.RACE_TEST);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "PVE_TEST", EWCGGUIDungeonType.PVE_TEST);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "QUALIFYING", EWCGGUIDungeonType.QUALIFYING);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "PVP", EWCGGUIDungeonType.PVP);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "PVE_AI_TEST", EWCGGUIDungeonType.PVE_AI_TEST);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "CUSTOM_BATTLE", EWCGGUIDungeonType.CUSTOM_BATTLE);
			
            
			Utils.RegisterFunc(L, Utils.CLS_IDX, "__CastFrom", castFromFunction ?? (castFromFunction = new LuaDLL.lua_CSFunction(__CastFrom)));
            
			Utils.EndClassRegister(typeof(EWCGGUIDungeonType), L, translator);
        }
		
		[MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int __CastFrom(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            LuaTypes lua_type = LuaDLL.Lua.lua_type(L, 1);

            if (lua_type == LuaTypes.LUA_TNUMBER)
            {
                // Any integer is accepted and cast directly, so a number with no named member
                // still becomes an EWCGGUIDungeonType.
                translator.PushEWCGGUIDungeonType(L, (EWCGGUIDungeonType)LuaDLL.Lua.xlua_tointeger(L, 1));
            }
            else if(lua_type == LuaTypes.LUA_TSTRING)
            {
                // Names are checked one after another, so "QUALIFYING" passes its third test and
                // pushes EWCGGUIDungeonType.QUALIFYING.
                if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "RACE_TEST"))
                {
                    translator.PushEWCGGUIDungeonType(L, EWCGGUIDungeonType.RACE_TEST);
                }
				else if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "PVE_TEST"))
                {
                    translator.PushEWCGGUIDungeonType(L, EWCGGUIDungeonType.PVE_TEST);
                }
				else if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "QUALIFYING"))
                {
                    translator.PushEWCGGUIDungeonType(L, EWCGGUIDungeonType.QUALIFYING);
                }
				else if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "PVP"))
                {
                    translator.PushEWCGGUIDungeonType(L, EWCGGUIDungeonType.PVP);
                }
				else if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "PVE_AI_TEST"))
                {
                    translator.PushEWCGGUIDungeonType(L, EWCGGUIDungeonType.PVE_AI_TEST);
                }
				else if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "CUSTOM_BATTLE"))
                {
                    translator.PushEWCGGUIDungeonType(L, EWCGGUIDungeonType.CUSTOM_BATTLE);
                }
                else 
                {
                    // A string that names none of the six members stops here with a Lua error.
                    return LuaDLL.Lua.luaL_error(L, "invalid string for EWCGGUIDungeonType!");
                }
            }            
            else
            {
                // Nil, booleans, tables and every other type that is neither number nor string end
                // here, with a Lua error that names the type received.
                return LuaDLL.Lua.luaL_error(L, "invalid lua type for EWCGGUIDungeonType! Expect number or string, got + " + lua_type);
            }
            
            return 1;
        }
        
	}
}
