/*
 * Exposes the EnumAppAttribute enum to Lua. __Register builds a class table holding its five named
 * values and a __CastFrom function. __CastFrom turns a Lua number or a member name back into an
 * enum value. Registration must run against a Lua state before scripts can read these names or
 * call __CastFrom.
 */
using System;
using XLua;
using LuaAPI = XLua.LuaDLL.Lua;
using RealStatePtr = System.IntPtr;
using LuaCSFunction = XLua.LuaDLL.lua_CSFunction;


namespace XLua.CSObjectWrap
{
    using Utils = XLua.Utils;
    public class SLGGameRefDataEnumAppAttributeWrap
    {
        
        
        /// <summary>
        /// Filled on the first registration only. Every later __Register call then reuses this one
        /// delegate instead of allocating a new one.
        /// </summary>
        static LuaCSFunction CastFrom = null;
        
        public static void __Register(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			System.Type type = typeof(SLGGame.RefData.EnumAppAttribute);
			// The enum gets no instance methods, fields or metamethods, so all counts are zero and
			// every table argument is null.
			Utils.BeginObjectRegister(type, L, translator, 0, 0, 0, 0);

			Utils.EndObjectRegister(type, L, translator, null, null,
			    null, null, null);

		    // The count of 6 covers the five enum values plus the __CastFrom function.
		    Utils.BeginClassRegister(type, L, null, 6, 0, 0);
			
            // The negative index -4 counts down from the stack top. It points at the same slot
            // only while nothing else is pushed between these registration calls.
            Utils.RegisterObject(L, translator, 0 - 4, "None", SLGGame.RefData.EnumAppAttribute.None);
            Utils.RegisterObject(L, translator, 0 - 4, "Attack", SLGGame.RefData.EnumAppAttribute.Attack);
            Utils.RegisterObject(L, translator, 0 - 4, "Weight", SLGGame.RefData.EnumAppAttribute.Weight);
            Utils.RegisterObject(L, translator, 0 - 4, "Attribute", SLGGame.RefData.EnumAppAttribute.Attribute);
            Utils.RegisterObject(L, translator, 0 - 4, "AttackSpeed", SLGGame.RefData.EnumAppAttribute.AttackSpeed);
            
			if (CastFrom == null) CastFrom = __CastFrom;
			Utils.RegisterFunc(L, 0 - 4, "__CastFrom", CastFrom);
            Utils.EndClassRegister(type, L, translator);
		}

        /// <summary>
        /// This attribute marks the method as a native callback, so AOT builds can call it from
        /// Lua.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int __CastFrom(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			LuaTypes lua_type = LuaAPI.lua_type(L, 1); 
			if (lua_type == LuaTypes.LUA_TNUMBER)
			{
				// The integer is narrowed to sbyte before the enum cast, so values outside
				// -128..127 wrap (300 becomes 44). Nothing checks that the result is a defined
				// member.
				translator.PushSLGGameRefDataEnumAppAttribute(L, (SLGGame.RefData.EnumAppAttribute)(sbyte)LuaAPI.xlua_tointeger(L, 1));
			}
			else if(lua_type == LuaTypes.LUA_TSTRING)
            {
				if (LuaAPI.xlua_is_eq_str(L, 1, "None"))
				{
					translator.PushSLGGameRefDataEnumAppAttribute(L, SLGGame.RefData.EnumAppAttribute.None);
				}
				else if (LuaAPI.xlua_is_eq_str(L, 1, "Attack"))
				{
					translator.PushSLGGameRefDataEnumAppAttribute(L, SLGGame.RefData.EnumAppAttribute.Attack);
				}
				else if (LuaAPI.xlua_is_eq_str(L, 1, "Weight"))
				{
					translator.PushSLGGameRefDataEnumAppAttribute(L, SLGGame.RefData.EnumAppAttribute.Weight);
				}
				else if (LuaAPI.xlua_is_eq_str(L, 1, "Attribute"))
				{
					translator.PushSLGGameRefDataEnumAppAttribute(L, SLGGame.RefData.EnumAppAttribute.Attribute);
				}
				else if (LuaAPI.xlua_is_eq_str(L, 1, "AttackSpeed"))
				{
					translator.PushSLGGameRefDataEnumAppAttribute(L, SLGGame.RefData.EnumAppAttribute.AttackSpeed);
				}
                else
                {
			        // luaL_error raises a Lua error; the return only satisfies the int signature.
			        return LuaAPI.luaL_error(L, "invalid string for SLGGame.RefData.EnumAppAttribute!");
                }
            }else
            {
			    return LuaAPI.luaL_error(L, "invalid lua type for SLGGame.RefData.EnumAppAttribute! Expect number or string, got + " + lua_type);
            }
			
            return 1;
		}
	}
}
