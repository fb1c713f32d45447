/*
 * Makes the EnumMainTaskType enum usable from Lua. __Register fills a class table with one field
 * per member plus a __CastFrom function, and gives instances no members of their own. __CastFrom
 * turns a Lua number or a member-name string into the enum value and pushes it back, and raises a
 * Lua error for anything else. Both methods get the ObjectTranslator for the state they are handed
 * from ObjectTranslatorPool rather than keeping one.
 */
using System;
using XLua;
using LuaAPI = XLua.LuaDLL.Lua;
using RealStatePtr = System.IntPtr;
using LuaCSFunction = XLua.LuaDLL.lua_CSFunction;

namespace XLua.CSObjectWrap
{
    public class SLGGameRefDataEnumMainTaskTypeWrap
    {
        /// <summary>
        /// Must run before Lua code reads EnumMainTaskType.None or calls __CastFrom. The zero
        /// counts and null callbacks in the object half leave instances with no methods, getters or
        /// setters.
        /// </summary>
        public static void __Register(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			Utils.BeginObjectRegister(typeof(SLGGame.RefData.EnumMainTaskType), L, translator, 0, 0, 0, 0);
			
			Utils.EndObjectRegister(typeof(SLGGame.RefData.EnumMainTaskType), L, translator, null, null, 
			    null, null, null);

		    // The 8 covers the seven member fields plus __CastFrom below, so keep it in step when
		    // entries change.
		    Utils.BeginClassRegister(typeof(SLGGame.RefData.EnumMainTaskType), L, null, 8, 0, 0);
			// The -4 counts from the top of the Lua stack as BeginClassRegister left it. Pushing
			// or popping anything before EndClassRegister would send these writes to another slot.
			Utils.RegisterObject(L, translator, -4, "None", SLGGame.RefData.EnumMainTaskType.None);
			Utils.RegisterObject(L, translator, -4, "Build", SLGGame.RefData.EnumMainTaskType.Build);
			Utils.RegisterObject(L, translator, -4, "Military", SLGGame.RefData.EnumMainTaskType.Military);
			Utils.RegisterObject(L, translator, -4, "Research", SLGGame.RefData.EnumMainTaskType.Research);
			Utils.RegisterObject(L, translator, -4, "Challenge", SLGGame.RefData.EnumMainTaskType.Challenge);
			Utils.RegisterObject(L, translator, -4, "GrowUp", SLGGame.RefData.EnumMainTaskType.GrowUp);
			Utils.RegisterObject(L, translator, -4, "Other", SLGGame.RefData.EnumMainTaskType.Other);
			Utils.RegisterFunc(L, -4, "__CastFrom", __CastFrom);
			
			Utils.EndClassRegister(typeof(SLGGame.RefData.EnumMainTaskType), L, translator);
		}
		
		/// <summary>
		/// Argument 1 is the value to convert. The returned int is the number of results pushed,
		/// which is 1 on success.
		/// </summary>
		[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int __CastFrom(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            LuaTypes lua_type = LuaAPI.lua_type(L, 1);
            
            if (lua_type == LuaTypes.LUA_TNUMBER)
            {
                // The integer is cast without a range check, so 99 yields an EnumMainTaskType
                // holding 99 even if no member has that value.
                translator.PushSLGGameRefDataEnumMainTaskType(L, (SLGGame.RefData.EnumMainTaskType)LuaAPI.xlua_tointeger(L, 1));
                return 1;
            }
            else if (lua_type == LuaTypes.LUA_TSTRING)
            {
                // A numeric string such as "3" lands in this branch, not the number branch. It
                // ends in the invalid-string error because no member name matches.
                if (LuaAPI.xlua_is_eq_str(L, 1, "None"))
                {
                    translator.PushSLGGameRefDataEnumMainTaskType(L, SLGGame.RefData.EnumMainTaskType.None);
                    return 1;
                }
                
                if (LuaAPI.xlua_is_eq_str(L, 1, "Build"))
                {
                    translator.PushSLGGameRefDataEnumMainTaskType(L, SLGGame.RefData.EnumMainTaskType.Build);
                    return 1;
                }
                
                if (LuaAPI.xlua_is_eq_str(L, 1, "Military"))
                {
                    translator.PushSLGGameRefDataEnumMainTaskType(L, SLGGame.RefData.EnumMainTaskType.Military);
                    return 1;
                }
                
                if (LuaAPI.xlua_is_eq_str(L, 1, "Research"))
                {
                    translator.PushSLGGameRefDataEnumMainTaskType(L, SLGGame.RefData.EnumMainTaskType.Research);
                    return 1;
                }
                
                if (LuaAPI.xlua_is_eq_str(L, 1, "Challenge"))
                {
                    translator.PushSLGGameRefDataEnumMainTaskType(L, SLGGame.RefData.EnumMainTaskType.Challenge);
                    return 1;
                }
                
                if (LuaAPI.xlua_is_eq_str(L, 1, "GrowUp"))
                {
                    translator.PushSLGGameRefDataEnumMainTaskType(L, SLGGame.RefData.EnumMainTaskType.GrowUp);
                    return 1;
                }
                
                if (LuaAPI.xlua_is_eq_str(L, 1, "Other"))
                {
                    translator.PushSLGGameRefDataEnumMainTaskType(L, SLGGame.RefData.EnumMainTaskType.Other);
                    return 1;
                }
                
                return LuaAPI.luaL_error(L, "invalid string for SLGGame.RefData.EnumMainTaskType!");
            }
            else
            {
                return LuaAPI.luaL_error(L, "invalid lua type for SLGGame.RefData.EnumMainTaskType! Expect number or string, got + " + lua_type);
            }
        }
    }
}
