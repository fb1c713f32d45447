/*
 * Exposes SLGGame.RefData.EnumResourceType to Lua. __Register gets the translator for the Lua
 * state and stores seven named values and a __CastFrom function in the type's class table. From
 * Lua, a value is read as a field, or __CastFrom converts a number or name and pushes the enum
 * through the translator. Strings that are not one of the seven names, and other argument types,
 * raise a Lua error.
 */
using System;
using XLua;
using LuaCSFunction = XLua.LuaDLL.lua_CSFunction;
namespace XLua.CSObjectWrap
{
    using System;
    public class SLGGameRefDataEnumResourceTypeWrap 
    {
        
        public SLGGameRefDataEnumResourceTypeWrap()
        {
        }
        
        public static void __Register(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			// The enum exposes no instance members, so the object side is registered empty.
			Utils.BeginObjectRegister(typeof(SLGGame.RefData.EnumResourceType), L, translator, 0, 0, 0, 0, -1);
			Utils.EndObjectRegister(typeof(SLGGame.RefData.EnumResourceType), L, translator, null, null, null, null, null);

			// The 8 is the seven RegisterObject entries plus __CastFrom. A new resource type needs
			// its own RegisterObject line, its own string branch below, and a higher count here.
			Utils.BeginClassRegister(typeof(SLGGame.RefData.EnumResourceType), L, null, 8, 0, 0);
			
            // Index -4 is the class table set up by BeginClassRegister, so no stack change may
            // occur until EndClassRegister.
            Utils.RegisterObject(L, translator, -4, "None", SLGGame.RefData.EnumResourceType.None);
			Utils.RegisterObject(L, translator, -4, "Gold", SLGGame.RefData.EnumResourceType.Gold);
			Utils.RegisterObject(L, translator, -4, "Wood", SLGGame.RefData.EnumResourceType.Wood);
			Utils.RegisterObject(L, translator, -4, "Stone", SLGGame.RefData.EnumResourceType.Stone);
			Utils.RegisterObject(L, translator, -4, "Iron", SLGGame.RefData.EnumResourceType.Iron);
			Utils.RegisterObject(L, translator, -4, "Grain", SLGGame.RefData.EnumResourceType.Grain);
			Utils.RegisterObject(L, translator, -4, "Soldier", SLGGame.RefData.EnumResourceType.Soldier);
			
            Utils.RegisterFunc(L, -4, "__CastFrom", __CastFrom);
            Utils.EndClassRegister(typeof(SLGGame.RefData.EnumResourceType), L, translator);
        }
        
        /// <summary>
        /// A native Lua callback. It inspects argument 1 and returns 1 for the single value it
        /// pushes.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        private static int __CastFrom(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            LuaTypes lua_type = LuaDLL.Lua.lua_type(L, 1);
            if (lua_type == LuaTypes.LUA_TNUMBER)
            {
                // The integer is narrowed to sbyte before the enum cast and is not checked against
                // the members. For example, 3 yields enum value 3, and 256 wraps to 0.
                translator.PushSLGGameRefDataEnumResourceType(L, (SLGGame.RefData.EnumResourceType)(sbyte)LuaDLL.Lua.xlua_tointeger(L, 1));

            }
            else if (lua_type == LuaTypes.LUA_TSTRING)
            {
                // The seven names are tried in the listed order, and the first match is pushed. An
                // unmatched string reaches the final else and raises a Lua error.
                if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "None"))
                {
                    translator.PushSLGGameRefDataEnumResourceType(L, SLGGame.RefData.EnumResourceType.None);
                }
                else if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "Gold"))
                {
                    translator.PushSLGGameRefDataEnumResourceType(L, SLGGame.RefData.EnumResourceType.Gold);
                }
                else if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "Wood"))
                {
                    translator.PushSLGGameRefDataEnumResourceType(L, SLGGame.RefData.EnumResourceType.Wood);
                }
                else if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "Stone"))
                {
                    translator.PushSLGGameRefDataEnumResourceType(L, SLGGame.RefData.EnumResourceType.Stone);
                }
                else if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "Iron"))
                {
                    translator.PushSLGGameRefDataEnumResourceType(L, SLGGame.RefData.EnumResourceType.Iron);
                }
                else if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "Grain"))
                {
                    translator.PushSLGGameRefDataEnumResourceType(L, SLGGame.RefData.EnumResourceType.Grain);
                }
                else if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "Soldier"))
                {
                    translator.PushSLGGameRefDataEnumResourceType(L, SLGGame.RefData.EnumResourceType.Soldier);
                }
				else return LuaDLL.Lua.luaL_error(L, "invalid string for SLGGame.RefData.EnumResourceType!");

            }
            else 
            {
                // Any argument that is neither a number nor a string ends here. luaL_error raises
                // a Lua error that names the received type.
                return LuaDLL.Lua.luaL_error(L, "invalid lua type for SLGGame.RefData.EnumResourceType! Expect number or string, got + " + lua_type);
            }
            
            // One value was pushed on the number or string path, so one result is reported.
            return 1;
        }
    }
}
