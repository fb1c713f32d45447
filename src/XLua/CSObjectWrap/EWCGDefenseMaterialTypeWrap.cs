/*
 * Registers the five EWCGDefenseMaterialType members as Lua class-table entries and supplies
 * __CastFrom. Scripts can turn a stored integer or a member name back into the enum value. Unknown
 * names and unsupported Lua types raise a Lua error rather than returning nil.
 */
using XLua;
using LuaAPI = XLua.LuaDLL.Lua;
using RealStatePtr = System.IntPtr;
using LuaCSFunction = XLua.LuaDLL.lua_CSFunction;

namespace XLua.CSObjectWrap
{
	public class EWCGDefenseMaterialTypeWrap
	{
		public static void __Register(RealStatePtr L)
		{
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			Utils.BeginObjectRegister(typeof(EWCGDefenseMaterialType), L, translator, 0, 0, 0, 0, -1);
			Utils.EndObjectRegister(typeof(EWCGDefenseMaterialType), L, translator, null, null, null, null, null);

			// 6 is the five material constants (NONE through STONE) plus __CastFrom.
			Utils.BeginClassRegister(typeof(EWCGDefenseMaterialType), L, null, 6, 0, 0);
			Utils.RegisterObject(L, translator, -4, "NONE", EWCGDefenseMaterialType.NONE);
			Utils.RegisterObject(L, translator, -4, "WOOD", EWCGDefenseMaterialType.WOOD);
			Utils.RegisterObject(L, translator, -4, "METAL", EWCGDefenseMaterialType.METAL);
			Utils.RegisterObject(L, translator, -4, "BODY", EWCGDefenseMaterialType.BODY);
			Utils.RegisterObject(L, translator, -4, "STONE", EWCGDefenseMaterialType.STONE);
			Utils.RegisterFunc(L, -4, "__CastFrom", __CastFrom);
			Utils.EndClassRegister(typeof(EWCGDefenseMaterialType), L, translator);
		}

		[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
		static int __CastFrom(RealStatePtr L)
		{
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			LuaTypes lua_type = LuaAPI.lua_type(L, 1);
			// Numeric input takes priority and skips name matching entirely, so a string that
			// merely looks like a number still goes through the name comparisons and fails them.
			if (lua_type == LuaTypes.LUA_TNUMBER)
			{
				translator.PushEWCGDefenseMaterialType(L, (EWCGDefenseMaterialType)LuaAPI.xlua_tointeger(L, 1));
			}
			else if (lua_type == LuaTypes.LUA_TSTRING)
			{
				// Checks run in the order the members were registered; the first exact match wins
				// and later branches are not evaluated.
				if (LuaAPI.xlua_is_eq_str(L, 1, "NONE"))
				{
					translator.PushEWCGDefenseMaterialType(L, EWCGDefenseMaterialType.NONE);
				}
				else if (LuaAPI.xlua_is_eq_str(L, 1, "WOOD"))
				{
					translator.PushEWCGDefenseMaterialType(L, EWCGDefenseMaterialType.WOOD);
				}
				else if (LuaAPI.xlua_is_eq_str(L, 1, "METAL"))
				{
					translator.PushEWCGDefenseMaterialType(L, EWCGDefenseMaterialType.METAL);
				}
				else if (LuaAPI.xlua_is_eq_str(L, 1, "BODY"))
				{
					translator.PushEWCGDefenseMaterialType(L, EWCGDefenseMaterialType.BODY);
				}
				else if (LuaAPI.xlua_is_eq_str(L, 1, "STONE"))
				{
					translator.PushEWCGDefenseMaterialType(L, EWCGDefenseMaterialType.STONE);
				}
				else
				{
					// Reached for any string that is not one of the five names, e.g. "Wood"
					// because of its case.
					return LuaAPI.luaL_error(L, "invalid string for EWCGDefenseMaterialType!");
				}
			}
			else
			{
				return LuaAPI.luaL_error(L, "invalid lua type for EWCGDefenseMaterialType! Expect number or string, got + " + lua_type);
			}
			return 1;
		}
	}
}
