/*
 * Exposes the SLGGame.RefData.EnumTaskType enum to Lua through xLua. __Register builds a class
 * table holding 64 named members as static values plus a __CastFrom function. Lua code can then
 * read a member by name or call __CastFrom with a number or a member-name string. __CastFrom reads
 * only its first argument. It casts numbers directly and matches strings against the same 64 names
 * in a fixed chain, pushing exactly one enum value or raising a Lua error. The registered names
 * and the string branches are two hand-kept lists that must match member for member.
 */
namespace XLua.CSObjectWrap
{
    using System;
    using XLua;
    
    
    public class SLGGameRefDataEnumTaskTypeWrap
    {
        
        /// <summary>
        /// Holds the one delegate for __CastFrom. It is created on first registration and reused
        /// after that, and the static field keeps it from being garbage-collected while Lua holds
        /// its native function pointer.
        /// </summary>
        private static XLua.LuaDLL.lua_CSFunction castFromFunction;
        
        public SLGGameRefDataEnumTaskTypeWrap()
        {
        }
        
        public static void __Register(System.IntPtr L)
        {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            // All-zero counts mean enum instances get no methods, getters or setters of their own;
            // the object part is opened and closed empty so only the class table carries content.
            Utils.BeginObjectRegister(typeof(SLGGame.RefData.EnumTaskType), L, translator, 0, 0, 0, 0, -1);
                    Utils.EndObjectRegister(typeof(SLGGame.RefData.EnumTaskType), L, translator, null, null, null, null, null);

                    // 65 is the class-table entry count: the 64 RegisterObject constants below
                    // plus the single __CastFrom function. Adding or removing a member means
                    // changing this number too.
                    Utils.BeginClassRegister(typeof(SLGGame.RefData.EnumTaskType), L, null, 65, 0, 0);
                    // Each call stores one member under its name in the table opened above. Lua
                    // table keys are unordered, so the order of these lines does not affect
                    // lookup, only readability.
                    Utils.RegisterObject(L, translator, -4, "None", SLGGame.RefData.EnumTaskType.None);
                Utils.RegisterObject(L, translator, -4, "PassLevel", SLGGame.RefData.EnumTaskType.PassLevel);
                // SingleBuildingUpgrade and SpecialBuildingUpgrade further down are distinct
                // entries. Reusing a name here would overwrite the earlier field, so each name
                // must stay unique.
                Utils.RegisterObject(L, translator, -4, "SingleBuildingUpgrade", SLGGame.RefData.EnumTaskType.SingleBuildingUpgrade);
                Utils.RegisterObject(L, translator, -4, "MultipleBuildingsUpgrade", SLGGame.RefData.EnumTaskType.MultipleBuildingsUpgrade);
                Utils.RegisterObject(L, translator, -4, "OrdnanceStudy", SLGGame.RefData.EnumTaskType.OrdnanceStudy);
                Utils.RegisterObject(L, translator, -4, "AstrologyStudy", SLGGame.RefData.EnumTaskType.AstrologyStudy);
                Utils.RegisterObject(L, translator, -4, "HeroGather", SLGGame.RefData.EnumTaskType.HeroGather);
                Utils.RegisterObject(L, translator, -4, "HeroGatherQuality", SLGGame.RefData.EnumTaskType.HeroGatherQuality);
                Utils.RegisterObject(L, translator, -4, "HeroUpgrade", SLGGame.RefData.EnumTaskType.HeroUpgrade);
                Utils.RegisterObject(L, translator, -4, "HeroRiseStar", SLGGame.RefData.EnumTaskType.HeroRiseStar);
                Utils.RegisterObject(L, translator, -4, "HeroRiseStage", SLGGame.RefData.EnumTaskType.HeroRiseStage);
                Utils.RegisterObject(L, translator, -4, "ForgeMaster", SLGGame.RefData.EnumTaskType.ForgeMaster);
                Utils.RegisterObject(L, translator, -4, "KillAssignWildMonsterTimes", SLGGame.RefData.EnumTaskType.KillAssignWildMonsterTimes);
                Utils.RegisterObject(L, translator, -4, "KillWildMonsterTimes", SLGGame.RefData.EnumTaskType.KillWildMonsterTimes);
                Utils.RegisterObject(L, translator, -4, "AttackPlayerCity", SLGGame.RefData.EnumTaskType.AttackPlayerCity);
                Utils.RegisterObject(L, translator, -4, "PassLevelTimes", SLGGame.RefData.EnumTaskType.PassLevelTimes);
                Utils.RegisterObject(L, translator, -4, "ResourceGather", SLGGame.RefData.EnumTaskType.ResourceGather);
                Utils.RegisterObject(L, translator, -4, "GatherWildResource", SLGGame.RefData.EnumTaskType.GatherWildResource);
                Utils.RegisterObject(L, translator, -4, "GatherAssignWildResource", SLGGame.RefData.EnumTaskType.GatherAssignWildResource);
                Utils.RegisterObject(L, translator, -4, "GatherAssignWildResourceFrequency", SLGGame.RefData.EnumTaskType.GatherAssignWildResourceFrequency);
                Utils.RegisterObject(L, translator, -4, "GatherCityResource", SLGGame.RefData.EnumTaskType.GatherCityResource);
                Utils.RegisterObject(L, translator, -4, "HeroShopBuy", SLGGame.RefData.EnumTaskType.HeroShopBuy);
                Utils.RegisterObject(L, translator, -4, "RecruitSoldier", SLGGame.RefData.EnumTaskType.RecruitSoldier);
                Utils.RegisterObject(L, translator, -4, "CureSoldier", SLGGame.RefData.EnumTaskType.CureSoldier);
                Utils.RegisterObject(L, translator, -4, "DiamondDraw", SLGGame.RefData.EnumTaskType.DiamondDraw);
                Utils.RegisterObject(L, translator, -4, "EquipmentQuality", SLGGame.RefData.EnumTaskType.EquipmentQuality);
                Utils.RegisterObject(L, translator, -4, "TreasureQuality", SLGGame.RefData.EnumTaskType.TreasureQuality);
                Utils.RegisterObject(L, translator, -4, "CastleAppointment", SLGGame.RefData.EnumTaskType.CastleAppointment);
                Utils.RegisterObject(L, translator, -4, "ArenaChallenge", SLGGame.RefData.EnumTaskType.ArenaChallenge);
                Utils.RegisterObject(L, translator, -4, "ArenaRanking", SLGGame.RefData.EnumTaskType.ArenaRanking);
                Utils.RegisterObject(L, translator, -4, "JoinLegion", SLGGame.RefData.EnumTaskType.JoinLegion);
                Utils.RegisterObject(L, translator, -4, "PubTask", SLGGame.RefData.EnumTaskType.PubTask);
                Utils.RegisterObject(L, translator, -4, "PubTaskFrequency", SLGGame.RefData.EnumTaskType.PubTaskFrequency);
                Utils.RegisterObject(L, translator, -4, "RefreshPubTask", SLGGame.RefData.EnumTaskType.RefreshPubTask);
                // The Lua-facing name is exactly this literal, including its lowercase d, and
                // __CastFrom compares against the same spelling.
                Utils.RegisterObject(L, translator, -4, "Legiondonate", SLGGame.RefData.EnumTaskType.Legiondonate);
                Utils.RegisterObject(L, translator, -4, "HelpAccelerate", SLGGame.RefData.EnumTaskType.HelpAccelerate);
                Utils.RegisterObject(L, translator, -4, "AttackCity", SLGGame.RefData.EnumTaskType.AttackCity);
                Utils.RegisterObject(L, translator, -4, "EconomicsTalentUp", SLGGame.RefData.EnumTaskType.EconomicsTalentUp);
                Utils.RegisterObject(L, translator, -4, "StrategyTalentUp", SLGGame.RefData.EnumTaskType.StrategyTalentUp);
                Utils.RegisterObject(L, translator, -4, "MovedCity", SLGGame.RefData.EnumTaskType.MovedCity);
                Utils.RegisterObject(L, translator, -4, "PowerfulMax", SLGGame.RefData.EnumTaskType.PowerfulMax);
                Utils.RegisterObject(L, translator, -4, "EudallordBuff", SLGGame.RefData.EnumTaskType.EudallordBuff);
                Utils.RegisterObject(L, translator, -4, "StrengthMax", SLGGame.RefData.EnumTaskType.StrengthMax);
                Utils.RegisterObject(L, translator, -4, "DevelopmentScience", SLGGame.RefData.EnumTaskType.DevelopmentScience);
                Utils.RegisterObject(L, translator, -4, "HeroLineUp", SLGGame.RefData.EnumTaskType.HeroLineUp);
                Utils.RegisterObject(L, translator, -4, "GarrisonWall", SLGGame.RefData.EnumTaskType.GarrisonWall);
                Utils.RegisterObject(L, translator, -4, "CheckBattlefieldReport", SLGGame.RefData.EnumTaskType.CheckBattlefieldReport);
                Utils.RegisterObject(L, translator, -4, "UseArmisticeItem", SLGGame.RefData.EnumTaskType.UseArmisticeItem);
                Utils.RegisterObject(L, translator, -4, "KillLevelWildMonsterTimes", SLGGame.RefData.EnumTaskType.KillLevelWildMonsterTimes);
                Utils.RegisterObject(L, translator, -4, "WearEquipment", SLGGame.RefData.EnumTaskType.WearEquipment);
                Utils.RegisterObject(L, translator, -4, "ArbitrarilyOrdnanceStudy", SLGGame.RefData.EnumTaskType.ArbitrarilyOrdnanceStudy);
                Utils.RegisterObject(L, translator, -4, "EquipmentResonanceLevel", SLGGame.RefData.EnumTaskType.EquipmentResonanceLevel);
                Utils.RegisterObject(L, translator, -4, "ArbitrarilyAstrologyStudy", SLGGame.RefData.EnumTaskType.ArbitrarilyAstrologyStudy);
                Utils.RegisterObject(L, translator, -4, "MosaicRune", SLGGame.RefData.EnumTaskType.MosaicRune);
                Utils.RegisterObject(L, translator, -4, "WearAstrology", SLGGame.RefData.EnumTaskType.WearAstrology);
                Utils.RegisterObject(L, translator, -4, "UnlockGround", SLGGame.RefData.EnumTaskType.UnlockGround);
                Utils.RegisterObject(L, translator, -4, "SpecialBuildingUpgrade", SLGGame.RefData.EnumTaskType.SpecialBuildingUpgrade);
                Utils.RegisterObject(L, translator, -4, "RecruitAllSoldier", SLGGame.RefData.EnumTaskType.RecruitAllSoldier);
                Utils.RegisterObject(L, translator, -4, "VisitTimes", SLGGame.RefData.EnumTaskType.VisitTimes);
                Utils.RegisterObject(L, translator, -4, "RecruitMagicSoldier", SLGGame.RefData.EnumTaskType.RecruitMagicSoldier);
                Utils.RegisterObject(L, translator, -4, "SweepLevelTimes", SLGGame.RefData.EnumTaskType.SweepLevelTimes);
                Utils.RegisterObject(L, translator, -4, "CaptureVillage", SLGGame.RefData.EnumTaskType.CaptureVillage);
                Utils.RegisterObject(L, translator, -4, "CaptureTown", SLGGame.RefData.EnumTaskType.CaptureTown);
                // Last constant. The RegisterObject calls from None to here number 64, which
                // together with __CastFrom gives the 65 passed to BeginClassRegister.
                Utils.RegisterObject(L, translator, -4, "FortifiedArmsToLevelTwo", SLGGame.RefData.EnumTaskType.FortifiedArmsToLevelTwo);
                    // The ?? assignment builds the delegate only when the cache field is still
                    // null, so a second __Register call reuses the first instance.
                    Utils.RegisterFunc(L, -4, "__CastFrom", castFromFunction ?? (castFromFunction = new XLua.LuaDLL.lua_CSFunction(__CastFrom)));
                // Closes the class registration begun above; every RegisterObject and RegisterFunc
                // call has to come before it because they all write into the table it finishes.
                Utils.EndClassRegister(typeof(SLGGame.RefData.EnumTaskType), L, translator);
        }
        
