/*
 * Bridges the SLGGame.RefData.EnumItemType enum into Lua under xLua. __Register, run against a Lua
 * state, fills the type's class table with one constant for each of its 56 listed members and adds
 * a __CastFrom function. __CastFrom later converts a Lua number or member-name string back into an
 * EnumItemType and pushes it. Both methods fetch the ObjectTranslator tied to the same state, so
 * constants and cast results reach Lua the same way. The constant list and the string branches in
 * __CastFrom name the same members and have to be edited together.
 */
using LuaAPI = XLua.LuaDLL.Lua;
using RealStatePtr = System.IntPtr;
using LuaCSFunction = XLua.LuaDLL.lua_CSFunction;

namespace XLua.CSObjectWrap
{
    using Utils = XLua.Utils;
    public class SLGGameRefDataEnumItemTypeWrap
    {
        /// <summary>
        /// The object block is opened and closed before the class block opens. Every class-level
        /// registration sits between BeginClassRegister and EndClassRegister, because the -4 index
        /// they use is relative to the stack top as those calls leave it.
        /// </summary>
        public static void __Register(RealStatePtr L)
        {
			// RegisterObject uses this translator, found for this state, to push each enum
			// constant.
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			System.Type type = typeof(SLGGame.RefData.EnumItemType);
			// All four member counts are zero, so Lua sees no instance methods, getters or setters
			// on an EnumItemType value. The null arguments to EndObjectRegister match that.
			Utils.BeginObjectRegister(type, L, translator, 0, 0, 0, 0, -1);
			
			Utils.EndObjectRegister(type, L, translator, null, null,
			    null, null, null);

		    // 57 is the class field count: the 56 member constants below plus __CastFrom. The null
		    // creator leaves Lua with no constructor for the type. Adding a member means raising
		    // this count along with its new RegisterObject line and __CastFrom branch.
		    Utils.BeginClassRegister(type, L, null, 57, 0, 0);
			// -4 reaches the class table prepared by BeginClassRegister. Every constant and
			// __CastFrom go there, so Lua reads values as EnumItemType.None, EnumItemType.Gold and
			// so on.
			Utils.RegisterObject(L, translator, -4, "None", SLGGame.RefData.EnumItemType.None);
			Utils.RegisterObject(L, translator, -4, "Diamond", SLGGame.RefData.EnumItemType.Diamond);
			Utils.RegisterObject(L, translator, -4, "Gold", SLGGame.RefData.EnumItemType.Gold);
			Utils.RegisterObject(L, translator, -4, "Wood", SLGGame.RefData.EnumItemType.Wood);
			Utils.RegisterObject(L, translator, -4, "Stone", SLGGame.RefData.EnumItemType.Stone);
			Utils.RegisterObject(L, translator, -4, "Iron", SLGGame.RefData.EnumItemType.Iron);
			Utils.RegisterObject(L, translator, -4, "Grain", SLGGame.RefData.EnumItemType.Grain);
			// The _S names are separate members with their own constants. Nothing here links them
			// to the plain names above.
			Utils.RegisterObject(L, translator, -4, "Diamond_S", SLGGame.RefData.EnumItemType.Diamond_S);
			Utils.RegisterObject(L, translator, -4, "Gold_S", SLGGame.RefData.EnumItemType.Gold_S);
			Utils.RegisterObject(L, translator, -4, "Wood_S", SLGGame.RefData.EnumItemType.Wood_S);
			Utils.RegisterObject(L, translator, -4, "Stone_S", SLGGame.RefData.EnumItemType.Stone_S);
			Utils.RegisterObject(L, translator, -4, "Iron_S", SLGGame.RefData.EnumItemType.Iron_S);
			Utils.RegisterObject(L, translator, -4, "Grain_S", SLGGame.RefData.EnumItemType.Grain_S);
			Utils.RegisterObject(L, translator, -4, "Energy", SLGGame.RefData.EnumItemType.Energy);
			Utils.RegisterObject(L, translator, -4, "WarToken", SLGGame.RefData.EnumItemType.WarToken);
			Utils.RegisterObject(L, translator, -4, "SeniorMoveRoll", SLGGame.RefData.EnumItemType.SeniorMoveRoll);
			Utils.RegisterObject(L, translator, -4, "RandomMoveRoll", SLGGame.RefData.EnumItemType.RandomMoveRoll);
			Utils.RegisterObject(L, translator, -4, "ImmigrantRoll", SLGGame.RefData.EnumItemType.ImmigrantRoll);
			Utils.RegisterObject(L, translator, -4, "ExpStive", SLGGame.RefData.EnumItemType.ExpStive);
			Utils.RegisterObject(L, translator, -4, "Soldiers", SLGGame.RefData.EnumItemType.Soldiers);
			Utils.RegisterObject(L, translator, -4, "VipExp", SLGGame.RefData.EnumItemType.VipExp);
			Utils.RegisterObject(L, translator, -4, "TeamExp", SLGGame.RefData.EnumItemType.TeamExp);
			Utils.RegisterObject(L, translator, -4, "MarchSpeedUp", SLGGame.RefData.EnumItemType.MarchSpeedUp);
			Utils.RegisterObject(L, translator, -4, "WoundedSoldiers", SLGGame.RefData.EnumItemType.WoundedSoldiers);
			Utils.RegisterObject(L, translator, -4, "GiftBundle", SLGGame.RefData.EnumItemType.GiftBundle);
			Utils.RegisterObject(L, translator, -4, "SpeedUp", SLGGame.RefData.EnumItemType.SpeedUp);
			Utils.RegisterObject(L, translator, -4, "Rune", SLGGame.RefData.EnumItemType.Rune);
			Utils.RegisterObject(L, translator, -4, "HeroCard", SLGGame.RefData.EnumItemType.HeroCard);
			Utils.RegisterObject(L, translator, -4, "HeroCardShard", SLGGame.RefData.EnumItemType.HeroCardShard);
			Utils.RegisterObject(L, translator, -4, "ResBundle", SLGGame.RefData.EnumItemType.ResBundle);
			Utils.RegisterObject(L, translator, -4, "RecoverPotion", SLGGame.RefData.EnumItemType.RecoverPotion);
			Utils.RegisterObject(L, translator, -4, "RecallToken", SLGGame.RefData.EnumItemType.RecallToken);
			Utils.RegisterObject(L, translator, -4, "BuffEffect", SLGGame.RefData.EnumItemType.BuffEffect);
			Utils.RegisterObject(L, translator, -4, "Artifact", SLGGame.RefData.EnumItemType.Artifact);
			Utils.RegisterObject(L, translator, -4, "Equip", SLGGame.RefData.EnumItemType.Equip);
			Utils.RegisterObject(L, translator, -4, "ArtifactChip", SLGGame.RefData.EnumItemType.ArtifactChip);
			Utils.RegisterObject(L, translator, -4, "EquipChip", SLGGame.RefData.EnumItemType.EquipChip);
			Utils.RegisterObject(L, translator, -4, "Token", SLGGame.RefData.EnumItemType.Token);
			Utils.RegisterObject(L, translator, -4, "RefreshToken", SLGGame.RefData.EnumItemType.RefreshToken);
			Utils.RegisterObject(L, translator, -4, "Feats", SLGGame.RefData.EnumItemType.Feats);
			Utils.RegisterObject(L, translator, -4, "HuntToken", SLGGame.RefData.EnumItemType.HuntToken);
			Utils.RegisterObject(L, translator, -4, "RusePoint", SLGGame.RefData.EnumItemType.RusePoint);
			Utils.RegisterObject(L, translator, -4, "TalentPoint", SLGGame.RefData.EnumItemType.TalentPoint);
			Utils.RegisterObject(L, translator, -4, "Hero", SLGGame.RefData.EnumItemType.Hero);
			Utils.RegisterObject(L, translator, -4, "PubRefresh", SLGGame.RefData.EnumItemType.PubRefresh);
			Utils.RegisterObject(L, translator, -4, "GuildCurrency", SLGGame.RefData.EnumItemType.GuildCurrency);
			Utils.RegisterObject(L, translator, -4, "GuildExp", SLGGame.RefData.EnumItemType.GuildExp);
			Utils.RegisterObject(L, translator, -4, "GuildLiveness", SLGGame.RefData.EnumItemType.GuildLiveness);
			Utils.RegisterObject(L, translator, -4, "GuildContribution", SLGGame.RefData.EnumItemType.GuildContribution);
			Utils.RegisterObject(L, translator, -4, "Medal", SLGGame.RefData.EnumItemType.Medal);
			Utils.RegisterObject(L, translator, -4, "Altar", SLGGame.RefData.EnumItemType.Altar);
			Utils.RegisterObject(L, translator, -4, "VisitBuff", SLGGame.RefData.EnumItemType.VisitBuff);
			Utils.RegisterObject(L, translator, -4, "HeroCoin", SLGGame.RefData.EnumItemType.HeroCoin);
			Utils.RegisterObject(L, translator, -4, "FestivalCoin", SLGGame.RefData.EnumItemType.FestivalCoin);
			Utils.RegisterObject(L, translator, -4, "FestivalPiece", SLGGame.RefData.EnumItemType.FestivalPiece);
			// This is the last constant and also the last string that __CastFrom checks. Keeping
			// both lists in the same order makes a member missing from either one easy to spot.
			Utils.RegisterObject(L, translator, -4, "RevengeToken", SLGGame.RefData.EnumItemType.RevengeToken);

			
			// __CastFrom shares the class table with the constants, so Lua calls it as
			// EnumItemType.__CastFrom(value).
			Utils.RegisterFunc(L, -4, "__CastFrom", __CastFrom);
			Utils.EndClassRegister(type, L, translator);
        }
        
        
        
