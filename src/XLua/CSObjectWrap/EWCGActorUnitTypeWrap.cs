/*
 * Exposes the EWCGActorUnitType enum to Lua through xLua. __Register fills the enum's class table
 * in one Lua state with fourteen named constants and a __CastFrom function. It registers no
 * instance members and no constructor. From Lua, __CastFrom turns an integer or one of those
 * fourteen names into an enum value, which the ObjectTranslator bound to that state pushes back.
 * The only state shared between calls is the cached __CastFrom delegate.
 */
using System;
using XLua;
using XLua.LuaDLL;

namespace XLua.CSObjectWrap
{
    public class EWCGActorUnitTypeWrap
    {
		/// <summary>
		/// Cached delegate for __CastFrom. It is built on the first __Register call and reused by
		/// later ones, and the static field keeps it referenced for as long as Lua may call it.
		/// </summary>
		private static lua_CSFunction castFromFunction;
		public EWCGActorUnitTypeWrap()
		{
		}

		public static void __Register(IntPtr L)
		{
			ObjectTranslator objectTranslator = ObjectTranslatorPool.Instance.Find(L);
			// The zero counts and null arrays give the enum no instance methods, getters or
			// setters on the Lua side.
			Utils.BeginObjectRegister(typeof(EWCGActorUnitType), L, objectTranslator, 0, 0, 0, 0, -1);
			Utils.EndObjectRegister(typeof(EWCGActorUnitType), L, objectTranslator, null, null, null, null, null);
			// A null creator means Lua gets no constructor for this type. The count of 15 equals
			// the entries added below: fourteen constants plus __CastFrom.
			Utils.BeginClassRegister(typeof(EWCGActorUnitType), L, null, 15, 0, 0);
			// Each constant goes into the table at stack slot -4, the class table that
			// BeginClassRegister set up. Lua then reads the values as fields of that table.
			Utils.RegisterObject(L, objectTranslator, -4, "NONE", EWCGActorUnitType.NONE);
			Utils.RegisterObject(L, objectTranslator, -4, "MINERAL", EWCGActorUnitType.MINERAL);
			Utils.RegisterObject(L, objectTranslator, -4, "CORPSE", EWCGActorUnitType.CORPSE);
			Utils.RegisterObject(L, objectTranslator, -4, "CITY", EWCGActorUnitType.CITY);
			Utils.RegisterObject(L, objectTranslator, -4, "MAIN_BUILDING", EWCGActorUnitType.MAIN_BUILDING);
			Utils.RegisterObject(L, objectTranslator, -4, "TOWER_BUILDING", EWCGActorUnitType.TOWER_BUILDING);
			Utils.RegisterObject(L, objectTranslator, -4, "STRONGHOLD", EWCGActorUnitType.STRONGHOLD);
			Utils.RegisterObject(L, objectTranslator, -4, "CREEPS", EWCGActorUnitType.CREEPS);
			Utils.RegisterObject(L, objectTranslator, -4, "MINERALBUILDING", EWCGActorUnitType.MINERALBUILDING);
			Utils.RegisterObject(L, objectTranslator, -4, "HEROBUILDING", EWCGActorUnitType.HEROBUILDING);
			Utils.RegisterObject(L, objectTranslator, -4, "ROUGH_FACTORY", EWCGActorUnitType.ROUGH_FACTORY);
			Utils.RegisterObject(L, objectTranslator, -4, "HOUSE", EWCGActorUnitType.HOUSE);
			Utils.RegisterObject(L, objectTranslator, -4, "BOW_TOWER", EWCGActorUnitType.BOW_TOWER);
			Utils.RegisterObject(L, objectTranslator, -4, "FRAMER", EWCGActorUnitType.FRAMER);
			IntPtr l = L;
			int i = -4;
			string str = "__CastFrom";
			if (EWCGActorUnitTypeWrap.castFromFunction == null)
			{
				EWCGActorUnitTypeWrap.castFromFunction = new lua_CSFunction(EWCGActorUnitTypeWrap.__CastFrom);
			}
			// __CastFrom is stored in the same class table as the constants, next to them.
			Utils.RegisterFunc(l, i, str, EWCGActorUnitTypeWrap.castFromFunction);
			// This closes the registration opened by BeginClassRegister, so every RegisterObject
			// and RegisterFunc call has to come before it.
			Utils.EndClassRegister(typeof(EWCGActorUnitType), L, objectTranslator);
		}

