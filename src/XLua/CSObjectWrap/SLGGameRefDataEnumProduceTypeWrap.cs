/*
 * Exposes the EnumProduceType enum to Lua through xLua, so scripts can read each named value and
 * convert numbers or strings into it. __Register runs against one Lua state: it looks up that
 * state's ObjectTranslator, registers an instance side with no members, and then registers a class
 * side. The class side holds one read-only getter per enum value plus the __CastFrom function.
 * __CastFrom uses the same translator to push the converted value back to Lua, or raises a Lua
 * error when the argument cannot be converted.
 */
using System;
using XLua;
using SLGGame.RefData;
using LuaAPI = XLua.LuaDLL.Lua;
using RealStatePtr = System.IntPtr;
using LuaCSFunction = XLua.LuaDLL.lua_CSFunction;


namespace XLua.CSObjectWrap
{
    using Utils = XLua.Utils;
    /// <summary>
    /// Every member that does work is static; the empty instance constructor holds no state.
    /// </summary>
    public class SLGGameRefDataEnumProduceTypeWrap
    {
		
		public SLGGameRefDataEnumProduceTypeWrap()
		{
		}
		
		/// <summary>
		/// Builds the instance and class tables for the enum in the given Lua state; all class
		/// registrations must sit between BeginClassRegister and EndClassRegister.
		/// </summary>
		public static void __Register(RealStatePtr L)
        {
			// The translator is tied to this Lua state and is what RegisterObject and the Push
			// helper use to turn C# enum values into Lua values.
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			// All member counts are zero and every member list passed to EndObjectRegister is
			// null, so enum values in Lua get no methods, getters or setters from this wrapper.
			Utils.BeginObjectRegister(typeof(SLGGame.RefData.EnumProduceType), L, translator, 0, 0, 0, 0, -1);
			Utils.EndObjectRegister(typeof(SLGGame.RefData.EnumProduceType), L, translator, null, null, null, null, null);

			// The count 16 covers the 15 enum values registered below plus the __CastFrom entry
			// (15 + 1 = 16).
			Utils.BeginClassRegister(typeof(SLGGame.RefData.EnumProduceType), L, null, 16, 0, 0);
			
			// Each value is stored under the class getter table, so Lua reads it as a field such
			// as EnumProduceType.HeroShop.
			Utils.RegisterObject(L, translator, Utils.CLS_GETTER_IDX, "None", SLGGame.RefData.EnumProduceType.None);
			Utils.RegisterObject(L, translator, Utils.CLS_GETTER_IDX, "HeroShop", SLGGame.RefData.EnumProduceType.HeroShop);
			Utils.RegisterObject(L, translator, Utils.CLS_GETTER_IDX, "GuildShop", SLGGame.RefData.EnumProduceType.GuildShop);
			Utils.RegisterObject(L, translator, Utils.CLS_GETTER_IDX, "MerchantMan", SLGGame.RefData.EnumProduceType.MerchantMan);
			Utils.RegisterObject(L, translator, Utils.CLS_GETTER_IDX, "Arena", SLGGame.RefData.EnumProduceType.Arena);
			Utils.RegisterObject(L, translator, Utils.CLS_GETTER_IDX, "WorldMap", SLGGame.RefData.EnumProduceType.WorldMap);
			Utils.RegisterObject(L, translator, Utils.CLS_GETTER_IDX, "Summon", SLGGame.RefData.EnumProduceType.Summon);
			Utils.RegisterObject(L, translator, Utils.CLS_GETTER_IDX, "Diamond", SLGGame.RefData.EnumProduceType.Diamond);
			Utils.RegisterObject(L, translator, Utils.CLS_GETTER_IDX, "NormalLevel", SLGGame.RefData.EnumProduceType.NormalLevel);
			Utils.RegisterObject(L, translator, Utils.CLS_GETTER_IDX, "EliteLevel", SLGGame.RefData.EnumProduceType.EliteLevel);
			Utils.RegisterObject(L, translator, Utils.CLS_GETTER_IDX, "RecentlyNormalLevel", SLGGame.RefData.EnumProduceType.RecentlyNormalLevel);
			Utils.RegisterObject(L, translator, Utils.CLS_GETTER_IDX, "WorldMapSearch", SLGGame.RefData.EnumProduceType.WorldMapSearch);
			Utils.RegisterObject(L, translator, Utils.CLS_GETTER_IDX, "RecycleBin", SLGGame.RefData.EnumProduceType.RecycleBin);
			Utils.RegisterObject(L, translator, Utils.CLS_GETTER_IDX, "Guildplay", SLGGame.RefData.EnumProduceType.Guildplay);
			Utils.RegisterObject(L, translator, Utils.CLS_GETTER_IDX, "SpaceTimeActivity", SLGGame.RefData.EnumProduceType.SpaceTimeActivity);
			
            
			// __CastFrom goes in the getter table too, which makes it reachable the same way as
			// the values.
			Utils.RegisterFunc(L, Utils.CLS_GETTER_IDX, "__CastFrom", __CastFrom);
            // Must come after every RegisterObject and RegisterFunc call, since it closes the
            // class table that they fill.
            Utils.EndClassRegister(typeof(SLGGame.RefData.EnumProduceType), L, translator);
        }
		
