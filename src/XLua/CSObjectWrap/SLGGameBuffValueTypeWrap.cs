/*
 * Makes the SLGGame.BuffValueType enum usable from Lua through xLua. __Register, run for a Lua
 * state, first completes an object registration with no members, then builds a class table holding
 * the five named values and a __CastFrom function. __CastFrom goes the other way: Lua passes it a
 * number or a member name, and it pushes the matching enum value or raises a Lua error. Every
 * state that registers this type shares the one delegate in castFromDelegate.
 */
namespace XLua.CSObjectWrap {
    using System;
    using XLua;
    public class SLGGameBuffValueTypeWrap  {
        /// <summary>
        /// This delegate is kept in a static field so it stays reachable while native Lua holds a
        /// pointer to it. A delegate referenced only from native code could be garbage collected.
        /// </summary>
        static XLua.LuaDLL.lua_CSFunction castFromDelegate;
    
        public SLGGameBuffValueTypeWrap() {
        }
        public static void __Register(System.IntPtr L) {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            // All counts are zero because the enum exposes no instance methods, getters or
            // setters. This Begin/End pair closes before class registration starts.
            Utils.BeginObjectRegister(typeof(SLGGame.BuffValueType), L, translator, 0, 0, 0, 0, -1);
            
            Utils.EndObjectRegister(typeof(SLGGame.BuffValueType), L, translator, null, null, 
                null, null, null);

            // The 6 equals the five values registered below plus __CastFrom.
            Utils.BeginClassRegister(typeof(SLGGame.BuffValueType), L, null, 6, 0, 0);
            // -4 is a stack index counted from the top, and it reaches the class table that
            // BeginClassRegister left there. Anything pushed between these calls would shift it.
            Utils.RegisterObject(L, translator, -4, "None", SLGGame.BuffValueType.None);
            Utils.RegisterObject(L, translator, -4, "FixedValue", SLGGame.BuffValueType.FixedValue);
            Utils.RegisterObject(L, translator, -4, "Percent", SLGGame.BuffValueType.Percent);
            Utils.RegisterObject(L, translator, -4, "ProspMaxBuff", SLGGame.BuffValueType.ProspMaxBuff);
            Utils.RegisterObject(L, translator, -4, "ProspDebuff", SLGGame.BuffValueType.ProspDebuff);
        
        
            if (castFromDelegate == null) { castFromDelegate = new XLua.LuaDLL.lua_CSFunction(__CastFrom); }
            Utils.RegisterFunc(L, Utils.CLS_IDX, "__CastFrom",castFromDelegate );
            
			
			Utils.EndClassRegister(typeof(SLGGame.BuffValueType), L, translator);
        }
		
		[MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int __CastFrom(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            var type = XLua.LuaDLL.Lua.lua_type(L, 1);
            if (type == XLua.LuaTypes.LUA_TNUMBER)
            {
                // Numbers are not range-checked, so 7 becomes a BuffValueType holding 7 even if no
                // member has that value.
                translator.PushSLGGameBuffValueType(L, (SLGGame.BuffValueType)XLua.LuaDLL.Lua.xlua_tointeger(L, 1));
            }
            else if (type == LuaTypes.LUA_TSTRING)
            {
                if(XLua.LuaDLL.Lua.xlua_is_eq_str(L, 1, "None"))
                {
                    translator.PushSLGGameBuffValueType(L, SLGGame.BuffValueType.None);
                }
				else if(XLua.LuaDLL.Lua.xlua_is_eq_str(L, 1, "FixedValue"))
                {
                    translator.PushSLGGameBuffValueType(L, SLGGame.BuffValueType.FixedValue);
                }
				else if(XLua.LuaDLL.Lua.xlua_is_eq_str(L, 1, "Percent"))
                {
                    translator.PushSLGGameBuffValueType(L, SLGGame.BuffValueType.Percent);
                }
				else if(XLua.LuaDLL.Lua.xlua_is_eq_str(L, 1, "ProspMaxBuff"))
                {
                    translator.PushSLGGameBuffValueType(L, SLGGame.BuffValueType.ProspMaxBuff);
                }
				else if(XLua.LuaDLL.Lua.xlua_is_eq_str(L, 1, "ProspDebuff"))
                {
                    translator.PushSLGGameBuffValueType(L, SLGGame.BuffValueType.ProspDebuff);
                }
				else
				{
				    return XLua.LuaDLL.Lua.luaL_error(L, "invalid string for SLGGame.BuffValueType!");
				}
            }
            else 
                return XLua.LuaDLL.Lua.luaL_error(L, "invalid lua type for SLGGame.BuffValueType! Expect number or string, got + " + type);
           
            // Every successful branch pushed exactly one value, and this count reports it.
            return 1;
        }
	}
}