		/// <summary>
		/// MonoPInvokeCallback lets this static method be handed to native Lua code in AOT builds.
		/// Only argument 1 is read. The method returns 1, the number of values it leaves on the
		/// stack.
		/// </summary>
		[MonoPInvokeCallback(typeof(lua_CSFunction))]
		private static int __CastFrom(IntPtr L)
		{
			ObjectTranslator objectTranslator = ObjectTranslatorPool.Instance.Find(L);
			LuaTypes luaType = LuaDLL.Lua.lua_type(L, 1);
			if (luaType == LuaTypes.LUA_TNUMBER)
			{
				// Numbers are cast straight to the enum with no check against the member names.
				// For example, 99 yields an EWCGActorUnitType whose value is 99, even if no member
				// has that value.
				objectTranslator.PushEWCGActorUnitType(L, (EWCGActorUnitType)LuaDLL.Lua.xlua_tointeger(L, 1));
			}
			else if (luaType != LuaTypes.LUA_TSTRING)
			{
				// Any argument that is neither a number nor a string raises a Lua error naming the
				// type received. This includes a missing argument.
				return LuaDLL.Lua.luaL_error(L, string.Concat("invalid lua type for EWCGActorUnitType! Expect number or string, got + ", luaType));
			}
			else if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "NONE"))
			{
				// Only strings get this far, and they are tested against the names one at a time.
				// A numeric string such as "3" counts as a string here, so it matches no name and
				// ends in the error at the bottom.
				objectTranslator.PushEWCGActorUnitType(L, EWCGActorUnitType.NONE);
			}
			else if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "MINERAL"))
			{
				objectTranslator.PushEWCGActorUnitType(L, EWCGActorUnitType.MINERAL);
			}
			else if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "CORPSE"))
			{
				objectTranslator.PushEWCGActorUnitType(L, EWCGActorUnitType.CORPSE);
			}
			else if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "CITY"))
			{
				objectTranslator.PushEWCGActorUnitType(L, EWCGActorUnitType.CITY);
			}
			else if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "MAIN_BUILDING"))
			{
				objectTranslator.PushEWCGActorUnitType(L, EWCGActorUnitType.MAIN_BUILDING);
			}
			else if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "TOWER_BUILDING"))
			{
				objectTranslator.PushEWCGActorUnitType(L, EWCGActorUnitType.TOWER_BUILDING);
			}
			else if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "STRONGHOLD"))
			{
				objectTranslator.PushEWCGActorUnitType(L, EWCGActorUnitType.STRONGHOLD);
			}
			else if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "CREEPS"))
			{
				objectTranslator.PushEWCGActorUnitType(L, EWCGActorUnitType.CREEPS);
			}
			else if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "MINERALBUILDING"))
			{
				objectTranslator.PushEWCGActorUnitType(L, EWCGActorUnitType.MINERALBUILDING);
			}
			else if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "HEROBUILDING"))
			{
				objectTranslator.PushEWCGActorUnitType(L, EWCGActorUnitType.HEROBUILDING);
			}
			else if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "ROUGH_FACTORY"))
			{
				objectTranslator.PushEWCGActorUnitType(L, EWCGActorUnitType.ROUGH_FACTORY);
			}
			else if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "HOUSE"))
			{
				objectTranslator.PushEWCGActorUnitType(L, EWCGActorUnitType.HOUSE);
			}
			else if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "BOW_TOWER"))
			{
				objectTranslator.PushEWCGActorUnitType(L, EWCGActorUnitType.BOW_TOWER);
			}
			else
			{
				// FRAMER is the last name tried. A string that matched none of the fourteen names
				// fails here with a Lua error.
				if (!LuaDLL.Lua.xlua_is_eq_str(L, 1, "FRAMER"))
				{
					return LuaDLL.Lua.luaL_error(L, "invalid string for EWCGActorUnitType!");
				}
				objectTranslator.PushEWCGActorUnitType(L, EWCGActorUnitType.FRAMER);
			}
			return 1;
		}
    }
}
