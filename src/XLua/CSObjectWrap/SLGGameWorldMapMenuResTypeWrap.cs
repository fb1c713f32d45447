/*
 * Lets Lua scripts use the WorldMapMenuResType enum. __Register places None, Space, Monster,
 * Resource, PlayerCity and WorldCity in a Lua class table together with a __CastFrom function.
 * __CastFrom reads argument 1, casts a number directly or matches a string against the six names,
 * and pushes the enum value through the state's ObjectTranslator. Input that is neither a number
 * nor a known name raises a Lua error.
 */
using System;
using XLua;

namespace XLua.CSObjectWrap
{
    public class SLGGameWorldMapMenuResTypeWrap
    {
		/// <summary>
		/// Static so that the delegate passed to Lua is made once and cannot be collected while
		/// native code may still call it.
		/// </summary>
		private static XLua.LuaDLL.lua_CSFunction cfd;
        public static void __Register(System.IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			// No per-instance members are added for this enum.
			Utils.BeginObjectRegister(typeof(SLGGame.WorldMapMenuResType), L, translator, 0, 0, 0, 0, -1);
			Utils.EndObjectRegister(typeof(SLGGame.WorldMapMenuResType), L, translator, null, null, null, null, null);

			// 7 class fields: the six values plus __CastFrom. Adjust it when the enum changes.
			Utils.BeginClassRegister(typeof(SLGGame.WorldMapMenuResType), L, null, 7, 0, 0);
			// Stack index -4 is the class table, so this stores WorldMapMenuResType.None under the
			// key "None".
			Utils.RegisterObject(L, translator, -4, "None", SLGGame.WorldMapMenuResType.None);
			Utils.RegisterObject(L, translator, -4, "Space", SLGGame.WorldMapMenuResType.Space);
			Utils.RegisterObject(L, translator, -4, "Monster", SLGGame.WorldMapMenuResType.Monster);
			Utils.RegisterObject(L, translator, -4, "Resource", SLGGame.WorldMapMenuResType.Resource);
			Utils.RegisterObject(L, translator, -4, "PlayerCity", SLGGame.WorldMapMenuResType.PlayerCity);
			Utils.RegisterObject(L, translator, -4, "WorldCity", SLGGame.WorldMapMenuResType.WorldCity);

            if (null == cfd)
            {
                cfd = new XLua.LuaDLL.lua_CSFunction(__CastFrom);
            }
			// Adds the converter to the same class table as the values.
			Utils.RegisterFunc(L, -4, "__CastFrom", cfd);
			Utils.EndClassRegister(typeof(SLGGame.WorldMapMenuResType), L, translator);
        }

		[MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int __CastFrom(System.IntPtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			LuaTypes lua_type = LuaDLL.Lua.lua_type(L, 1);
			if (lua_type == LuaTypes.LUA_TNUMBER)
			{
				// The integer is cast unchecked. For example, 3 gives (WorldMapMenuResType)3
				// whether or not a member has that value.
				translator.PushSLGGameWorldMapMenuResType(L, (SLGGame.WorldMapMenuResType)LuaDLL.Lua.xlua_tointeger(L, 1));
			}
			else if(lua_type == LuaTypes.LUA_TSTRING)
			{
                // Six sequential comparisons in declaration order, and only the first equal name
                // is pushed.
                if(LuaDLL.Lua.xlua_is_eq_str(L, 1, "None")) 
                {
				    translator.PushSLGGameWorldMapMenuResType(L, SLGGame.WorldMapMenuResType.None);
				}
				else if(LuaDLL.Lua.xlua_is_eq_str(L, 1, "Space")) 
                {
				    translator.PushSLGGameWorldMapMenuResType(L, SLGGame.WorldMapMenuResType.Space);
				}
				else if(LuaDLL.Lua.xlua_is_eq_str(L, 1, "Monster")) 
                {
				    translator.PushSLGGameWorldMapMenuResType(L, SLGGame.WorldMapMenuResType.Monster);
				}
				else if(LuaDLL.Lua.xlua_is_eq_str(L, 1, "Resource")) 
                {
				    translator.PushSLGGameWorldMapMenuResType(L, SLGGame.WorldMapMenuResType.Resource);
				}
				else if(LuaDLL.Lua.xlua_is_eq_str(L, 1, "PlayerCity")) 
                {
				    // PlayerCity and WorldCity are separate names with separate values, and each
				    // is matched only by its full name.
				    translator.PushSLGGameWorldMapMenuResType(L, SLGGame.WorldMapMenuResType.PlayerCity);
				}
				else if(LuaDLL.Lua.xlua_is_eq_str(L, 1, "WorldCity")) 
                {
				    translator.PushSLGGameWorldMapMenuResType(L, SLGGame.WorldMapMenuResType.WorldCity);
				}
                else 
                {
                    // An unmatched string, such as "City", raises a Lua error.
                    return LuaDLL.Lua.luaL_error(L, "invalid string for SLGGame.WorldMapMenuResType!");
                }
			}
			else
            {
                // Nil, tables, booleans and userdata are rejected here.
                return LuaDLL.Lua.luaL_error(L, "invalid lua type for SLGGame.WorldMapMenuResType! Expect number or string, got + " + lua_type);
            }
            
            // Leaves one result, the enum value, for the Lua caller.
            return 1;
        }
    }
}
