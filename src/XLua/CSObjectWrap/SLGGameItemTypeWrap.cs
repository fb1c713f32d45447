/*
 * Exposes the SLGGame.ItemType enum to Lua through xLua. __Register leaves the instance side
 * empty. It fills the class table with the 30 named item values and a __CastFrom function.
 * __CastFrom converts its first Lua argument into an ItemType. An integer is cast directly. A
 * string is matched against the member names one by one. Anything else, or an unknown name, raises
 * a Lua error. Both methods look up the ObjectTranslator for the given state each time, so it must
 * already exist in the pool.
 */
using System;

using XLua;
using LuaAPI = XLua.LuaDLL.Lua;
using RealStatePtr = System.IntPtr;


namespace XLua.CSObjectWrap
{
    using Utils = XLua.Utils;
    public class SLGGameItemTypeWrap
    {
		public static void __Register(RealStatePtr L)
		{
		    // The translator is looked up by state pointer, which ties registration to the
		    // translator that owns this Lua state.
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
		    System.Type type = typeof(SLGGame.ItemType);
		    // All four zeros mean ItemType values carry no instance methods, getters or setters on
		    // the Lua side.
		    Utils.BeginObjectRegister(type, L, translator, 0, 0, 0, 0);
			
			
			
			
			
			Utils.EndObjectRegister(type, L, translator, null, null,
			    null, null, null);

		    // 31 is the 30 registered values, None through Rune, plus __CastFrom; these counts
		    // size the class table, so adding a member means raising this number too.
		    Utils.BeginClassRegister(type, L, null, 31, 0, 0);
			
			// Each value is stored boxed under its own name. Base names and their _S counterparts,
			// such as Diamond and Diamond_S, are registered under separate keys.
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "None", SLGGame.ItemType.None);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Diamond", SLGGame.ItemType.Diamond);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Gold", SLGGame.ItemType.Gold);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Wood", SLGGame.ItemType.Wood);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Stone", SLGGame.ItemType.Stone);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Iron", SLGGame.ItemType.Iron);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Grain", SLGGame.ItemType.Grain);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Diamond_S", SLGGame.ItemType.Diamond_S);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Gold_S", SLGGame.ItemType.Gold_S);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Wood_S", SLGGame.ItemType.Wood_S);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Stone_S", SLGGame.ItemType.Stone_S);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Iron_S", SLGGame.ItemType.Iron_S);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Grain_S", SLGGame.ItemType.Grain_S);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Energy", SLGGame.ItemType.Energy);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "ExpeditionRoll", SLGGame.ItemType.ExpeditionRoll);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "SeniorMoveRoll", SLGGame.ItemType.SeniorMoveRoll);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "RandomMoveRoll", SLGGame.ItemType.RandomMoveRoll);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "ImmigrantRoll", SLGGame.ItemType.ImmigrantRoll);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "WarToken", SLGGame.ItemType.WarToken);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "ExpStive", SLGGame.ItemType.ExpStive);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Soldiers", SLGGame.ItemType.Soldiers);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "VipExp", SLGGame.ItemType.VipExp);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "TeamExp", SLGGame.ItemType.TeamExp);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "GiftBundle", SLGGame.ItemType.GiftBundle);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "HeroCard", SLGGame.ItemType.HeroCard);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "HeroCardShard", SLGGame.ItemType.HeroCardShard);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "SpeedUp", SLGGame.ItemType.SpeedUp);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "MarchSpeedUp", SLGGame.ItemType.MarchSpeedUp);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "WoundedSoldiers", SLGGame.ItemType.WoundedSoldiers);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Rune", SLGGame.ItemType.Rune);
			
			// Registering __CastFrom in the class table makes it callable from Lua alongside the
			// named values.
			Utils.RegisterFunc(L, Utils.CLS_IDX, "__CastFrom", __CastFrom);
			
		    
			
			Utils.EndClassRegister(type, L, translator);
		}
		
		
        /// <summary>
        /// MonoPInvokeCallback lets ahead-of-time builds pass this static method to native Lua as a
        /// C callback.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int __CastFrom(RealStatePtr L)
		{
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
		    // Only stack index 1 is examined; further arguments are ignored.
		    LuaTypes lua_type = LuaAPI.lua_type(L, 1);
		    if (lua_type == LuaTypes.LUA_TNUMBER)
		    {
		        // The integer is cast with no range check, since C# enum casts accept any
		        // underlying value; a number outside the 30 members still pushes an ItemType.
		        translator.PushSLGGameItemType(L, (SLGGame.ItemType)LuaAPI.xlua_tointeger(L, 1));
		    }
            else if(lua_type == LuaTypes.LUA_TSTRING)
            {
                // The chain compares the whole string against each name in registration order, so
                // "Diamond" does not catch "Diamond_S". "Rune", last of 30, is reached after 29
                // failed comparisons. Order affects only cost, because the names are distinct.
                if (LuaAPI.xlua_is_eq_str(L, 1, "None"))
                {
                    translator.PushSLGGameItemType(L, SLGGame.ItemType.None);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "Diamond"))
                {
                    translator.PushSLGGameItemType(L, SLGGame.ItemType.Diamond);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "Gold"))
                {
                    translator.PushSLGGameItemType(L, SLGGame.ItemType.Gold);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "Wood"))
                {
                    translator.PushSLGGameItemType(L, SLGGame.ItemType.Wood);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "Stone"))
                {
                    translator.PushSLGGameItemType(L, SLGGame.ItemType.Stone);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "Iron"))
                {
                    translator.PushSLGGameItemType(L, SLGGame.ItemType.Iron);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "Grain"))
                {
                    translator.PushSLGGameItemType(L, SLGGame.ItemType.Grain);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "Diamond_S"))
                {
                    translator.PushSLGGameItemType(L, SLGGame.ItemType.Diamond_S);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "Gold_S"))
                {
                    translator.PushSLGGameItemType(L, SLGGame.ItemType.Gold_S);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "Wood_S"))
                {
                    translator.PushSLGGameItemType(L, SLGGame.ItemType.Wood_S);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "Stone_S"))
                {
                    translator.PushSLGGameItemType(L, SLGGame.ItemType.Stone_S);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "Iron_S"))
                {
                    translator.PushSLGGameItemType(L, SLGGame.ItemType.Iron_S);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "Grain_S"))
                {
                    translator.PushSLGGameItemType(L, SLGGame.ItemType.Grain_S);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "Energy"))
                {
                    translator.PushSLGGameItemType(L, SLGGame.ItemType.Energy);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "ExpeditionRoll"))
                {
                    translator.PushSLGGameItemType(L, SLGGame.ItemType.ExpeditionRoll);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "SeniorMoveRoll"))
                {
                    translator.PushSLGGameItemType(L, SLGGame.ItemType.SeniorMoveRoll);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "RandomMoveRoll"))
                {
                    translator.PushSLGGameItemType(L, SLGGame.ItemType.RandomMoveRoll);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "ImmigrantRoll"))
                {
                    translator.PushSLGGameItemType(L, SLGGame.ItemType.ImmigrantRoll);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "WarToken"))
                {
                    translator.PushSLGGameItemType(L, SLGGame.ItemType.WarToken);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "ExpStive"))
                {
                    // The name must be spelled exactly as the member is declared, here "ExpStive".
                    translator.PushSLGGameItemType(L, SLGGame.ItemType.ExpStive);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "Soldiers"))
                {
                    translator.PushSLGGameItemType(L, SLGGame.ItemType.Soldiers);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "VipExp"))
                {
                    translator.PushSLGGameItemType(L, SLGGame.ItemType.VipExp);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "TeamExp"))
                {
                    translator.PushSLGGameItemType(L, SLGGame.ItemType.TeamExp);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "GiftBundle"))
                {
                    translator.PushSLGGameItemType(L, SLGGame.ItemType.GiftBundle);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "HeroCard"))
                {
                    translator.PushSLGGameItemType(L, SLGGame.ItemType.HeroCard);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "HeroCardShard"))
                {
                    translator.PushSLGGameItemType(L, SLGGame.ItemType.HeroCardShard);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "SpeedUp"))
                {
                    translator.PushSLGGameItemType(L, SLGGame.ItemType.SpeedUp);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "MarchSpeedUp"))
                {
                    translator.PushSLGGameItemType(L, SLGGame.ItemType.MarchSpeedUp);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "WoundedSoldiers"))
                {
                    translator.PushSLGGameItemType(L, SLGGame.ItemType.WoundedSoldiers);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "Rune"))
                {
                    translator.PushSLGGameItemType(L, SLGGame.ItemType.Rune);
                }
                else
                {
                    // A string matching none of the 30 names raises a Lua error instead of
                    // yielding None; the return only satisfies the int signature.
                    return LuaAPI.luaL_error(L, "invalid string for SLGGame.ItemType!");
                }
            }
		    else
            {
                // Nil, booleans, tables, userdata and functions all end here, with the Lua type
                // included in the message.
                return LuaAPI.luaL_error(L, "invalid lua type for SLGGame.ItemType! Expect number or string, got + " + lua_type);
            }
			
			// One value, the pushed ItemType, is returned to Lua.
			return 1;
		}
		
		
		
    }
}
