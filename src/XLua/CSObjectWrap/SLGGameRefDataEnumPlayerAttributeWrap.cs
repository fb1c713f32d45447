/*
 * Exposes the SLGGame.RefData.EnumPlayerAttribute enum to Lua through xLua. __Register fills the
 * class table for one Lua state: it adds each of the 97 listed member names as a constant and adds
 * a __CastFrom function. The per-state ObjectTranslator from ObjectTranslatorPool is the shared
 * piece between the two methods. Registration uses it to wrap each constant, and __CastFrom uses
 * it to push its result onto the Lua stack. __Register has to run for a state before Lua code
 * there can read the constants or call __CastFrom. __CastFrom turns a Lua number or an exact
 * member-name string into an enum value and raises a Lua error for anything else.
 */
using System;
using UnityEngine;
using XLua;
using SLGGame.RefData;
using System.Security;
using UnityGameFramework.Runtime;
using SLGGame;
using LuaAPI = XLua.LuaDLL.Lua;
using RealStatePtr = System.IntPtr;
using LuaCSFunction = XLua.LuaDLL.lua_CSFunction;

namespace XLua.CSObjectWrap
{
    /// <summary>
    /// The Preserve attribute tells Unity's managed code stripping to keep this class and its
    /// members even where no code in the build references them directly, so the __Register entry
    /// point still exists at run time.
    /// </summary>
    [UnityEngine.Scripting.Preserve]
    public class SLGGameRefDataEnumPlayerAttributeWrap
    {
        /// <summary>
        /// Sets up the Lua-side view of the enum for the Lua state L. The object side is opened and
        /// closed with nothing in it, and then the class side receives the constants and
        /// __CastFrom. The Begin and End calls come in pairs, and the object pair finishes before
        /// the class pair starts. Every RegisterObject and RegisterFunc call writes to the slot
        /// named by Utils.CLS_GLOBAL_IDX, which refers to the class table that BeginClassRegister
        /// sets up. Those calls therefore have to stay between BeginClassRegister and
        /// EndClassRegister.
        /// </summary>
        public static void __Register(RealStatePtr L)
        {
            // Each Lua state has its own translator, and looking it up by L ties the wrapped
            // constants to the state being registered. Another Lua state needs its own call to
            // __Register.
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            // Both halves of the registration are recorded for this System.Type, so this value
            // must name the enum being wrapped and no other type.
            System.Type type = typeof(SLGGame.RefData.EnumPlayerAttribute);
            // All four counts are zero, so the object-side table gets no instance methods,
            // getters, setters or extra meta methods from this class.
            Utils.BeginObjectRegister(type, L, translator, 0, 0, 0, 0);
            
			// The nulls close the object side without custom lookup or assignment handlers. This
			// finishes the empty object registration before the class side is opened.
			Utils.EndObjectRegister(type, L, translator, null, null,
			    null, null, null);

            // The null creator exposes no constructor to Lua, so Lua obtains values only through
            // the constants or __CastFrom. The 98 equals the 97 RegisterObject constants below
            // plus the one __CastFrom function, and the two zeros mean no static getters or
            // setters. When a member is added to the list or removed from it, keep this count in
            // step.
            Utils.BeginClassRegister(type, L, null, 98, 0, 0);
            
			// Each RegisterObject call stores one enum value, passed as an object, under its
			// member name in the class table. Lua then reads it as a plain field, for example
			// EnumPlayerAttribute.None. The value goes through the translator, so Lua receives it
			// in whatever form the translator uses for this enum.
			Utils.RegisterObject(L, translator, Utils.CLS_GLOBAL_IDX, "None", SLGGame.RefData.EnumPlayerAttribute.None);
						// growMagDef starts with a lower-case letter, and the field name Lua sees
						// is exactly this string. Lua code must use that same spelling both when
						// reading the field and when passing the name to __CastFrom.
						Utils.RegisterObject(L, translator, Utils.CLS_GLOBAL_IDX, "growMagDef", SLGGame.RefData.EnumPlayerAttribute.growMagDef);
						// The ResBldProdSpdBonusPer_ group has one entry for each of the suffixes
						// Gold, Grain, Wood, Stone and Iron, in that order. The ResBldCapBonusPer_
						// and ResCollectionSpd_ groups that follow use the same five suffixes in
						// the same order.
						Utils.RegisterObject(L, translator, Utils.CLS_GLOBAL_IDX, "ResBldProdSpdBonusPer_Gold", SLGGame.RefData.EnumPlayerAttribute.ResBldProdSpdBonusPer_Gold);
						Utils.RegisterObject(L, translator, Utils.CLS_GLOBAL_IDX, "ResBldProdSpdBonusPer_Grain", SLGGame.RefData.EnumPlayerAttribute.ResBldProdSpdBonusPer_Grain);
						Utils.RegisterObject(L, translator, Utils.CLS_GLOBAL_IDX, "ResBldProdSpdBonusPer_Wood", SLGGame.RefData.EnumPlayerAttribute.ResBldProdSpdBonusPer_Wood);
						Utils.RegisterObject(L, translator, Utils.CLS_GLOBAL_IDX, "ResBldProdSpdBonusPer_Stone", SLGGame.RefData.EnumPlayerAttribute.ResBldProdSpdBonusPer_Stone);
						Utils.RegisterObject(L, translator, Utils.CLS_GLOBAL_IDX, "ResBldProdSpdBonusPer_Iron", SLGGame.RefData.EnumPlayerAttribute.ResBldProdSpdBonusPer_Iron);
						// The ResBldCapBonusPer_ group mirrors the group above entry for entry, so
						// positions three to seven and eight to twelve in the list line up suffix
						// by suffix.
						Utils.RegisterObject(L, translator, Utils.CLS_GLOBAL_IDX, "ResBldCapBonusPer_Gold", SLGGame.RefData.EnumPlayerAttribute.ResBldCapBonusPer_Gold);
						Utils.RegisterObject(L, translator, Utils.CLS_GLOBAL_IDX, "ResBldCapBonusPer_Grain", SLGGame.RefData.EnumPlayerAttribute.ResBldCapBonusPer_Grain);
						Utils.RegisterObject(L, translator, Utils.CLS_GLOBAL_IDX, "ResBldCapBonusPer_Wood", SLGGame.RefData.EnumPlayerAttribute.ResBldCapBonusPer_Wood);
						Utils.RegisterObject(L, translator, Utils.CLS_GLOBAL_IDX, "ResBldCapBonusPer_Stone", SLGGame.RefData.EnumPlayerAttribute.ResBldCapBonusPer_Stone);
						Utils.RegisterObject(L, translator, Utils.CLS_GLOBAL_IDX, "ResBldCapBonusPer_Iron", SLGGame.RefData.EnumPlayerAttribute.ResBldCapBonusPer_Iron);
						// ResCollectionSpd_ repeats the five suffixes and then adds a sixth entry,
						// ResCollectionSpd_All. Neither of the two resource groups above has an
						// _All entry in this list.
						Utils.RegisterObject(L, translator, Utils.CLS_GLOBAL_IDX, "ResCollectionSpd_Gold", SLGGame.RefData.EnumPlayerAttribute.ResCollectionSpd_Gold);
						Utils.RegisterObject(L, translator, Utils.CLS_GLOBAL_IDX, "ResCollectionSpd_Grain", SLGGame.RefData.EnumPlayerAttribute.ResCollectionSpd_Grain);
						Utils.RegisterObject(L, translator, Utils.CLS_GLOBAL_IDX, "ResCollectionSpd_Wood", SLGGame.RefData.EnumPlayerAttribute.ResCollectionSpd_Wood);
						Utils.RegisterObject(L, translator, Utils.CLS_GLOBAL_IDX, "ResCollectionSpd_Stone", SLGGame.RefData.EnumPlayerAttribute.ResCollectionSpd_Stone);
						Utils.RegisterObject(L, translator, Utils.CLS_GLOBAL_IDX, "ResCollectionSpd_Iron", SLGGame.RefData.EnumPlayerAttribute.ResCollectionSpd_Iron);
						// ResCollectionSpd_All is registered under its own name like every other
						// member. Reading it in Lua gives only the member with that exact name.
						Utils.RegisterObject(L, translator, Utils.CLS_GLOBAL_IDX, "ResCollectionSpd_All", SLGGame.RefData.EnumPlayerAttribute.ResCollectionSpd_All);
						// The next six entries each end in SpdBonusPer and have no suffix, so each
						// is reached through one name only.
						Utils.RegisterObject(L, translator, Utils.CLS_GLOBAL_IDX, "RecruitSpdBonusPer", SLGGame.RefData.EnumPlayerAttribute.RecruitSpdBonusPer);
						Utils.RegisterObject(L, translator, Utils.CLS_GLOBAL_IDX, "CureSpdBonusPer", SLGGame.RefData.EnumPlayerAttribute.CureSpdBonusPer);
						Utils.RegisterObject(L, translator, Utils.CLS_GLOBAL_IDX, "BuildSpdBonusPer", SLGGame.RefData.EnumPlayerAttribute.BuildSpdBonusPer);
						Utils.RegisterObject(L, translator, Utils.CLS_GLOBAL_IDX, "SciResearchSpdBonusPer", SLGGame.RefData.EnumPlayerAttribute.SciResearchSpdBonusPer);
						Utils.RegisterObject(L, translator, Utils.CLS_GLOBAL_IDX, "PetResearchSpdBonusPer", SLGGame.RefData.EnumPlayerAttribute.PetResearchSpdBonusPer);
						Utils.RegisterObject(L, translator, Utils.CLS_GLOBAL_IDX, "MachResearchSpdBonusPer", SLGGame.RefData.EnumPlayerAttribute.MachResearchSpdBonusPer);
						// From here the names come in pairs, an All form followed by a Team form:
						// MarchSpd, Load and VisitOdds each appear once with AllBonusPer and once
						// with TeamBonusPer.
						Utils.RegisterObject(L, translator, Utils.CLS_GLOBAL_IDX, "MarchSpdAllBonusPer", SLGGame.RefData.EnumPlayerAttribute.MarchSpdAllBonusPer);
						Utils.RegisterObject(L, translator, Utils.CLS_GLOBAL_IDX, "MarchSpdTeamBonusPer", SLGGame.RefData.EnumPlayerAttribute.MarchSpdTeamBonusPer);
						Utils.RegisterObject(L, translator, Utils.CLS_GLOBAL_IDX, "LoadAllBonusPer", SLGGame.RefData.EnumPlayerAttribute.LoadAllBonusPer);
						Utils.RegisterObject(L, translator, Utils.CLS_GLOBAL_IDX, "LoadTeamBonusPer", SLGGame.RefData.EnumPlayerAttribute.LoadTeamBonusPer);
						Utils.RegisterObject(L, translator, Utils.CLS_GLOBAL_IDX, "VisitOddsAllBonusPer", SLGGame.RefData.EnumPlayerAttribute.VisitOddsAllBonusPer);
						Utils.RegisterObject(L, translator, Utils.CLS_GLOBAL_IDX, "VisitOddsTeamBonusPer", SLGGame.RefData.EnumPlayerAttribute.VisitOddsTeamBonusPer);
						// CityNum and Protection stand alone and fit none of the suffix patterns
						// around them.
						Utils.RegisterObject(L, translator, Utils.CLS_GLOBAL_IDX, "CityNum", SLGGame.RefData.EnumPlayerAttribute.CityNum);
						Utils.RegisterObject(L, translator, Utils.CLS_GLOBAL_IDX, "Protection", SLGGame.RefData.EnumPlayerAttribute.Protection);
						// The next 60 entries are ten blocks of six. Each block is a prefix
						// followed by _1 to _5 and then _All. The first five blocks pair PhyAtk,
						// MagAtk, PhyDef, MagDef and PhyMaxHp with AllBonusPer. The second five
						// pair the same prefixes, in the same order, with TeamBonusPer.
						Utils.RegisterObject(L, translator, Utils.CLS_GLOBAL_IDX, "PhyAtkAllBonusPer_1", SLGGame.RefData.EnumPlayerAttribute.PhyAtkAllBonusPer_1);
						Utils.RegisterObject(L, translator, Utils.CLS_GLOBAL_IDX, "PhyAtkAllBonusPer_2", SLGGame.RefData.EnumPlayerAttribute.PhyAtkAllBonusPer_2);
						Utils.RegisterObject(L, translator, Utils.CLS_GLOBAL_IDX, "PhyAtkAllBonusPer_3", SLGGame.RefData.EnumPlayerAttribute.PhyAtkAllBonusPer_3);
						Utils.RegisterObject(L, translator, Utils.CLS_GLOBAL_IDX, "PhyAtkAllBonusPer_4", SLGGame.RefData.EnumPlayerAttribute.PhyAtkAllBonusPer_4);
						Utils.RegisterObject(L, translator, Utils.CLS_GLOBAL_IDX, "PhyAtkAllBonusPer_5", SLGGame.RefData.EnumPlayerAttribute.PhyAtkAllBonusPer_5);
						Utils.RegisterObject(L, translator, Utils.CLS_GLOBAL_IDX, "PhyAtkAllBonusPer_All", SLGGame.RefData.EnumPlayerAttribute.PhyAtkAllBonusPer_All);
						// The MagAtkAllBonusPer_ block has the same six-entry layout as the PhyAtk
						// block above it.
						Utils.RegisterObject(L, translator, Utils.CLS_GLOBAL_IDX, "MagAtkAllBonusPer_1", SLGGame.RefData.EnumPlayerAttribute.MagAtkAllBonusPer_1);
						Utils.RegisterObject(L, translator, Utils.CLS_GLOBAL_IDX, "MagAtkAllBonusPer_2", SLGGame.RefData.EnumPlayerAttribute.MagAtkAllBonusPer_2);
						Utils.RegisterObject(L, translator, Utils.CLS_GLOBAL_IDX, "MagAtkAllBonusPer_3", SLGGame.RefData.EnumPlayerAttribute.MagAtkAllBonusPer_3);
						Utils.RegisterObject(L, translator, Utils.CLS_GLOBAL_IDX, "MagAtkAllBonusPer_4", SLGGame.RefData.EnumPlayerAttribute.MagAtkAllBonusPer_4);
						Utils.RegisterObject(L, translator, Utils.CLS_GLOBAL_IDX, "MagAtkAllBonusPer_5", SLGGame.RefData.EnumPlayerAttribute.MagAtkAllBonusPer_5);
						Utils.RegisterObject(L, translator, Utils.CLS_GLOBAL_IDX, "MagAtkAllBonusPer_All", SLGGame.RefData.EnumPlayerAttribute.MagAtkAllBonusPer_All);
						// The PhyDefAllBonusPer_ block keeps the _1 to _5, _All layout, so a tier
						// number in Lua code maps to a name only by exact text.
						Utils.RegisterObject(L, translator, Utils.CLS_GLOBAL_IDX, "PhyDefAllBonusPer_1", SLGGame.RefData.EnumPlayerAttribute.PhyDefAllBonusPer_1);
						Utils.RegisterObject(L, translator, Utils.CLS_GLOBAL_IDX, "PhyDefAllBonusPer_2", SLGGame.RefData.EnumPlayerAttribute.PhyDefAllBonusPer_2);
						Utils.RegisterObject(L, translator, Utils.CLS_GLOBAL_IDX, "PhyDefAllBonusPer_3", SLGGame.RefData.EnumPlayerAttribute.PhyDefAllBonusPer_3);
						Utils.RegisterObject(L, translator, Utils.CLS_GLOBAL_IDX, "PhyDefAllBonusPer_4", SLGGame.RefData.EnumPlayerAttribute.PhyDefAllBonusPer_4);
						Utils.RegisterObject(L, translator, Utils.CLS_GLOBAL_IDX, "PhyDefAllBonusPer_5", SLGGame.RefData.EnumPlayerAttribute.PhyDefAllBonusPer_5);
						Utils.RegisterObject(L, translator, Utils.CLS_GLOBAL_IDX, "PhyDefAllBonusPer_All", SLGGame.RefData.EnumPlayerAttribute.PhyDefAllBonusPer_All);
						// With the MagDefAllBonusPer_ block, four of the five AllBonusPer prefixes
						// are done.
						Utils.RegisterObject(L, translator, Utils.CLS_GLOBAL_IDX, "MagDefAllBonusPer_1", SLGGame.RefData.EnumPlayerAttribute.MagDefAllBonusPer_1);
						Utils.RegisterObject(L, translator, Utils.CLS_GLOBAL_IDX, "MagDefAllBonusPer_2", SLGGame.RefData.EnumPlayerAttribute.MagDefAllBonusPer_2);
						Utils.RegisterObject(L, translator, Utils.CLS_GLOBAL_IDX, "MagDefAllBonusPer_3", SLGGame.RefData.EnumPlayerAttribute.MagDefAllBonusPer_3);
						Utils.RegisterObject(L, translator, Utils.CLS_GLOBAL_IDX, "MagDefAllBonusPer_4", SLGGame.RefData.EnumPlayerAttribute.MagDefAllBonusPer_4);
						Utils.RegisterObject(L, translator, Utils.CLS_GLOBAL_IDX, "MagDefAllBonusPer_5", SLGGame.RefData.EnumPlayerAttribute.MagDefAllBonusPer_5);
						Utils.RegisterObject(L, translator, Utils.CLS_GLOBAL_IDX, "MagDefAllBonusPer_All", SLGGame.RefData.EnumPlayerAttribute.MagDefAllBonusPer_All);
						// PhyMaxHpAllBonusPer_ closes the AllBonusPer half. This list has only a
						// Phy form of MaxHp, with no Mag counterpart.
						Utils.RegisterObject(L, translator, Utils.CLS_GLOBAL_IDX, "PhyMaxHpAllBonusPer_1", SLGGame.RefData.EnumPlayerAttribute.PhyMaxHpAllBonusPer_1);
						Utils.RegisterObject(L, translator, Utils.CLS_GLOBAL_IDX, "PhyMaxHpAllBonusPer_2", SLGGame.RefData.EnumPlayerAttribute.PhyMaxHpAllBonusPer_2);
						Utils.RegisterObject(L, translator, Utils.CLS_GLOBAL_IDX, "PhyMaxHpAllBonusPer_3", SLGGame.RefData.EnumPlayerAttribute.PhyMaxHpAllBonusPer_3);
						Utils.RegisterObject(L, translator, Utils.CLS_GLOBAL_IDX, "PhyMaxHpAllBonusPer_4", SLGGame.RefData.EnumPlayerAttribute.PhyMaxHpAllBonusPer_4);
						Utils.RegisterObject(L, translator, Utils.CLS_GLOBAL_IDX, "PhyMaxHpAllBonusPer_5", SLGGame.RefData.EnumPlayerAttribute.PhyMaxHpAllBonusPer_5);
						Utils.RegisterObject(L, translator, Utils.CLS_GLOBAL_IDX, "PhyMaxHpAllBonusPer_All", SLGGame.RefData.EnumPlayerAttribute.PhyMaxHpAllBonusPer_All);
						// The TeamBonusPer blocks repeat the five prefixes and the six-entry
						// layout in the same order as the AllBonusPer blocks. An entry here
						// therefore sits exactly 30 places after its All counterpart:
						// PhyAtkAllBonusPer_1 is entry 33 and PhyAtkTeamBonusPer_1 is entry 63.
						Utils.RegisterObject(L, translator, Utils.CLS_GLOBAL_IDX, "PhyAtkTeamBonusPer_1", SLGGame.RefData.EnumPlayerAttribute.PhyAtkTeamBonusPer_1);
						Utils.RegisterObject(L, translator, Utils.CLS_GLOBAL_IDX, "PhyAtkTeamBonusPer_2", SLGGame.RefData.EnumPlayerAttribute.PhyAtkTeamBonusPer_2);
						Utils.RegisterObject(L, translator, Utils.CLS_GLOBAL_IDX, "PhyAtkTeamBonusPer_3", SLGGame.RefData.EnumPlayerAttribute.PhyAtkTeamBonusPer_3);
						Utils.RegisterObject(L, translator, Utils.CLS_GLOBAL_IDX, "PhyAtkTeamBonusPer_4", SLGGame.RefData.EnumPlayerAttribute.PhyAtkTeamBonusPer_4);
						Utils.RegisterObject(L, translator, Utils.CLS_GLOBAL_IDX, "PhyAtkTeamBonusPer_5", SLGGame.RefData.EnumPlayerAttribute.PhyAtkTeamBonusPer_5);
						Utils.RegisterObject(L, translator, Utils.CLS_GLOBAL_IDX, "PhyAtkTeamBonusPer_All", SLGGame.RefData.EnumPlayerAttribute.PhyAtkTeamBonusPer_All);
						// The MagAtkTeamBonusPer_ block covers entries 69 to 74.
						Utils.RegisterObject(L, translator, Utils.CLS_GLOBAL_IDX, "MagAtkTeamBonusPer_1", SLGGame.RefData.EnumPlayerAttribute.MagAtkTeamBonusPer_1);
						Utils.RegisterObject(L, translator, Utils.CLS_GLOBAL_IDX, "MagAtkTeamBonusPer_2", SLGGame.RefData.EnumPlayerAttribute.MagAtkTeamBonusPer_2);
						Utils.RegisterObject(L, translator, Utils.CLS_GLOBAL_IDX, "MagAtkTeamBonusPer_3", SLGGame.RefData.EnumPlayerAttribute.MagAtkTeamBonusPer_3);
						Utils.RegisterObject(L, translator, Utils.CLS_GLOBAL_IDX, "MagAtkTeamBonusPer_4", SLGGame.RefData.EnumPlayerAttribute.MagAtkTeamBonusPer_4);
						Utils.RegisterObject(L, translator, Utils.CLS_GLOBAL_IDX, "MagAtkTeamBonusPer_5", SLGGame.RefData.EnumPlayerAttribute.MagAtkTeamBonusPer_5);
						Utils.RegisterObject(L, translator, Utils.CLS_GLOBAL_IDX, "MagAtkTeamBonusPer_All", SLGGame.RefData.EnumPlayerAttribute.MagAtkTeamBonusPer_All);
						// The PhyDefTeamBonusPer_ block covers entries 75 to 80.
						Utils.RegisterObject(L, translator, Utils.CLS_GLOBAL_IDX, "PhyDefTeamBonusPer_1", SLGGame.RefData.EnumPlayerAttribute.PhyDefTeamBonusPer_1);
						Utils.RegisterObject(L, translator, Utils.CLS_GLOBAL_IDX, "PhyDefTeamBonusPer_2", SLGGame.RefData.EnumPlayerAttribute.PhyDefTeamBonusPer_2);
						Utils.RegisterObject(L, translator, Utils.CLS_GLOBAL_IDX, "PhyDefTeamBonusPer_3", SLGGame.RefData.EnumPlayerAttribute.PhyDefTeamBonusPer_3);
						Utils.RegisterObject(L, translator, Utils.CLS_GLOBAL_IDX, "PhyDefTeamBonusPer_4", SLGGame.RefData.EnumPlayerAttribute.PhyDefTeamBonusPer_4);
						Utils.RegisterObject(L, translator, Utils.CLS_GLOBAL_IDX, "PhyDefTeamBonusPer_5", SLGGame.RefData.EnumPlayerAttribute.PhyDefTeamBonusPer_5);
						Utils.RegisterObject(L, translator, Utils.CLS_GLOBAL_IDX, "PhyDefTeamBonusPer_All", SLGGame.RefData.EnumPlayerAttribute.PhyDefTeamBonusPer_All);
						// The MagDefTeamBonusPer_ block covers entries 81 to 86.
						Utils.RegisterObject(L, translator, Utils.CLS_GLOBAL_IDX, "MagDefTeamBonusPer_1", SLGGame.RefData.EnumPlayerAttribute.MagDefTeamBonusPer_1);
						Utils.RegisterObject(L, translator, Utils.CLS_GLOBAL_IDX, "MagDefTeamBonusPer_2", SLGGame.RefData.EnumPlayerAttribute.MagDefTeamBonusPer_2);
						Utils.RegisterObject(L, translator, Utils.CLS_GLOBAL_IDX, "MagDefTeamBonusPer_3", SLGGame.RefData.EnumPlayerAttribute.MagDefTeamBonusPer_3);
						Utils.RegisterObject(L, translator, Utils.CLS_GLOBAL_IDX, "MagDefTeamBonusPer_4", SLGGame.RefData.EnumPlayerAttribute.MagDefTeamBonusPer_4);
						Utils.RegisterObject(L, translator, Utils.CLS_GLOBAL_IDX, "MagDefTeamBonusPer_5", SLGGame.RefData.EnumPlayerAttribute.MagDefTeamBonusPer_5);
						Utils.RegisterObject(L, translator, Utils.CLS_GLOBAL_IDX, "MagDefTeamBonusPer_All", SLGGame.RefData.EnumPlayerAttribute.MagDefTeamBonusPer_All);
						// The PhyMaxHpTeamBonusPer_ block, entries 87 to 92, is the last tiered
						// group.
						Utils.RegisterObject(L, translator, Utils.CLS_GLOBAL_IDX, "PhyMaxHpTeamBonusPer_1", SLGGame.RefData.EnumPlayerAttribute.PhyMaxHpTeamBonusPer_1);
						Utils.RegisterObject(L, translator, Utils.CLS_GLOBAL_IDX, "PhyMaxHpTeamBonusPer_2", SLGGame.RefData.EnumPlayerAttribute.PhyMaxHpTeamBonusPer_2);
						Utils.RegisterObject(L, translator, Utils.CLS_GLOBAL_IDX, "PhyMaxHpTeamBonusPer_3", SLGGame.RefData.EnumPlayerAttribute.PhyMaxHpTeamBonusPer_3);
						Utils.RegisterObject(L, translator, Utils.CLS_GLOBAL_IDX, "PhyMaxHpTeamBonusPer_4", SLGGame.RefData.EnumPlayerAttribute.PhyMaxHpTeamBonusPer_4);
						Utils.RegisterObject(L, translator, Utils.CLS_GLOBAL_IDX, "PhyMaxHpTeamBonusPer_5", SLGGame.RefData.EnumPlayerAttribute.PhyMaxHpTeamBonusPer_5);
						Utils.RegisterObject(L, translator, Utils.CLS_GLOBAL_IDX, "PhyMaxHpTeamBonusPer_All", SLGGame.RefData.EnumPlayerAttribute.PhyMaxHpTeamBonusPer_All);
						// The last five constants are single names with no tier or resource
						// suffix, entries 93 to 97.
						Utils.RegisterObject(L, translator, Utils.CLS_GLOBAL_IDX, "MobDmgBonus", SLGGame.RefData.EnumPlayerAttribute.MobDmgBonus);
						Utils.RegisterObject(L, translator, Utils.CLS_GLOBAL_IDX, "SiegeOffensiveDmgBonus", SLGGame.RefData.EnumPlayerAttribute.SiegeOffensiveDmgBonus);
						Utils.RegisterObject(L, translator, Utils.CLS_GLOBAL_IDX, "SiegeDefendersDmgBonus", SLGGame.RefData.EnumPlayerAttribute.SiegeDefendersDmgBonus);
						Utils.RegisterObject(L, translator, Utils.CLS_GLOBAL_IDX, "LightCrystalTowerLvl", SLGGame.RefData.EnumPlayerAttribute.LightCrystalTowerLvl);
						// DarkCrystalTowerLvl is the 97th and final constant. The string chain in
						// __CastFrom ends with the same name, because both lists follow the same
						// order.
						Utils.RegisterObject(L, translator, Utils.CLS_GLOBAL_IDX, "DarkCrystalTowerLvl", SLGGame.RefData.EnumPlayerAttribute.DarkCrystalTowerLvl);
			
			
			// __CastFrom is the only function on the class table, and Lua calls it as
			// EnumPlayerAttribute.__CastFrom(x). None of the 97 member names starts with
			// underscores, so it cannot clash with a constant.
			Utils.RegisterFunc(L, Utils.CLS_GLOBAL_IDX, "__CastFrom", _m_CastFrom);
            // EndClassRegister pairs with BeginClassRegister and must come last, after every
            // constant and function has been added to the class table.
            Utils.EndClassRegister(type, L, translator);
        }

        
        /// <summary>
        /// The MonoPInvokeCallback attribute lets this static method be handed to the Lua C library
        /// as a LuaCSFunction, which Unity's ahead-of-time builds such as IL2CPP require. The
        /// method converts argument 1 into an EnumPlayerAttribute and leaves it on the stack as its
        /// single result. A number takes the cast path. A string goes through the name chain. Any
        /// other type raises a Lua error.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _m_CastFrom(RealStatePtr L)
        {
            // This static callback receives only the Lua state, so it looks up the translator on
            // each call. For the same L this is the translator that __Register used.
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            // Only the first argument is inspected, and any extra arguments are ignored. Calling
            // with no argument makes lua_type report no value, which falls through to the final
            // error branch.
            var type = LuaAPI.lua_type(L, 1);
            // A Lua number is treated as the underlying integer of the enum, whether or not a
            // named member has that value.
            if (type == LuaTypes.LUA_TNUMBER)
            {
                // The integer is cast to the enum type without any check against the declared
                // members, as C# enum casts allow. A number that matches none of the 97 names
                // still produces an EnumPlayerAttribute holding that number.
                translator.PushSLGGameRefDataEnumPlayerAttribute(L, (SLGGame.RefData.EnumPlayerAttribute)LuaAPI.xlua_tointeger(L, 1));
            }
            else if(type == LuaTypes.LUA_TSTRING)
            {
                // Strings are compared with the member names one at a time, from top to bottom,
                // and the first exact match wins. The whole string is compared and case matters,
                // so "none" or "None " with a trailing space does not match. Cost grows with
                // position in the list: "None" matches at the first comparison, while
                // "DarkCrystalTowerLvl" is found only at the 97th.
                if (LuaAPI.xlua_is_eq_str(L, 1, "None"))
                {
                    // "None" pushes the None member, the same value that __Register stored under
                    // that field name.
                    translator.PushSLGGameRefDataEnumPlayerAttribute(L, SLGGame.RefData.EnumPlayerAttribute.None);
                }
                else if (LuaAPI.xlua_is_eq_str(L, 1, "growMagDef"))
                {
                    // "growMagDef" must keep its lower-case first letter. "GrowMagDef" fails every
                    // branch and reaches the invalid-string error.
                    translator.PushSLGGameRefDataEnumPlayerAttribute(L, SLGGame.RefData.EnumPlayerAttribute.growMagDef);
                }
                else if (LuaAPI.xlua_is_eq_str(L, 1, "ResBldProdSpdBonusPer_Gold"))
                {
                    // The branch order repeats the order of the RegisterObject calls in
                    // __Register. A new member needs both a constant there and a branch here; with
                    // only one of them, the field is readable but cannot be cast from its name, or
                    // the other way round.
                    translator.PushSLGGameRefDataEnumPlayerAttribute(L, SLGGame.RefData.EnumPlayerAttribute.ResBldProdSpdBonusPer_Gold);
                }
                else if (LuaAPI.xlua_is_eq_str(L, 1, "ResBldProdSpdBonusPer_Grain"))
                {
                    translator.PushSLGGameRefDataEnumPlayerAttribute(L, SLGGame.RefData.EnumPlayerAttribute.ResBldProdSpdBonusPer_Grain);
                }
                else if (LuaAPI.xlua_is_eq_str(L, 1, "ResBldProdSpdBonusPer_Wood"))
                {
                    translator.PushSLGGameRefDataEnumPlayerAttribute(L, SLGGame.RefData.EnumPlayerAttribute.ResBldProdSpdBonusPer_Wood);
                }
                else if (LuaAPI.xlua_is_eq_str(L, 1, "ResBldProdSpdBonusPer_Stone"))
                {
                    translator.PushSLGGameRefDataEnumPlayerAttribute(L, SLGGame.RefData.EnumPlayerAttribute.ResBldProdSpdBonusPer_Stone);
                }
                else if (LuaAPI.xlua_is_eq_str(L, 1, "ResBldProdSpdBonusPer_Iron"))
                {
                    translator.PushSLGGameRefDataEnumPlayerAttribute(L, SLGGame.RefData.EnumPlayerAttribute.ResBldProdSpdBonusPer_Iron);
                }
                else if (LuaAPI.xlua_is_eq_str(L, 1, "ResBldCapBonusPer_Gold"))
                {
                    // A capacity name differs from a production name only in its middle part, so
                    // "ResBldCapBonusPer_Gold" and "ResBldProdSpdBonusPer_Gold" select different
                    // members.
                    translator.PushSLGGameRefDataEnumPlayerAttribute(L, SLGGame.RefData.EnumPlayerAttribute.ResBldCapBonusPer_Gold);
                }
                else if (LuaAPI.xlua_is_eq_str(L, 1, "ResBldCapBonusPer_Grain"))
                {
                    translator.PushSLGGameRefDataEnumPlayerAttribute(L, SLGGame.RefData.EnumPlayerAttribute.ResBldCapBonusPer_Grain);
                }
                else if (LuaAPI.xlua_is_eq_str(L, 1, "ResBldCapBonusPer_Wood"))
                {
                    translator.PushSLGGameRefDataEnumPlayerAttribute(L, SLGGame.RefData.EnumPlayerAttribute.ResBldCapBonusPer_Wood);
                }
                else if (LuaAPI.xlua_is_eq_str(L, 1, "ResBldCapBonusPer_Stone"))
                {
                    translator.PushSLGGameRefDataEnumPlayerAttribute(L, SLGGame.RefData.EnumPlayerAttribute.ResBldCapBonusPer_Stone);
                }
                else if (LuaAPI.xlua_is_eq_str(L, 1, "ResBldCapBonusPer_Iron"))
                {
                    translator.PushSLGGameRefDataEnumPlayerAttribute(L, SLGGame.RefData.EnumPlayerAttribute.ResBldCapBonusPer_Iron);
                }
                else if (LuaAPI.xlua_is_eq_str(L, 1, "ResCollectionSpd_Gold"))
                {
                    // ResCollectionSpd_ strings resolve like the other resource groups, and
                    // "ResCollectionSpd_Gold" matches at comparison 13.
                    translator.PushSLGGameRefDataEnumPlayerAttribute(L, SLGGame.RefData.EnumPlayerAttribute.ResCollectionSpd_Gold);
                }
                else if (LuaAPI.xlua_is_eq_str(L, 1, "ResCollectionSpd_Grain"))
                {
                    translator.PushSLGGameRefDataEnumPlayerAttribute(L, SLGGame.RefData.EnumPlayerAttribute.ResCollectionSpd_Grain);
                }
                else if (LuaAPI.xlua_is_eq_str(L, 1, "ResCollectionSpd_Wood"))
                {
                    translator.PushSLGGameRefDataEnumPlayerAttribute(L, SLGGame.RefData.EnumPlayerAttribute.ResCollectionSpd_Wood);
                }
                else if (LuaAPI.xlua_is_eq_str(L, 1, "ResCollectionSpd_Stone"))
                {
                    translator.PushSLGGameRefDataEnumPlayerAttribute(L, SLGGame.RefData.EnumPlayerAttribute.ResCollectionSpd_Stone);
                }
                else if (LuaAPI.xlua_is_eq_str(L, 1, "ResCollectionSpd_Iron"))
                {
                    translator.PushSLGGameRefDataEnumPlayerAttribute(L, SLGGame.RefData.EnumPlayerAttribute.ResCollectionSpd_Iron);
                }
                else if (LuaAPI.xlua_is_eq_str(L, 1, "ResCollectionSpd_All"))
                {
                    // "ResCollectionSpd_All" is matched as one more exact name. In this lookup it
                    // returns only the member with that name and does not stand for the five
                    // suffixes above.
                    translator.PushSLGGameRefDataEnumPlayerAttribute(L, SLGGame.RefData.EnumPlayerAttribute.ResCollectionSpd_All);
                }
                else if (LuaAPI.xlua_is_eq_str(L, 1, "RecruitSpdBonusPer"))
                {
                    // Each successful branch pushes exactly one value and then falls through to
                    // the shared return 1 at the end. No branch returns early on success.
                    translator.PushSLGGameRefDataEnumPlayerAttribute(L, SLGGame.RefData.EnumPlayerAttribute.RecruitSpdBonusPer);
                }
                else if (LuaAPI.xlua_is_eq_str(L, 1, "CureSpdBonusPer"))
                {
                    translator.PushSLGGameRefDataEnumPlayerAttribute(L, SLGGame.RefData.EnumPlayerAttribute.CureSpdBonusPer);
                }
                else if (LuaAPI.xlua_is_eq_str(L, 1, "BuildSpdBonusPer"))
                {
                    translator.PushSLGGameRefDataEnumPlayerAttribute(L, SLGGame.RefData.EnumPlayerAttribute.BuildSpdBonusPer);
                }
                else if (LuaAPI.xlua_is_eq_str(L, 1, "SciResearchSpdBonusPer"))
                {
                    translator.PushSLGGameRefDataEnumPlayerAttribute(L, SLGGame.RefData.EnumPlayerAttribute.SciResearchSpdBonusPer);
                }
                else if (LuaAPI.xlua_is_eq_str(L, 1, "PetResearchSpdBonusPer"))
                {
                    translator.PushSLGGameRefDataEnumPlayerAttribute(L, SLGGame.RefData.EnumPlayerAttribute.PetResearchSpdBonusPer);
                }
                else if (LuaAPI.xlua_is_eq_str(L, 1, "MachResearchSpdBonusPer"))
                {
                    translator.PushSLGGameRefDataEnumPlayerAttribute(L, SLGGame.RefData.EnumPlayerAttribute.MachResearchSpdBonusPer);
                }
                else if (LuaAPI.xlua_is_eq_str(L, 1, "MarchSpdAllBonusPer"))
                {
                    // The All and Team forms are separate names. "MarchSpdBonusPer" without either
                    // part matches nothing and raises the invalid-string error.
                    translator.PushSLGGameRefDataEnumPlayerAttribute(L, SLGGame.RefData.EnumPlayerAttribute.MarchSpdAllBonusPer);
                }
                else if (LuaAPI.xlua_is_eq_str(L, 1, "MarchSpdTeamBonusPer"))
                {
                    translator.PushSLGGameRefDataEnumPlayerAttribute(L, SLGGame.RefData.EnumPlayerAttribute.MarchSpdTeamBonusPer);
                }
                else if (LuaAPI.xlua_is_eq_str(L, 1, "LoadAllBonusPer"))
                {
                    // Load names follow the same All/Team split as MarchSpd, so the caller's
                    // string decides which of the two members comes back.
                    translator.PushSLGGameRefDataEnumPlayerAttribute(L, SLGGame.RefData.EnumPlayerAttribute.LoadAllBonusPer);
                }
                else if (LuaAPI.xlua_is_eq_str(L, 1, "LoadTeamBonusPer"))
                {
                    translator.PushSLGGameRefDataEnumPlayerAttribute(L, SLGGame.RefData.EnumPlayerAttribute.LoadTeamBonusPer);
                }
                else if (LuaAPI.xlua_is_eq_str(L, 1, "VisitOddsAllBonusPer"))
                {
                    // VisitOdds names complete the three All/Team pairs at comparisons 29 and 30.
                    translator.PushSLGGameRefDataEnumPlayerAttribute(L, SLGGame.RefData.EnumPlayerAttribute.VisitOddsAllBonusPer);
                }
                else if (LuaAPI.xlua_is_eq_str(L, 1, "VisitOddsTeamBonusPer"))
                {
                    translator.PushSLGGameRefDataEnumPlayerAttribute(L, SLGGame.RefData.EnumPlayerAttribute.VisitOddsTeamBonusPer);
                }
                else if (LuaAPI.xlua_is_eq_str(L, 1, "CityNum"))
                {
                    // CityNum is still matched as plain text here. Only an actual Lua number takes
                    // the cast path above.
                    translator.PushSLGGameRefDataEnumPlayerAttribute(L, SLGGame.RefData.EnumPlayerAttribute.CityNum);
                }
                else if (LuaAPI.xlua_is_eq_str(L, 1, "Protection"))
                {
                    // "Protection" is the last name before the tiered blocks and matches at
                    // comparison 32.
                    translator.PushSLGGameRefDataEnumPlayerAttribute(L, SLGGame.RefData.EnumPlayerAttribute.Protection);
                }
                else if (LuaAPI.xlua_is_eq_str(L, 1, "PhyAtkAllBonusPer_1"))
                {
                    // From here each tiered string must include its tier, as in
                    // "PhyAtkAllBonusPer_3". "PhyAtkAllBonusPer" alone, or an unlisted tier such
                    // as _6, reaches the error branch.
                    translator.PushSLGGameRefDataEnumPlayerAttribute(L, SLGGame.RefData.EnumPlayerAttribute.PhyAtkAllBonusPer_1);
                }
                else if (LuaAPI.xlua_is_eq_str(L, 1, "PhyAtkAllBonusPer_2"))
                {
                    translator.PushSLGGameRefDataEnumPlayerAttribute(L, SLGGame.RefData.EnumPlayerAttribute.PhyAtkAllBonusPer_2);
                }
                else if (LuaAPI.xlua_is_eq_str(L, 1, "PhyAtkAllBonusPer_3"))
                {
                    translator.PushSLGGameRefDataEnumPlayerAttribute(L, SLGGame.RefData.EnumPlayerAttribute.PhyAtkAllBonusPer_3);
                }
                else if (LuaAPI.xlua_is_eq_str(L, 1, "PhyAtkAllBonusPer_4"))
                {
                    translator.PushSLGGameRefDataEnumPlayerAttribute(L, SLGGame.RefData.EnumPlayerAttribute.PhyAtkAllBonusPer_4);
                }
                else if (LuaAPI.xlua_is_eq_str(L, 1, "PhyAtkAllBonusPer_5"))
                {
                    translator.PushSLGGameRefDataEnumPlayerAttribute(L, SLGGame.RefData.EnumPlayerAttribute.PhyAtkAllBonusPer_5);
                }
                else if (LuaAPI.xlua_is_eq_str(L, 1, "PhyAtkAllBonusPer_All"))
                {
                    // "_All" is matched as the literal text All, so "PhyAtkAllBonusPer_All"
                    // returns only the member with that name, at comparison 38.
                    translator.PushSLGGameRefDataEnumPlayerAttribute(L, SLGGame.RefData.EnumPlayerAttribute.PhyAtkAllBonusPer_All);
                }
                else if (LuaAPI.xlua_is_eq_str(L, 1, "MagAtkAllBonusPer_1"))
                {
                    translator.PushSLGGameRefDataEnumPlayerAttribute(L, SLGGame.RefData.EnumPlayerAttribute.MagAtkAllBonusPer_1);
                }
                else if (LuaAPI.xlua_is_eq_str(L, 1, "MagAtkAllBonusPer_2"))
                {
                    translator.PushSLGGameRefDataEnumPlayerAttribute(L, SLGGame.RefData.EnumPlayerAttribute.MagAtkAllBonusPer_2);
                }
                else if (LuaAPI.xlua_is_eq_str(L, 1, "MagAtkAllBonusPer_3"))
                {
                    translator.PushSLGGameRefDataEnumPlayerAttribute(L, SLGGame.RefData.EnumPlayerAttribute.MagAtkAllBonusPer_3);
                }
                else if (LuaAPI.xlua_is_eq_str(L, 1, "MagAtkAllBonusPer_4"))
                {
                    translator.PushSLGGameRefDataEnumPlayerAttribute(L, SLGGame.RefData.EnumPlayerAttribute.MagAtkAllBonusPer_4);
                }
                else if (LuaAPI.xlua_is_eq_str(L, 1, "MagAtkAllBonusPer_5"))
                {
                    translator.PushSLGGameRefDataEnumPlayerAttribute(L, SLGGame.RefData.EnumPlayerAttribute.MagAtkAllBonusPer_5);
                }
                else if (LuaAPI.xlua_is_eq_str(L, 1, "MagAtkAllBonusPer_All"))
                {
                    translator.PushSLGGameRefDataEnumPlayerAttribute(L, SLGGame.RefData.EnumPlayerAttribute.MagAtkAllBonusPer_All);
                }
                else if (LuaAPI.xlua_is_eq_str(L, 1, "PhyDefAllBonusPer_1"))
                {
                    translator.PushSLGGameRefDataEnumPlayerAttribute(L, SLGGame.RefData.EnumPlayerAttribute.PhyDefAllBonusPer_1);
                }
                else if (LuaAPI.xlua_is_eq_str(L, 1, "PhyDefAllBonusPer_2"))
                {
                    translator.PushSLGGameRefDataEnumPlayerAttribute(L, SLGGame.RefData.EnumPlayerAttribute.PhyDefAllBonusPer_2);
                }
                else if (LuaAPI.xlua_is_eq_str(L, 1, "PhyDefAllBonusPer_3"))
                {
                    translator.PushSLGGameRefDataEnumPlayerAttribute(L, SLGGame.RefData.EnumPlayerAttribute.PhyDefAllBonusPer_3);
                }
                else if (LuaAPI.xlua_is_eq_str(L, 1, "PhyDefAllBonusPer_4"))
                {
                    translator.PushSLGGameRefDataEnumPlayerAttribute(L, SLGGame.RefData.EnumPlayerAttribute.PhyDefAllBonusPer_4);
                }
                else if (LuaAPI.xlua_is_eq_str(L, 1, "PhyDefAllBonusPer_5"))
                {
                    translator.PushSLGGameRefDataEnumPlayerAttribute(L, SLGGame.RefData.EnumPlayerAttribute.PhyDefAllBonusPer_5);
                }
                else if (LuaAPI.xlua_is_eq_str(L, 1, "PhyDefAllBonusPer_All"))
                {
                    translator.PushSLGGameRefDataEnumPlayerAttribute(L, SLGGame.RefData.EnumPlayerAttribute.PhyDefAllBonusPer_All);
                }
                else if (LuaAPI.xlua_is_eq_str(L, 1, "MagDefAllBonusPer_1"))
                {
                    translator.PushSLGGameRefDataEnumPlayerAttribute(L, SLGGame.RefData.EnumPlayerAttribute.MagDefAllBonusPer_1);
                }
                else if (LuaAPI.xlua_is_eq_str(L, 1, "MagDefAllBonusPer_2"))
                {
                    translator.PushSLGGameRefDataEnumPlayerAttribute(L, SLGGame.RefData.EnumPlayerAttribute.MagDefAllBonusPer_2);
                }
                else if (LuaAPI.xlua_is_eq_str(L, 1, "MagDefAllBonusPer_3"))
                {
                    translator.PushSLGGameRefDataEnumPlayerAttribute(L, SLGGame.RefData.EnumPlayerAttribute.MagDefAllBonusPer_3);
                }
                else if (LuaAPI.xlua_is_eq_str(L, 1, "MagDefAllBonusPer_4"))
                {
                    translator.PushSLGGameRefDataEnumPlayerAttribute(L, SLGGame.RefData.EnumPlayerAttribute.MagDefAllBonusPer_4);
                }
                else if (LuaAPI.xlua_is_eq_str(L, 1, "MagDefAllBonusPer_5"))
                {
                    translator.PushSLGGameRefDataEnumPlayerAttribute(L, SLGGame.RefData.EnumPlayerAttribute.MagDefAllBonusPer_5);
                }
                else if (LuaAPI.xlua_is_eq_str(L, 1, "MagDefAllBonusPer_All"))
                {
                    translator.PushSLGGameRefDataEnumPlayerAttribute(L, SLGGame.RefData.EnumPlayerAttribute.MagDefAllBonusPer_All);
                }
                else if (LuaAPI.xlua_is_eq_str(L, 1, "PhyMaxHpAllBonusPer_1"))
                {
                    // The PhyMaxHpAllBonusPer_ strings are the last AllBonusPer branches, at
                    // comparisons 57 to 62.
                    translator.PushSLGGameRefDataEnumPlayerAttribute(L, SLGGame.RefData.EnumPlayerAttribute.PhyMaxHpAllBonusPer_1);
                }
                else if (LuaAPI.xlua_is_eq_str(L, 1, "PhyMaxHpAllBonusPer_2"))
                {
                    translator.PushSLGGameRefDataEnumPlayerAttribute(L, SLGGame.RefData.EnumPlayerAttribute.PhyMaxHpAllBonusPer_2);
                }
                else if (LuaAPI.xlua_is_eq_str(L, 1, "PhyMaxHpAllBonusPer_3"))
                {
                    translator.PushSLGGameRefDataEnumPlayerAttribute(L, SLGGame.RefData.EnumPlayerAttribute.PhyMaxHpAllBonusPer_3);
                }
                else if (LuaAPI.xlua_is_eq_str(L, 1, "PhyMaxHpAllBonusPer_4"))
                {
                    translator.PushSLGGameRefDataEnumPlayerAttribute(L, SLGGame.RefData.EnumPlayerAttribute.PhyMaxHpAllBonusPer_4);
                }
                else if (LuaAPI.xlua_is_eq_str(L, 1, "PhyMaxHpAllBonusPer_5"))
                {
                    translator.PushSLGGameRefDataEnumPlayerAttribute(L, SLGGame.RefData.EnumPlayerAttribute.PhyMaxHpAllBonusPer_5);
                }
                else if (LuaAPI.xlua_is_eq_str(L, 1, "PhyMaxHpAllBonusPer_All"))
                {
                    translator.PushSLGGameRefDataEnumPlayerAttribute(L, SLGGame.RefData.EnumPlayerAttribute.PhyMaxHpAllBonusPer_All);
                }
                else if (LuaAPI.xlua_is_eq_str(L, 1, "PhyAtkTeamBonusPer_1"))
                {
                    // The TeamBonusPer branches start here. Putting Team in place of All selects a
                    // different member: "PhyAtkTeamBonusPer_1" matches at comparison 63 and
                    // "PhyAtkAllBonusPer_1" at 33.
                    translator.PushSLGGameRefDataEnumPlayerAttribute(L, SLGGame.RefData.EnumPlayerAttribute.PhyAtkTeamBonusPer_1);
                }
                else if (LuaAPI.xlua_is_eq_str(L, 1, "PhyAtkTeamBonusPer_2"))
                {
                    translator.PushSLGGameRefDataEnumPlayerAttribute(L, SLGGame.RefData.EnumPlayerAttribute.PhyAtkTeamBonusPer_2);
                }
                else if (LuaAPI.xlua_is_eq_str(L, 1, "PhyAtkTeamBonusPer_3"))
                {
                    translator.PushSLGGameRefDataEnumPlayerAttribute(L, SLGGame.RefData.EnumPlayerAttribute.PhyAtkTeamBonusPer_3);
                }
                else if (LuaAPI.xlua_is_eq_str(L, 1, "PhyAtkTeamBonusPer_4"))
                {
                    translator.PushSLGGameRefDataEnumPlayerAttribute(L, SLGGame.RefData.EnumPlayerAttribute.PhyAtkTeamBonusPer_4);
                }
                else if (LuaAPI.xlua_is_eq_str(L, 1, "PhyAtkTeamBonusPer_5"))
                {
                    translator.PushSLGGameRefDataEnumPlayerAttribute(L, SLGGame.RefData.EnumPlayerAttribute.PhyAtkTeamBonusPer_5);
                }
                else if (LuaAPI.xlua_is_eq_str(L, 1, "PhyAtkTeamBonusPer_All"))
                {
                    translator.PushSLGGameRefDataEnumPlayerAttribute(L, SLGGame.RefData.EnumPlayerAttribute.PhyAtkTeamBonusPer_All);
                }
                else if (LuaAPI.xlua_is_eq_str(L, 1, "MagAtkTeamBonusPer_1"))
                {
                    translator.PushSLGGameRefDataEnumPlayerAttribute(L, SLGGame.RefData.EnumPlayerAttribute.MagAtkTeamBonusPer_1);
                }
                else if (LuaAPI.xlua_is_eq_str(L, 1, "MagAtkTeamBonusPer_2"))
                {
                    translator.PushSLGGameRefDataEnumPlayerAttribute(L, SLGGame.RefData.EnumPlayerAttribute.MagAtkTeamBonusPer_2);
                }
                else if (LuaAPI.xlua_is_eq_str(L, 1, "MagAtkTeamBonusPer_3"))
                {
                    translator.PushSLGGameRefDataEnumPlayerAttribute(L, SLGGame.RefData.EnumPlayerAttribute.MagAtkTeamBonusPer_3);
                }
                else if (LuaAPI.xlua_is_eq_str(L, 1, "MagAtkTeamBonusPer_4"))
                {
                    translator.PushSLGGameRefDataEnumPlayerAttribute(L, SLGGame.RefData.EnumPlayerAttribute.MagAtkTeamBonusPer_4);
                }
                else if (LuaAPI.xlua_is_eq_str(L, 1, "MagAtkTeamBonusPer_5"))
                {
                    translator.PushSLGGameRefDataEnumPlayerAttribute(L, SLGGame.RefData.EnumPlayerAttribute.MagAtkTeamBonusPer_5);
                }
                else if (LuaAPI.xlua_is_eq_str(L, 1, "MagAtkTeamBonusPer_All"))
                {
                    // "MagAtkTeamBonusPer_All" matches at comparison 74, 30 places after
                    // "MagAtkAllBonusPer_All" at 44.
                    translator.PushSLGGameRefDataEnumPlayerAttribute(L, SLGGame.RefData.EnumPlayerAttribute.MagAtkTeamBonusPer_All);
                }
                else if (LuaAPI.xlua_is_eq_str(L, 1, "PhyDefTeamBonusPer_1"))
                {
                    translator.PushSLGGameRefDataEnumPlayerAttribute(L, SLGGame.RefData.EnumPlayerAttribute.PhyDefTeamBonusPer_1);
                }
                else if (LuaAPI.xlua_is_eq_str(L, 1, "PhyDefTeamBonusPer_2"))
                {
                    translator.PushSLGGameRefDataEnumPlayerAttribute(L, SLGGame.RefData.EnumPlayerAttribute.PhyDefTeamBonusPer_2);
                }
                else if (LuaAPI.xlua_is_eq_str(L, 1, "PhyDefTeamBonusPer_3"))
                {
                    translator.PushSLGGameRefDataEnumPlayerAttribute(L, SLGGame.RefData.EnumPlayerAttribute.PhyDefTeamBonusPer_3);
                }
                else if (LuaAPI.xlua_is_eq_str(L, 1, "PhyDefTeamBonusPer_4"))
                {
                    translator.PushSLGGameRefDataEnumPlayerAttribute(L, SLGGame.RefData.EnumPlayerAttribute.PhyDefTeamBonusPer_4);
                }
                else if (LuaAPI.xlua_is_eq_str(L, 1, "PhyDefTeamBonusPer_5"))
                {
                    translator.PushSLGGameRefDataEnumPlayerAttribute(L, SLGGame.RefData.EnumPlayerAttribute.PhyDefTeamBonusPer_5);
                }
                else if (LuaAPI.xlua_is_eq_str(L, 1, "PhyDefTeamBonusPer_All"))
                {
                    translator.PushSLGGameRefDataEnumPlayerAttribute(L, SLGGame.RefData.EnumPlayerAttribute.PhyDefTeamBonusPer_All);
                }
                else if (LuaAPI.xlua_is_eq_str(L, 1, "MagDefTeamBonusPer_1"))
                {
                    translator.PushSLGGameRefDataEnumPlayerAttribute(L, SLGGame.RefData.EnumPlayerAttribute.MagDefTeamBonusPer_1);
                }
                else if (LuaAPI.xlua_is_eq_str(L, 1, "MagDefTeamBonusPer_2"))
                {
                    translator.PushSLGGameRefDataEnumPlayerAttribute(L, SLGGame.RefData.EnumPlayerAttribute.MagDefTeamBonusPer_2);
                }
                else if (LuaAPI.xlua_is_eq_str(L, 1, "MagDefTeamBonusPer_3"))
                {
                    translator.PushSLGGameRefDataEnumPlayerAttribute(L, SLGGame.RefData.EnumPlayerAttribute.MagDefTeamBonusPer_3);
                }
                else if (LuaAPI.xlua_is_eq_str(L, 1, "MagDefTeamBonusPer_4"))
                {
                    translator.PushSLGGameRefDataEnumPlayerAttribute(L, SLGGame.RefData.EnumPlayerAttribute.MagDefTeamBonusPer_4);
                }
                else if (LuaAPI.xlua_is_eq_str(L, 1, "MagDefTeamBonusPer_5"))
                {
                    translator.PushSLGGameRefDataEnumPlayerAttribute(L, SLGGame.RefData.EnumPlayerAttribute.MagDefTeamBonusPer_5);
                }
                else if (LuaAPI.xlua_is_eq_str(L, 1, "MagDefTeamBonusPer_All"))
                {
                    translator.PushSLGGameRefDataEnumPlayerAttribute(L, SLGGame.RefData.EnumPlayerAttribute.MagDefTeamBonusPer_All);
                }
                else if (LuaAPI.xlua_is_eq_str(L, 1, "PhyMaxHpTeamBonusPer_1"))
                {
                    // The PhyMaxHpTeamBonusPer_ strings come after 86 failed comparisons, so
                    // "PhyMaxHpTeamBonusPer_1" matches at the 87th.
                    translator.PushSLGGameRefDataEnumPlayerAttribute(L, SLGGame.RefData.EnumPlayerAttribute.PhyMaxHpTeamBonusPer_1);
                }
                else if (LuaAPI.xlua_is_eq_str(L, 1, "PhyMaxHpTeamBonusPer_2"))
                {
                    translator.PushSLGGameRefDataEnumPlayerAttribute(L, SLGGame.RefData.EnumPlayerAttribute.PhyMaxHpTeamBonusPer_2);
                }
                else if (LuaAPI.xlua_is_eq_str(L, 1, "PhyMaxHpTeamBonusPer_3"))
                {
                    translator.PushSLGGameRefDataEnumPlayerAttribute(L, SLGGame.RefData.EnumPlayerAttribute.PhyMaxHpTeamBonusPer_3);
                }
                else if (LuaAPI.xlua_is_eq_str(L, 1, "PhyMaxHpTeamBonusPer_4"))
                {
                    translator.PushSLGGameRefDataEnumPlayerAttribute(L, SLGGame.RefData.EnumPlayerAttribute.PhyMaxHpTeamBonusPer_4);
                }
                else if (LuaAPI.xlua_is_eq_str(L, 1, "PhyMaxHpTeamBonusPer_5"))
                {
                    translator.PushSLGGameRefDataEnumPlayerAttribute(L, SLGGame.RefData.EnumPlayerAttribute.PhyMaxHpTeamBonusPer_5);
                }
                else if (LuaAPI.xlua_is_eq_str(L, 1, "PhyMaxHpTeamBonusPer_All"))
                {
                    // "PhyMaxHpTeamBonusPer_All" at comparison 92 ends the tiered branches.
                    translator.PushSLGGameRefDataEnumPlayerAttribute(L, SLGGame.RefData.EnumPlayerAttribute.PhyMaxHpTeamBonusPer_All);
                }
                else if (LuaAPI.xlua_is_eq_str(L, 1, "MobDmgBonus"))
                {
                    // The five single names at the end are checked last, from MobDmgBonus at
                    // comparison 93 to DarkCrystalTowerLvl at 97.
                    translator.PushSLGGameRefDataEnumPlayerAttribute(L, SLGGame.RefData.EnumPlayerAttribute.MobDmgBonus);
                }
                else if (LuaAPI.xlua_is_eq_str(L, 1, "SiegeOffensiveDmgBonus"))
                {
                    translator.PushSLGGameRefDataEnumPlayerAttribute(L, SLGGame.RefData.EnumPlayerAttribute.SiegeOffensiveDmgBonus);
                }
                else if (LuaAPI.xlua_is_eq_str(L, 1, "SiegeDefendersDmgBonus"))
                {
                    translator.PushSLGGameRefDataEnumPlayerAttribute(L, SLGGame.RefData.EnumPlayerAttribute.SiegeDefendersDmgBonus);
                }
                else if (LuaAPI.xlua_is_eq_str(L, 1, "LightCrystalTowerLvl"))
                {
                    // The two CrystalTowerLvl names differ only in their first word, and the exact
                    // comparison keeps them apart.
                    translator.PushSLGGameRefDataEnumPlayerAttribute(L, SLGGame.RefData.EnumPlayerAttribute.LightCrystalTowerLvl);
                }
                else if (LuaAPI.xlua_is_eq_str(L, 1, "DarkCrystalTowerLvl"))
                {
                    // DarkCrystalTowerLvl is the last name tried. A string that gets past it has
                    // failed all 97 comparisons.
                    translator.PushSLGGameRefDataEnumPlayerAttribute(L, SLGGame.RefData.EnumPlayerAttribute.DarkCrystalTowerLvl);
                }
                else
                {
                    // A string that matches no name raises a Lua error through luaL_error, which
                    // does not return normally. Returning its result keeps to the lua_CSFunction
                    // signature.
                    return LuaAPI.luaL_error(L, "invalid string for SLGGame.RefData.EnumPlayerAttribute!");
                }
            }
            else
            {
                // Any other Lua type ends here, such as nil, a boolean, a table or a userdata. The
                // message appends the LuaTypes value of the argument, so a call to __CastFrom with
                // no argument reports LUA_TNONE.
                return LuaAPI.luaL_error(L, "invalid lua type for SLGGame.RefData.EnumPlayerAttribute! Expect number or string, got + " + type);
            }
                
            // One result, the enum value pushed by whichever branch matched, goes back to Lua. The
            // error branches leave through their own return before reaching this line.
            return 1;
        }
    }
}