        /// <summary>
        /// The attribute lets AOT builds such as IL2CPP call this static method back from native
        /// Lua.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int __CastFrom(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            // The type of argument 1 picks the path: a number is cast, a string is matched by
            // name, and any other type (nil, table, boolean) goes to the error at the end.
            LuaTypes type = XLua.LuaDLL.Lua.lua_type(L, 1);
            if (type == LuaTypes.LUA_TNUMBER)
            {
                // The integer is narrowed to sbyte before the enum cast, so it wraps outside
                // -128..127 (200 becomes -56). A number with no named member still produces that
                // raw enum value without an error.
                translator.PushSLGGameRefDataEnumTaskType(L, (SLGGame.RefData.EnumTaskType)(sbyte)XLua.LuaDLL.Lua.xlua_tointeger(L, 1));
            }
            else if(type == LuaTypes.LUA_TSTRING)
            {
                // Names are tested one after another in this fixed order. A string reaching the
                // last branch has been compared 64 times, so the cost grows with every member
                // added.
                if (XLua.LuaDLL.Lua.xlua_is_eq_str(L, 1, "None"))
                {
                    translator.PushSLGGameRefDataEnumTaskType(L, SLGGame.RefData.EnumTaskType.None);
                }
                else if (XLua.LuaDLL.Lua.xlua_is_eq_str(L, 1, "PassLevel"))
                {
                    translator.PushSLGGameRefDataEnumTaskType(L, SLGGame.RefData.EnumTaskType.PassLevel);
                }
                else if (XLua.LuaDLL.Lua.xlua_is_eq_str(L, 1, "SingleBuildingUpgrade"))
                {
                    translator.PushSLGGameRefDataEnumTaskType(L, SLGGame.RefData.EnumTaskType.SingleBuildingUpgrade);
                }
                else if (XLua.LuaDLL.Lua.xlua_is_eq_str(L, 1, "MultipleBuildingsUpgrade"))
                {
                    translator.PushSLGGameRefDataEnumTaskType(L, SLGGame.RefData.EnumTaskType.MultipleBuildingsUpgrade);
                }
                else if (XLua.LuaDLL.Lua.xlua_is_eq_str(L, 1, "OrdnanceStudy"))
                {
                    translator.PushSLGGameRefDataEnumTaskType(L, SLGGame.RefData.EnumTaskType.OrdnanceStudy);
                }
                else if (XLua.LuaDLL.Lua.xlua_is_eq_str(L, 1, "AstrologyStudy"))
                {
                    translator.PushSLGGameRefDataEnumTaskType(L, SLGGame.RefData.EnumTaskType.AstrologyStudy);
                }
                else if (XLua.LuaDLL.Lua.xlua_is_eq_str(L, 1, "HeroGather"))
                {
                    translator.PushSLGGameRefDataEnumTaskType(L, SLGGame.RefData.EnumTaskType.HeroGather);
                }
                else if (XLua.LuaDLL.Lua.xlua_is_eq_str(L, 1, "HeroGatherQuality"))
                {
                    translator.PushSLGGameRefDataEnumTaskType(L, SLGGame.RefData.EnumTaskType.HeroGatherQuality);
                }
                else if (XLua.LuaDLL.Lua.xlua_is_eq_str(L, 1, "HeroUpgrade"))
                {
                    translator.PushSLGGameRefDataEnumTaskType(L, SLGGame.RefData.EnumTaskType.HeroUpgrade);
                }
                else if (XLua.LuaDLL.Lua.xlua_is_eq_str(L, 1, "HeroRiseStar"))
                {
                    translator.PushSLGGameRefDataEnumTaskType(L, SLGGame.RefData.EnumTaskType.HeroRiseStar);
                }
                else if (XLua.LuaDLL.Lua.xlua_is_eq_str(L, 1, "HeroRiseStage"))
                {
                    translator.PushSLGGameRefDataEnumTaskType(L, SLGGame.RefData.EnumTaskType.HeroRiseStage);
                }
                else if (XLua.LuaDLL.Lua.xlua_is_eq_str(L, 1, "ForgeMaster"))
                {
                    translator.PushSLGGameRefDataEnumTaskType(L, SLGGame.RefData.EnumTaskType.ForgeMaster);
                }
                else if (XLua.LuaDLL.Lua.xlua_is_eq_str(L, 1, "KillAssignWildMonsterTimes"))
                {
                    translator.PushSLGGameRefDataEnumTaskType(L, SLGGame.RefData.EnumTaskType.KillAssignWildMonsterTimes);
                }
                else if (XLua.LuaDLL.Lua.xlua_is_eq_str(L, 1, "KillWildMonsterTimes"))
                {
                    translator.PushSLGGameRefDataEnumTaskType(L, SLGGame.RefData.EnumTaskType.KillWildMonsterTimes);
                }
                else if (XLua.LuaDLL.Lua.xlua_is_eq_str(L, 1, "AttackPlayerCity"))
                {
                    translator.PushSLGGameRefDataEnumTaskType(L, SLGGame.RefData.EnumTaskType.AttackPlayerCity);
                }
                else if (XLua.LuaDLL.Lua.xlua_is_eq_str(L, 1, "PassLevelTimes"))
                {
                    translator.PushSLGGameRefDataEnumTaskType(L, SLGGame.RefData.EnumTaskType.PassLevelTimes);
                }
                else if (XLua.LuaDLL.Lua.xlua_is_eq_str(L, 1, "ResourceGather"))
                {
                    translator.PushSLGGameRefDataEnumTaskType(L, SLGGame.RefData.EnumTaskType.ResourceGather);
                }
                else if (XLua.LuaDLL.Lua.xlua_is_eq_str(L, 1, "GatherWildResource"))
                {
                    translator.PushSLGGameRefDataEnumTaskType(L, SLGGame.RefData.EnumTaskType.GatherWildResource);
                }
                else if (XLua.LuaDLL.Lua.xlua_is_eq_str(L, 1, "GatherAssignWildResource"))
                {
                    translator.PushSLGGameRefDataEnumTaskType(L, SLGGame.RefData.EnumTaskType.GatherAssignWildResource);
                }
                else if (XLua.LuaDLL.Lua.xlua_is_eq_str(L, 1, "GatherAssignWildResourceFrequency"))
                {
                    translator.PushSLGGameRefDataEnumTaskType(L, SLGGame.RefData.EnumTaskType.GatherAssignWildResourceFrequency);
                }
                else if (XLua.LuaDLL.Lua.xlua_is_eq_str(L, 1, "GatherCityResource"))
                {
                    translator.PushSLGGameRefDataEnumTaskType(L, SLGGame.RefData.EnumTaskType.GatherCityResource);
                }
                else if (XLua.LuaDLL.Lua.xlua_is_eq_str(L, 1, "HeroShopBuy"))
                {
                    translator.PushSLGGameRefDataEnumTaskType(L, SLGGame.RefData.EnumTaskType.HeroShopBuy);
                }
                else if (XLua.LuaDLL.Lua.xlua_is_eq_str(L, 1, "RecruitSoldier"))
                {
                    translator.PushSLGGameRefDataEnumTaskType(L, SLGGame.RefData.EnumTaskType.RecruitSoldier);
                }
                else if (XLua.LuaDLL.Lua.xlua_is_eq_str(L, 1, "CureSoldier"))
                {
                    translator.PushSLGGameRefDataEnumTaskType(L, SLGGame.RefData.EnumTaskType.CureSoldier);
                }
                else if (XLua.LuaDLL.Lua.xlua_is_eq_str(L, 1, "DiamondDraw"))
                {
                    translator.PushSLGGameRefDataEnumTaskType(L, SLGGame.RefData.EnumTaskType.DiamondDraw);
                }
                else if (XLua.LuaDLL.Lua.xlua_is_eq_str(L, 1, "EquipmentQuality"))
                {
                    translator.PushSLGGameRefDataEnumTaskType(L, SLGGame.RefData.EnumTaskType.EquipmentQuality);
                }
                else if (XLua.LuaDLL.Lua.xlua_is_eq_str(L, 1, "TreasureQuality"))
                {
                    translator.PushSLGGameRefDataEnumTaskType(L, SLGGame.RefData.EnumTaskType.TreasureQuality);
                }
                else if (XLua.LuaDLL.Lua.xlua_is_eq_str(L, 1, "CastleAppointment"))
                {
                    translator.PushSLGGameRefDataEnumTaskType(L, SLGGame.RefData.EnumTaskType.CastleAppointment);
                }
                else if (XLua.LuaDLL.Lua.xlua_is_eq_str(L, 1, "ArenaChallenge"))
                {
                    translator.PushSLGGameRefDataEnumTaskType(L, SLGGame.RefData.EnumTaskType.ArenaChallenge);
                }
                else if (XLua.LuaDLL.Lua.xlua_is_eq_str(L, 1, "ArenaRanking"))
                {
                    translator.PushSLGGameRefDataEnumTaskType(L, SLGGame.RefData.EnumTaskType.ArenaRanking);
                }
                else if (XLua.LuaDLL.Lua.xlua_is_eq_str(L, 1, "JoinLegion"))
                {
                    translator.PushSLGGameRefDataEnumTaskType(L, SLGGame.RefData.EnumTaskType.JoinLegion);
                }
                else if (XLua.LuaDLL.Lua.xlua_is_eq_str(L, 1, "PubTask"))
                {
                    translator.PushSLGGameRefDataEnumTaskType(L, SLGGame.RefData.EnumTaskType.PubTask);
                }
                else if (XLua.LuaDLL.Lua.xlua_is_eq_str(L, 1, "PubTaskFrequency"))
                {
                    translator.PushSLGGameRefDataEnumTaskType(L, SLGGame.RefData.EnumTaskType.PubTaskFrequency);
                }
                else if (XLua.LuaDLL.Lua.xlua_is_eq_str(L, 1, "RefreshPubTask"))
                {
                    translator.PushSLGGameRefDataEnumTaskType(L, SLGGame.RefData.EnumTaskType.RefreshPubTask);
                }
                else if (XLua.LuaDLL.Lua.xlua_is_eq_str(L, 1, "Legiondonate"))
                {
                    translator.PushSLGGameRefDataEnumTaskType(L, SLGGame.RefData.EnumTaskType.Legiondonate);
                }
                else if (XLua.LuaDLL.Lua.xlua_is_eq_str(L, 1, "HelpAccelerate"))
                {
                    translator.PushSLGGameRefDataEnumTaskType(L, SLGGame.RefData.EnumTaskType.HelpAccelerate);
                }
                else if (XLua.LuaDLL.Lua.xlua_is_eq_str(L, 1, "AttackCity"))
                {
                    translator.PushSLGGameRefDataEnumTaskType(L, SLGGame.RefData.EnumTaskType.AttackCity);
                }
                else if (XLua.LuaDLL.Lua.xlua_is_eq_str(L, 1, "EconomicsTalentUp"))
                {
                    translator.PushSLGGameRefDataEnumTaskType(L, SLGGame.RefData.EnumTaskType.EconomicsTalentUp);
                }
                else if (XLua.LuaDLL.Lua.xlua_is_eq_str(L, 1, "StrategyTalentUp"))
                {
                    translator.PushSLGGameRefDataEnumTaskType(L, SLGGame.RefData.EnumTaskType.StrategyTalentUp);
                }
                else if (XLua.LuaDLL.Lua.xlua_is_eq_str(L, 1, "MovedCity"))
                {
                    translator.PushSLGGameRefDataEnumTaskType(L, SLGGame.RefData.EnumTaskType.MovedCity);
                }
                else if (XLua.LuaDLL.Lua.xlua_is_eq_str(L, 1, "PowerfulMax"))
                {
                    translator.PushSLGGameRefDataEnumTaskType(L, SLGGame.RefData.EnumTaskType.PowerfulMax);
                }
                else if (XLua.LuaDLL.Lua.xlua_is_eq_str(L, 1, "EudallordBuff"))
                {
                    translator.PushSLGGameRefDataEnumTaskType(L, SLGGame.RefData.EnumTaskType.EudallordBuff);
                }
                else if (XLua.LuaDLL.Lua.xlua_is_eq_str(L, 1, "StrengthMax"))
                {
                    translator.PushSLGGameRefDataEnumTaskType(L, SLGGame.RefData.EnumTaskType.StrengthMax);
                }
                else if (XLua.LuaDLL.Lua.xlua_is_eq_str(L, 1, "DevelopmentScience"))
                {
                    translator.PushSLGGameRefDataEnumTaskType(L, SLGGame.RefData.EnumTaskType.DevelopmentScience);
                }
                else if (XLua.LuaDLL.Lua.xlua_is_eq_str(L, 1, "HeroLineUp"))
                {
                    translator.PushSLGGameRefDataEnumTaskType(L, SLGGame.RefData.EnumTaskType.HeroLineUp);
                }
                else if (XLua.LuaDLL.Lua.xlua_is_eq_str(L, 1, "GarrisonWall"))
                {
                    translator.PushSLGGameRefDataEnumTaskType(L, SLGGame.RefData.EnumTaskType.GarrisonWall);
                }
                else if (XLua.LuaDLL.Lua.xlua_is_eq_str(L, 1, "CheckBattlefieldReport"))
                {
                    translator.PushSLGGameRefDataEnumTaskType(L, SLGGame.RefData.EnumTaskType.CheckBattlefieldReport);
                }
                else if (XLua.LuaDLL.Lua.xlua_is_eq_str(L, 1, "UseArmisticeItem"))
                {
                    translator.PushSLGGameRefDataEnumTaskType(L, SLGGame.RefData.EnumTaskType.UseArmisticeItem);
                }
                else if (XLua.LuaDLL.Lua.xlua_is_eq_str(L, 1, "KillLevelWildMonsterTimes"))
                {
                    translator.PushSLGGameRefDataEnumTaskType(L, SLGGame.RefData.EnumTaskType.KillLevelWildMonsterTimes);
                }
                else if (XLua.LuaDLL.Lua.xlua_is_eq_str(L, 1, "WearEquipment"))
                {
                    translator.PushSLGGameRefDataEnumTaskType(L, SLGGame.RefData.EnumTaskType.WearEquipment);
                }
                else if (XLua.LuaDLL.Lua.xlua_is_eq_str(L, 1, "ArbitrarilyOrdnanceStudy"))
                {
                    translator.PushSLGGameRefDataEnumTaskType(L, SLGGame.RefData.EnumTaskType.ArbitrarilyOrdnanceStudy);
                }
                else if (XLua.LuaDLL.Lua.xlua_is_eq_str(L, 1, "EquipmentResonanceLevel"))
                {
                    translator.PushSLGGameRefDataEnumTaskType(L, SLGGame.RefData.EnumTaskType.EquipmentResonanceLevel);
                }
                else if (XLua.LuaDLL.Lua.xlua_is_eq_str(L, 1, "ArbitrarilyAstrologyStudy"))
                {
                    translator.PushSLGGameRefDataEnumTaskType(L, SLGGame.RefData.EnumTaskType.ArbitrarilyAstrologyStudy);
                }
                else if (XLua.LuaDLL.Lua.xlua_is_eq_str(L, 1, "MosaicRune"))
                {
                    translator.PushSLGGameRefDataEnumTaskType(L, SLGGame.RefData.EnumTaskType.MosaicRune);
                }
                else if (XLua.LuaDLL.Lua.xlua_is_eq_str(L, 1, "WearAstrology"))
                {
                    translator.PushSLGGameRefDataEnumTaskType(L, SLGGame.RefData.EnumTaskType.WearAstrology);
                }
                else if (XLua.LuaDLL.Lua.xlua_is_eq_str(L, 1, "UnlockGround"))
                {
                    translator.PushSLGGameRefDataEnumTaskType(L, SLGGame.RefData.EnumTaskType.UnlockGround);
                }
                else if (XLua.LuaDLL.Lua.xlua_is_eq_str(L, 1, "SpecialBuildingUpgrade"))
                {
                    translator.PushSLGGameRefDataEnumTaskType(L, SLGGame.RefData.EnumTaskType.SpecialBuildingUpgrade);
                }
                else if (XLua.LuaDLL.Lua.xlua_is_eq_str(L, 1, "RecruitAllSoldier"))
                {
                    translator.PushSLGGameRefDataEnumTaskType(L, SLGGame.RefData.EnumTaskType.RecruitAllSoldier);
                }
                else if (XLua.LuaDLL.Lua.xlua_is_eq_str(L, 1, "VisitTimes"))
                {
                    translator.PushSLGGameRefDataEnumTaskType(L, SLGGame.RefData.EnumTaskType.VisitTimes);
                }
                else if (XLua.LuaDLL.Lua.xlua_is_eq_str(L, 1, "RecruitMagicSoldier"))
                {
                    translator.PushSLGGameRefDataEnumTaskType(L, SLGGame.RefData.EnumTaskType.RecruitMagicSoldier);
                }
                else if (XLua.LuaDLL.Lua.xlua_is_eq_str(L, 1, "SweepLevelTimes"))
                {
                    translator.PushSLGGameRefDataEnumTaskType(L, SLGGame.RefData.EnumTaskType.SweepLevelTimes);
                }
                else if (XLua.LuaDLL.Lua.xlua_is_eq_str(L, 1, "CaptureVillage"))
                {
                    translator.PushSLGGameRefDataEnumTaskType(L, SLGGame.RefData.EnumTaskType.CaptureVillage);
                }
                else if (XLua.LuaDLL.Lua.xlua_is_eq_str(L, 1, "CaptureTown"))
                {
                    translator.PushSLGGameRefDataEnumTaskType(L, SLGGame.RefData.EnumTaskType.CaptureTown);
                }
                else if (XLua.LuaDLL.Lua.xlua_is_eq_str(L, 1, "FortifiedArmsToLevelTwo"))
                {
                    translator.PushSLGGameRefDataEnumTaskType(L, SLGGame.RefData.EnumTaskType.FortifiedArmsToLevelTwo);
                }
                else
                {
                    // A string matching none of the 64 names stops here with a Lua error, and no
                    // enum value is pushed.
                    return XLua.LuaDLL.Lua.luaL_error(L, "invalid string for SLGGame.RefData.EnumTaskType!");
                }
            }
            else
            {
                // Reached for any argument that is neither a number nor a string; the Lua type is
                // appended to the message.
                return XLua.LuaDLL.Lua.luaL_error(L, "invalid lua type for SLGGame.RefData.EnumTaskType! Expect number or string, got + " + type);
            }
            
            // Tells Lua that one result, the enum pushed by the chosen branch, is on the stack.
            return 1;
        }
    }
}