		/// <summary>
		/// Marks the static method as a LuaCSFunction callback so native Lua code can call it on
		/// ahead-of-time compiled platforms.
		/// </summary>
		[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int __CastFrom(RealStatePtr L)
		{
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			// Only stack slot 1 is inspected, and the branch taken depends on its Lua type.
			LuaTypes lua_type = LuaAPI.lua_type(L, 1);
			if (lua_type == LuaTypes.LUA_TNUMBER)
			{
				// The integer is cast straight to the enum with no range check, so 3 becomes the
				// member whose underlying value is 3, and an unnamed number still yields an enum
				// value.
				translator.PushSLGGameRefDataEnumProduceType(L, (SLGGame.RefData.EnumProduceType)LuaAPI.xlua_tointeger(L, 1));
			}
            else if(lua_type == LuaTypes.LUA_TSTRING)
            {
			    // Names are matched as exact strings against each member in turn; the first match
			    // pushes that value.
			    if (LuaAPI.xlua_is_eq_str(L, 1, "None"))
					translator.PushSLGGameRefDataEnumProduceType(L, SLGGame.RefData.EnumProduceType.None);
				else if (LuaAPI.xlua_is_eq_str(L, 1, "HeroShop"))
					translator.PushSLGGameRefDataEnumProduceType(L, SLGGame.RefData.EnumProduceType.HeroShop);
				else if (LuaAPI.xlua_is_eq_str(L, 1, "GuildShop"))
					translator.PushSLGGameRefDataEnumProduceType(L, SLGGame.RefData.EnumProduceType.GuildShop);
				else if (LuaAPI.xlua_is_eq_str(L, 1, "MerchantMan"))
					translator.PushSLGGameRefDataEnumProduceType(L, SLGGame.RefData.EnumProduceType.MerchantMan);
				else if (LuaAPI.xlua_is_eq_str(L, 1, "Arena"))
					translator.PushSLGGameRefDataEnumProduceType(L, SLGGame.RefData.EnumProduceType.Arena);
				else if (LuaAPI.xlua_is_eq_str(L, 1, "WorldMap"))
					translator.PushSLGGameRefDataEnumProduceType(L, SLGGame.RefData.EnumProduceType.WorldMap);
				else if (LuaAPI.xlua_is_eq_str(L, 1, "Summon"))
					translator.PushSLGGameRefDataEnumProduceType(L, SLGGame.RefData.EnumProduceType.Summon);
				else if (LuaAPI.xlua_is_eq_str(L, 1, "Diamond"))
					translator.PushSLGGameRefDataEnumProduceType(L, SLGGame.RefData.EnumProduceType.Diamond);
				else if (LuaAPI.xlua_is_eq_str(L, 1, "NormalLevel"))
					translator.PushSLGGameRefDataEnumProduceType(L, SLGGame.RefData.EnumProduceType.NormalLevel);
				else if (LuaAPI.xlua_is_eq_str(L, 1, "EliteLevel"))
					translator.PushSLGGameRefDataEnumProduceType(L, SLGGame.RefData.EnumProduceType.EliteLevel);
				else if (LuaAPI.xlua_is_eq_str(L, 1, "RecentlyNormalLevel"))
					translator.PushSLGGameRefDataEnumProduceType(L, SLGGame.RefData.EnumProduceType.RecentlyNormalLevel);
				else if (LuaAPI.xlua_is_eq_str(L, 1, "WorldMapSearch"))
					translator.PushSLGGameRefDataEnumProduceType(L, SLGGame.RefData.EnumProduceType.WorldMapSearch);
				else if (LuaAPI.xlua_is_eq_str(L, 1, "RecycleBin"))
					translator.PushSLGGameRefDataEnumProduceType(L, SLGGame.RefData.EnumProduceType.RecycleBin);
				else if (LuaAPI.xlua_is_eq_str(L, 1, "Guildplay"))
					translator.PushSLGGameRefDataEnumProduceType(L, SLGGame.RefData.EnumProduceType.Guildplay);
				else if (LuaAPI.xlua_is_eq_str(L, 1, "SpaceTimeActivity"))
					translator.PushSLGGameRefDataEnumProduceType(L, SLGGame.RefData.EnumProduceType.SpaceTimeActivity);
				else
                {
                	// A string that matches no member name raises a Lua error instead of pushing a
                	// value.
                	return LuaAPI.luaL_error(L, "invalid string for SLGGame.RefData.EnumProduceType!");
				}
			}
            else
            {
				// Any other Lua type, such as nil, a boolean or a table, raises a Lua error.
				return LuaAPI.luaL_error(L, "invalid lua type for SLGGame.RefData.EnumProduceType! Expect number or string, got + " + lua_type);
            }
			// Tells Lua that exactly one result, the pushed enum value, is on the stack.
			return 1;
		}
	}
}
