/*
 * Makes the EWCGMiniMapIconType enum usable from Lua through xLua. __Register adds fifteen named
 * constants and a __CastFrom function to the enum's class table in a given Lua state. It adds no
 * instance methods, fields or constructor. From Lua, __CastFrom accepts either an integer or a
 * member name and pushes the matching enum value through that state's ObjectTranslator. Several
 * names here, such as CITY and CREEPS, also appear on EWCGActorUnitType. They are still values of
 * a different enum type, and each has its own wrapper.
 */
using System;
using XLua;
using XLua.LuaDLL;

namespace XLua.CSObjectWrap
{
    public class EWCGMiniMapIconTypeWrap
    {
		/// <summary>
		/// Holds the __CastFrom delegate once it has been created. Later __Register calls reuse it
		/// instead of allocating a new one, and the static reference keeps it alive while Lua can
		/// call it.
		/// </summary>
		private static lua_CSFunction castFromFunction;

		public EWCGMiniMapIconTypeWrap()
		{
		}

		public static void __Register(IntPtr L)
		{
			ObjectTranslator objectTranslator = ObjectTranslatorPool.Instance.Find(L);
			// No instance members are exposed, so all counts are zero and all member arrays are
			// null.
			Utils.BeginObjectRegister(typeof(EWCGMiniMapIconType), L, objectTranslator, 0, 0, 0, 0, -1);
			Utils.EndObjectRegister(typeof(EWCGMiniMapIconType), L, objectTranslator, null, null, null, null, null);
			// The count of 16 is the fifteen constants plus __CastFrom. The null creator leaves
			// Lua without a way to construct the enum.
			Utils.BeginClassRegister(typeof(EWCGMiniMapIconType), L, null, 16, 0, 0);
			// Slot -4 is the class table left on the stack by BeginClassRegister. Every constant
			// and __CastFrom is written into that same slot.
			Utils.RegisterObject(L, objectTranslator, -4, "NONE", EWCGMiniMapIconType.NONE);
			Utils.RegisterObject(L, objectTranslator, -4, "UNIT", EWCGMiniMapIconType.UNIT);
			Utils.RegisterObject(L, objectTranslator, -4, "HERO", EWCGMiniMapIconType.HERO);
			Utils.RegisterObject(L, objectTranslator, -4, "BUILDING", EWCGMiniMapIconType.BUILDING);
			Utils.RegisterObject(L, objectTranslator, -4, "STRONGHOLD", EWCGMiniMapIconType.STRONGHOLD);
			Utils.RegisterObject(L, objectTranslator, -4, "CREEPS", EWCGMiniMapIconType.CREEPS);
			Utils.RegisterObject(L, objectTranslator, -4, "MINERALBUILDING", EWCGMiniMapIconType.MINERALBUILDING);
			Utils.RegisterObject(L, objectTranslator, -4, "CITY", EWCGMiniMapIconType.CITY);
			Utils.RegisterObject(L, objectTranslator, -4, "TOWER_BUILDING", EWCGMiniMapIconType.TOWER_BUILDING);
			Utils.RegisterObject(L, objectTranslator, -4, "HEROBUILDING", EWCGMiniMapIconType.HEROBUILDING);
			Utils.RegisterObject(L, objectTranslator, -4, "ROUGH_FACTORY", EWCGMiniMapIconType.ROUGH_FACTORY);
			// The four CREEPS_ sizes are separate members from plain CREEPS, and each has its own
			// entry and its own branch in __CastFrom.
			Utils.RegisterObject(L, objectTranslator, -4, "CREEPS_MINI", EWCGMiniMapIconType.CREEPS_MINI);
			Utils.RegisterObject(L, objectTranslator, -4, "CREEPS_MID", EWCGMiniMapIconType.CREEPS_MID);
			Utils.RegisterObject(L, objectTranslator, -4, "CREEPS_BIG", EWCGMiniMapIconType.CREEPS_BIG);
			Utils.RegisterObject(L, objectTranslator, -4, "CREEPS_LEGEND", EWCGMiniMapIconType.CREEPS_LEGEND);
			IntPtr l = L;
			int i = -4;
			string str = "__CastFrom";
			if (EWCGMiniMapIconTypeWrap.castFromFunction == null)
			{
				EWCGMiniMapIconTypeWrap.castFromFunction = new lua_CSFunction(EWCGMiniMapIconTypeWrap.__CastFrom);
			}
			Utils.RegisterFunc(l, i, str, EWCGMiniMapIconTypeWrap.castFromFunction);
			// This ends the class registration; nothing may be added to the class table after it.
			Utils.EndClassRegister(typeof(EWCGMiniMapIconType), L, objectTranslator);
		}

