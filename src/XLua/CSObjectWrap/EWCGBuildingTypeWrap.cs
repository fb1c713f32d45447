/*
 * Binds EWCGBuildingType to Lua. The class table gets NormalBuilding, SoldierBuilding and
 * HeroBuilding plus __CastFrom, which converts a Lua number or an exact name into the enum.
 */
using XLua;
using LuaAPI = XLua.LuaDLL.Lua;
using RealStatePtr = System.IntPtr;

namespace XLua.CSObjectWrap {

	public class EWCGBuildingTypeWrap {

		public static void __Register(RealStatePtr L) {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			Utils.BeginObjectRegister(typeof(EWCGBuildingType), L, translator, 0, 0, 0, 0, -1);
			Utils.EndObjectRegister(typeof(EWCGBuildingType), L, translator, null, null, null, null, null);

			// 4 class fields: three building types and __CastFrom.
			Utils.BeginClassRegister(typeof(EWCGBuildingType), L, null, 4, 0, 0);
			Utils.RegisterObject(L, translator, -4, "NormalBuilding", EWCGBuildingType.NormalBuilding);
			Utils.RegisterObject(L, translator, -4, "SoldierBuilding", EWCGBuildingType.SoldierBuilding);
			Utils.RegisterObject(L, translator, -4, "HeroBuilding", EWCGBuildingType.HeroBuilding);

			Utils.RegisterFunc(L, -4, "__CastFrom", __CastFrom);
			Utils.EndClassRegister(typeof(EWCGBuildingType), L, translator);
		}

		[MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
		static int __CastFrom(RealStatePtr L) {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			LuaTypes luaType = LuaAPI.lua_type(L, 1);
			if (luaType == LuaTypes.LUA_TNUMBER) {
				// Numbers follow the explicit values, so 0 gives NormalBuilding, 1 gives
				// SoldierBuilding and 2 gives HeroBuilding. 3 is still pushed, though no name
				// matches it.
				translator.PushEWCGBuildingType(L, (EWCGBuildingType)LuaAPI.xlua_tointeger(L, 1));
			} else if (luaType == LuaTypes.LUA_TSTRING) {
				// Names are case-sensitive: "HeroBuilding" matches, but "heroBuilding" reaches the
				// error branch.
				if (LuaAPI.xlua_is_eq_str(L, 1, "NormalBuilding")) {
					translator.PushEWCGBuildingType(L, EWCGBuildingType.NormalBuilding);
				} else if (LuaAPI.xlua_is_eq_str(L, 1, "SoldierBuilding")) {
					translator.PushEWCGBuildingType(L, EWCGBuildingType.SoldierBuilding);
				} else if (LuaAPI.xlua_is_eq_str(L, 1, "HeroBuilding")) {
					translator.PushEWCGBuildingType(L, EWCGBuildingType.HeroBuilding);
				} else {
					// luaL_error raises the Lua error; the return keeps the C# signature.
					return LuaAPI.luaL_error(L, "invalid string for EWCGBuildingType!");
				}
			} else {
				return LuaAPI.luaL_error(L, "invalid lua type for EWCGBuildingType! Expect number or string, got + " + luaType);
			}
			return 1;
		}
	}
}
