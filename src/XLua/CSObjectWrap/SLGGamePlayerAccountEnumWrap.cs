/*
 * Lets Lua code use SLGGame.PlayerAccountEnum. __Register puts ten named values and __CastFrom
 * onto the class table, after an object registration that adds no instance members. Unlike the
 * mail enums, the names start at Adid with no None entry, and two of them, createdate and
 * createtime, are lowercase. __CastFrom accepts either an integer or one of those ten names and
 * pushes the enum value, and it raises a Lua error for anything else. castFromDelegate holds the
 * single delegate that every registered state calls.
 */
namespace XLua.CSObjectWrap {
    using System;
    using XLua;
    public class SLGGamePlayerAccountEnumWrap  {
        /// <summary>
        /// The static field keeps the delegate reachable after __Register returns. Native Lua keeps
        /// only a function pointer, which does not stop the delegate from being collected.
        /// </summary>
        static XLua.LuaDLL.lua_CSFunction castFromDelegate;
    
        public SLGGamePlayerAccountEnumWrap() {
        }
        public static void __Register(System.IntPtr L) {
            // The translator bound to this Lua state is passed to every registration call, so the
            // values below are pushed through it.
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            // The zero counts mean enum values carry no Lua-visible methods or properties.
            Utils.BeginObjectRegister(typeof(SLGGame.PlayerAccountEnum), L, translator, 0, 0, 0, 0, -1);
            
            Utils.EndObjectRegister(typeof(SLGGame.PlayerAccountEnum), L, translator, null, null, 
                null, null, null);

            // The 11 counts the ten values plus __CastFrom.
            Utils.BeginClassRegister(typeof(SLGGame.PlayerAccountEnum), L, null, 11, 0, 0);
            Utils.RegisterObject(L, translator, -4, "Adid", SLGGame.PlayerAccountEnum.Adid);
            Utils.RegisterObject(L, translator, -4, "ArIp", SLGGame.PlayerAccountEnum.ArIp);
            Utils.RegisterObject(L, translator, -4, "Nation", SLGGame.PlayerAccountEnum.Nation);
            Utils.RegisterObject(L, translator, -4, "Adfrom", SLGGame.PlayerAccountEnum.Adfrom);
            Utils.RegisterObject(L, translator, -4, "Adfrom2", SLGGame.PlayerAccountEnum.Adfrom2);
            Utils.RegisterObject(L, translator, -4, "AccName", SLGGame.PlayerAccountEnum.AccName);
            Utils.RegisterObject(L, translator, -4, "LoginIp", SLGGame.PlayerAccountEnum.LoginIp);
            Utils.RegisterObject(L, translator, -4, "AfId", SLGGame.PlayerAccountEnum.AfId);
            // createdate and createtime are lowercase, and Lua must use exactly that spelling here
            // and in __CastFrom.
            Utils.RegisterObject(L, translator, -4, "createdate", SLGGame.PlayerAccountEnum.createdate);
            Utils.RegisterObject(L, translator, -4, "createtime", SLGGame.PlayerAccountEnum.createtime);
        
        
            // The delegate is created only when the field is still null, so registering a second
            // Lua state reuses it.
            if (castFromDelegate == null) { castFromDelegate = new XLua.LuaDLL.lua_CSFunction(__CastFrom); }
            Utils.RegisterFunc(L, Utils.CLS_IDX, "__CastFrom",castFromDelegate );
            
			
			Utils.EndClassRegister(typeof(SLGGame.PlayerAccountEnum), L, translator);
        }
		
		/// <summary>
		/// Required so this static method can be invoked from native Lua code on ahead-of-time
		/// compiled platforms.
		/// </summary>
		[MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int __CastFrom(System.IntPtr L)
        {
            // The translator is found again from L because this one static function serves every
            // state that registered the type.
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            // Any type other than number or string, for example a boolean, produces the type error
            // with its LuaTypes value in the message.
            var type = XLua.LuaDLL.Lua.lua_type(L, 1);
            if (type == XLua.LuaTypes.LUA_TNUMBER)
            {
                // There is no range check, so an integer beyond the ten members becomes an unnamed
                // PlayerAccountEnum value.
                translator.PushSLGGamePlayerAccountEnum(L, (SLGGame.PlayerAccountEnum)XLua.LuaDLL.Lua.xlua_tointeger(L, 1));
            }
            else if (type == LuaTypes.LUA_TSTRING)
            {
                // Strings are matched in registration order, so createtime is found only after
                // nine failed comparisons.
                if(XLua.LuaDLL.Lua.xlua_is_eq_str(L, 1, "Adid"))
                {
                    translator.PushSLGGamePlayerAccountEnum(L, SLGGame.PlayerAccountEnum.Adid);
                }
				else if(XLua.LuaDLL.Lua.xlua_is_eq_str(L, 1, "ArIp"))
                {
                    translator.PushSLGGamePlayerAccountEnum(L, SLGGame.PlayerAccountEnum.ArIp);
                }
				else if(XLua.LuaDLL.Lua.xlua_is_eq_str(L, 1, "Nation"))
                {
                    translator.PushSLGGamePlayerAccountEnum(L, SLGGame.PlayerAccountEnum.Nation);
                }
				else if(XLua.LuaDLL.Lua.xlua_is_eq_str(L, 1, "Adfrom"))
                {
                    translator.PushSLGGamePlayerAccountEnum(L, SLGGame.PlayerAccountEnum.Adfrom);
                }
				else if(XLua.LuaDLL.Lua.xlua_is_eq_str(L, 1, "Adfrom2"))
                {
                    translator.PushSLGGamePlayerAccountEnum(L, SLGGame.PlayerAccountEnum.Adfrom2);
                }
				else if(XLua.LuaDLL.Lua.xlua_is_eq_str(L, 1, "AccName"))
                {
                    translator.PushSLGGamePlayerAccountEnum(L, SLGGame.PlayerAccountEnum.AccName);
                }
				else if(XLua.LuaDLL.Lua.xlua_is_eq_str(L, 1, "LoginIp"))
                {
                    translator.PushSLGGamePlayerAccountEnum(L, SLGGame.PlayerAccountEnum.LoginIp);
                }
				else if(XLua.LuaDLL.Lua.xlua_is_eq_str(L, 1, "AfId"))
                {
                    translator.PushSLGGamePlayerAccountEnum(L, SLGGame.PlayerAccountEnum.AfId);
                }
				else if(XLua.LuaDLL.Lua.xlua_is_eq_str(L, 1, "createdate"))
                {
                    translator.PushSLGGamePlayerAccountEnum(L, SLGGame.PlayerAccountEnum.createdate);
                }
				else if(XLua.LuaDLL.Lua.xlua_is_eq_str(L, 1, "createtime"))
                {
                    translator.PushSLGGamePlayerAccountEnum(L, SLGGame.PlayerAccountEnum.createtime);
                }
				else
				{
				    // A string that matches none of the ten names, such as "CreateDate", ends
				    // here.
				    return XLua.LuaDLL.Lua.luaL_error(L, "invalid string for SLGGame.PlayerAccountEnum!");
				}
            }
            else 
                return XLua.LuaDLL.Lua.luaL_error(L, "invalid lua type for SLGGame.PlayerAccountEnum! Expect number or string, got + " + type);
           
            return 1;
        }
	}
}