		/// <summary>
		/// This is the native callback behind EWCGMiniMapIconType.__CastFrom in Lua. It examines
		/// argument 1 and, on success, returns 1 for the single value pushed.
		/// </summary>
		[MonoPInvokeCallback(typeof(lua_CSFunction))]
		private static int __CastFrom(IntPtr L)
		{
			ObjectTranslator objectTranslator = ObjectTranslatorPool.Instance.Find(L);
			LuaTypes luaType = LuaDLL.Lua.lua_type(L, 1);
			if (luaType == LuaTypes.LUA_TNUMBER)
			{
				// An integer is converted with a plain C# enum cast, so any number is accepted.
				// For example, 40 becomes an EWCGMiniMapIconType of 40 whether or not a member has
				// that value.
				objectTranslator.PushEWCGMiniMapIconType(L, (EWCGMiniMapIconType)LuaDLL.Lua.xlua_tointeger(L, 1));
			}
			else if (luaType != LuaTypes.LUA_TSTRING)
			{
				// Types other than number and string, including nil and a missing argument, end
				// here with a Lua error that names the type received.
				return LuaDLL.Lua.luaL_error(L, string.Concat("invalid lua type for EWCGMiniMapIconType! Expect number or string, got + ", luaType));
			}
			else if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "NONE"))
			{
				// From this point on the argument is a string, and it is compared with each member
				// name in order. A numeric string like "2" matches nothing and falls through to
				// the error at the end.
				objectTranslator.PushEWCGMiniMapIconType(L, EWCGMiniMapIconType.NONE);
			}
			else if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "UNIT"))
			{
				objectTranslator.PushEWCGMiniMapIconType(L, EWCGMiniMapIconType.UNIT);
			}
			else if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "HERO"))
			{
				objectTranslator.PushEWCGMiniMapIconType(L, EWCGMiniMapIconType.HERO);
			}
			else if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "BUILDING"))
			{
				objectTranslator.PushEWCGMiniMapIconType(L, EWCGMiniMapIconType.BUILDING);
			}
			else if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "STRONGHOLD"))
			{
				objectTranslator.PushEWCGMiniMapIconType(L, EWCGMiniMapIconType.STRONGHOLD);
			}
			else if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "CREEPS"))
			{
				objectTranslator.PushEWCGMiniMapIconType(L, EWCGMiniMapIconType.CREEPS);
			}
			else if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "MINERALBUILDING"))
			{
				objectTranslator.PushEWCGMiniMapIconType(L, EWCGMiniMapIconType.MINERALBUILDING);
			}
			else if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "CITY"))
			{
				objectTranslator.PushEWCGMiniMapIconType(L, EWCGMiniMapIconType.CITY);
			}
			else if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "TOWER_BUILDING"))
			{
				objectTranslator.PushEWCGMiniMapIconType(L, EWCGMiniMapIconType.TOWER_BUILDING);
			}
			else if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "HEROBUILDING"))
			{
				objectTranslator.PushEWCGMiniMapIconType(L, EWCGMiniMapIconType.HEROBUILDING);
			}
			else if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "ROUGH_FACTORY"))
			{
				objectTranslator.PushEWCGMiniMapIconType(L, EWCGMiniMapIconType.ROUGH_FACTORY);
			}
			else if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "CREEPS_MINI"))
			{
				objectTranslator.PushEWCGMiniMapIconType(L, EWCGMiniMapIconType.CREEPS_MINI);
			}
			else if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "CREEPS_MID"))
			{
				objectTranslator.PushEWCGMiniMapIconType(L, EWCGMiniMapIconType.CREEPS_MID);
			}
			else if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "CREEPS_BIG"))
			{
				objectTranslator.PushEWCGMiniMapIconType(L, EWCGMiniMapIconType.CREEPS_BIG);
			}
			else
			{
				// CREEPS_LEGEND is the final candidate. Any other string is rejected with a Lua
				// error.
				if (!LuaDLL.Lua.xlua_is_eq_str(L, 1, "CREEPS_LEGEND"))
				{
					return LuaDLL.Lua.luaL_error(L, "invalid string for EWCGMiniMapIconType!");
				}
				objectTranslator.PushEWCGMiniMapIconType(L, EWCGMiniMapIconType.CREEPS_LEGEND);
			}
			return 1;
		}
    }
}