        /// <summary>
        /// The attribute lets this static method be handed to native Lua as a callback on
        /// ahead-of-time compiled platforms such as IL2CPP.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int __CastFrom(RealStatePtr L)
        {
            // The translator is looked up per call from L, so the cast pushes through the same
            // translator that __Register used for this state.
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            // Only argument 1 is read, and extra arguments are ignored. A number goes through
            // xlua_tointeger and a plain C# cast with no range check, so 999 comes back as an
            // EnumItemType whether or not any member has that value.
            if(LuaAPI.lua_type(L, 1) == LuaTypes.LUA_TNUMBER)
            {
                translator.PushSLGGameRefDataEnumItemType(L, (SLGGame.RefData.EnumItemType)LuaAPI.xlua_tointeger(L, 1));
            }
			else if(LuaAPI.lua_type(L, 1) == LuaTypes.LUA_TSTRING)
            {
                // Strings are compared top-down with whole-string equality, and the first match
                // pushes its member. Because all 56 names differ, the order only sets how many
                // comparisons a lookup costs: "None" takes one, "Gold" three.
                if(LuaAPI.xlua_is_eq_str(L, 1, "None"))
                {
                    // The string path maps names directly to members, so it works the same
                    // whatever numbers the enum assigns to them.
                    translator.PushSLGGameRefDataEnumItemType(L, SLGGame.RefData.EnumItemType.None);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "Diamond"))
                {
                    // Equality covers the whole string, so "Diamond" never matches "Diamond_S", or
                    // the reverse, whichever is checked first.
                    translator.PushSLGGameRefDataEnumItemType(L, SLGGame.RefData.EnumItemType.Diamond);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "Gold"))
                {
                    translator.PushSLGGameRefDataEnumItemType(L, SLGGame.RefData.EnumItemType.Gold);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "Wood"))
                {
                    translator.PushSLGGameRefDataEnumItemType(L, SLGGame.RefData.EnumItemType.Wood);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "Stone"))
                {
                    translator.PushSLGGameRefDataEnumItemType(L, SLGGame.RefData.EnumItemType.Stone);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "Iron"))
                {
                    translator.PushSLGGameRefDataEnumItemType(L, SLGGame.RefData.EnumItemType.Iron);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "Grain"))
                {
                    translator.PushSLGGameRefDataEnumItemType(L, SLGGame.RefData.EnumItemType.Grain);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "Diamond_S"))
                {
                    // The six _S names sit at positions 8 through 13, so "Grain_S" is found on the
                    // 13th comparison.
                    translator.PushSLGGameRefDataEnumItemType(L, SLGGame.RefData.EnumItemType.Diamond_S);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "Gold_S"))
                {
                    translator.PushSLGGameRefDataEnumItemType(L, SLGGame.RefData.EnumItemType.Gold_S);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "Wood_S"))
                {
                    translator.PushSLGGameRefDataEnumItemType(L, SLGGame.RefData.EnumItemType.Wood_S);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "Stone_S"))
                {
                    translator.PushSLGGameRefDataEnumItemType(L, SLGGame.RefData.EnumItemType.Stone_S);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "Iron_S"))
                {
                    translator.PushSLGGameRefDataEnumItemType(L, SLGGame.RefData.EnumItemType.Iron_S);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "Grain_S"))
                {
                    translator.PushSLGGameRefDataEnumItemType(L, SLGGame.RefData.EnumItemType.Grain_S);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "Energy"))
                {
                    translator.PushSLGGameRefDataEnumItemType(L, SLGGame.RefData.EnumItemType.Energy);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "WarToken"))
                {
                    translator.PushSLGGameRefDataEnumItemType(L, SLGGame.RefData.EnumItemType.WarToken);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "SeniorMoveRoll"))
                {
                    translator.PushSLGGameRefDataEnumItemType(L, SLGGame.RefData.EnumItemType.SeniorMoveRoll);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "RandomMoveRoll"))
                {
                    translator.PushSLGGameRefDataEnumItemType(L, SLGGame.RefData.EnumItemType.RandomMoveRoll);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "ImmigrantRoll"))
                {
                    translator.PushSLGGameRefDataEnumItemType(L, SLGGame.RefData.EnumItemType.ImmigrantRoll);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "ExpStive"))
                {
                    translator.PushSLGGameRefDataEnumItemType(L, SLGGame.RefData.EnumItemType.ExpStive);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "Soldiers"))
                {
                    // "Soldiers" (20th) and "WoundedSoldiers" (24th) differ in length, so neither
                    // can match the other.
                    translator.PushSLGGameRefDataEnumItemType(L, SLGGame.RefData.EnumItemType.Soldiers);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "VipExp"))
                {
                    translator.PushSLGGameRefDataEnumItemType(L, SLGGame.RefData.EnumItemType.VipExp);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "TeamExp"))
                {
                    translator.PushSLGGameRefDataEnumItemType(L, SLGGame.RefData.EnumItemType.TeamExp);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "MarchSpeedUp"))
                {
                    translator.PushSLGGameRefDataEnumItemType(L, SLGGame.RefData.EnumItemType.MarchSpeedUp);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "WoundedSoldiers"))
                {
                    translator.PushSLGGameRefDataEnumItemType(L, SLGGame.RefData.EnumItemType.WoundedSoldiers);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "GiftBundle"))
                {
                    translator.PushSLGGameRefDataEnumItemType(L, SLGGame.RefData.EnumItemType.GiftBundle);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "SpeedUp"))
                {
                    // "SpeedUp" is checked 26th, after "MarchSpeedUp" at 23rd. The longer name
                    // does not swallow it, since each needs its full text.
                    translator.PushSLGGameRefDataEnumItemType(L, SLGGame.RefData.EnumItemType.SpeedUp);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "Rune"))
                {
                    translator.PushSLGGameRefDataEnumItemType(L, SLGGame.RefData.EnumItemType.Rune);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "HeroCard"))
                {
                    // "HeroCard" is 28th and "HeroCardShard" 29th, and "Hero" (44th) and
                    // "HeroCoin" (53rd) share the same prefix. Each resolves only on an exact
                    // match.
                    translator.PushSLGGameRefDataEnumItemType(L, SLGGame.RefData.EnumItemType.HeroCard);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "HeroCardShard"))
                {
                    translator.PushSLGGameRefDataEnumItemType(L, SLGGame.RefData.EnumItemType.HeroCardShard);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "ResBundle"))
                {
                    translator.PushSLGGameRefDataEnumItemType(L, SLGGame.RefData.EnumItemType.ResBundle);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "RecoverPotion"))
                {
                    translator.PushSLGGameRefDataEnumItemType(L, SLGGame.RefData.EnumItemType.RecoverPotion);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "RecallToken"))
                {
                    translator.PushSLGGameRefDataEnumItemType(L, SLGGame.RefData.EnumItemType.RecallToken);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "BuffEffect"))
                {
                    translator.PushSLGGameRefDataEnumItemType(L, SLGGame.RefData.EnumItemType.BuffEffect);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "Artifact"))
                {
                    // "Artifact" (34th) and "ArtifactChip" (36th), like "Equip" (35th) and
                    // "EquipChip" (37th), interleave here without conflict, because a prefix never
                    // counts as a match.
                    translator.PushSLGGameRefDataEnumItemType(L, SLGGame.RefData.EnumItemType.Artifact);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "Equip"))
                {
                    translator.PushSLGGameRefDataEnumItemType(L, SLGGame.RefData.EnumItemType.Equip);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "ArtifactChip"))
                {
                    translator.PushSLGGameRefDataEnumItemType(L, SLGGame.RefData.EnumItemType.ArtifactChip);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "EquipChip"))
                {
                    translator.PushSLGGameRefDataEnumItemType(L, SLGGame.RefData.EnumItemType.EquipChip);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "Token"))
                {
                    // "Token" is 38th. "WarToken", "RecallToken", "RefreshToken", "HuntToken" and
                    // "RevengeToken" end with it but still need their full names.
                    translator.PushSLGGameRefDataEnumItemType(L, SLGGame.RefData.EnumItemType.Token);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "RefreshToken"))
                {
                    translator.PushSLGGameRefDataEnumItemType(L, SLGGame.RefData.EnumItemType.RefreshToken);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "Feats"))
                {
                    translator.PushSLGGameRefDataEnumItemType(L, SLGGame.RefData.EnumItemType.Feats);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "HuntToken"))
                {
                    translator.PushSLGGameRefDataEnumItemType(L, SLGGame.RefData.EnumItemType.HuntToken);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "RusePoint"))
                {
                    translator.PushSLGGameRefDataEnumItemType(L, SLGGame.RefData.EnumItemType.RusePoint);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "TalentPoint"))
                {
                    translator.PushSLGGameRefDataEnumItemType(L, SLGGame.RefData.EnumItemType.TalentPoint);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "Hero"))
                {
                    // "Hero" is reached only after 43 failed comparisons, including "HeroCard" and
                    // "HeroCardShard", which cannot claim it.
                    translator.PushSLGGameRefDataEnumItemType(L, SLGGame.RefData.EnumItemType.Hero);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "PubRefresh"))
                {
                    translator.PushSLGGameRefDataEnumItemType(L, SLGGame.RefData.EnumItemType.PubRefresh);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "GuildCurrency"))
                {
                    // Four Guild names at positions 46 to 49 share a prefix. Each one still needs
                    // an exact match.
                    translator.PushSLGGameRefDataEnumItemType(L, SLGGame.RefData.EnumItemType.GuildCurrency);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "GuildExp"))
                {
                    translator.PushSLGGameRefDataEnumItemType(L, SLGGame.RefData.EnumItemType.GuildExp);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "GuildLiveness"))
                {
                    translator.PushSLGGameRefDataEnumItemType(L, SLGGame.RefData.EnumItemType.GuildLiveness);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "GuildContribution"))
                {
                    translator.PushSLGGameRefDataEnumItemType(L, SLGGame.RefData.EnumItemType.GuildContribution);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "Medal"))
                {
                    translator.PushSLGGameRefDataEnumItemType(L, SLGGame.RefData.EnumItemType.Medal);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "Altar"))
                {
                    translator.PushSLGGameRefDataEnumItemType(L, SLGGame.RefData.EnumItemType.Altar);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "VisitBuff"))
                {
                    translator.PushSLGGameRefDataEnumItemType(L, SLGGame.RefData.EnumItemType.VisitBuff);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "HeroCoin"))
                {
                    translator.PushSLGGameRefDataEnumItemType(L, SLGGame.RefData.EnumItemType.HeroCoin);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "FestivalCoin"))
                {
                    // "FestivalCoin" (54th) and "FestivalPiece" (55th) are the last pair before
                    // the final check.
                    translator.PushSLGGameRefDataEnumItemType(L, SLGGame.RefData.EnumItemType.FestivalCoin);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "FestivalPiece"))
                {
                    translator.PushSLGGameRefDataEnumItemType(L, SLGGame.RefData.EnumItemType.FestivalPiece);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "RevengeToken"))
                {
                    // "RevengeToken" is the 56th and last comparison, the most expensive lookup
                    // for a name that exists.
                    translator.PushSLGGameRefDataEnumItemType(L, SLGGame.RefData.EnumItemType.RevengeToken);
                }
                else 
				{
					// A string that matches none of the 56 names fails every comparison and raises
					// a Lua error in the calling script. Examples are lowercase "gold" (the
					// spelling EnumQuality uses) or "Gold " with a trailing space.
					return LuaAPI.luaL_error(L, "invalid string for SLGGame.RefData.EnumItemType!");
				}
            }
			else
			{
				// This branch catches any other Lua type: nil, booleans, tables and functions. It
				// also catches userdata, so passing an EnumItemType value Lua already holds errors
				// here instead of passing through. The detected type is appended to the message.
				return LuaAPI.luaL_error(L, "invalid lua type for SLGGame.RefData.EnumItemType! Expect number or string, got + " + LuaAPI.lua_type(L, 1));
			}

            // Each successful branch pushed exactly one value, so one result is reported to Lua.
            return 1;
        }
    }
}
