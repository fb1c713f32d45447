/*
 * Keeps the soldier counts of a barracks-type or hospital building in four collections keyed by
 * soldier id: armyDict, canUseArmyDict, woundedDict and the cureingList list, plus one current
 * recruiting entry. Each entry is a RecruitOrCureModel that looks up its soldier and actor
 * reference rows by that id. The Add methods overwrite the count of an existing entry or create a
 * new one, and the dictionary Get*Model methods create an empty entry when the id is missing, so
 * reads can grow the dictionaries too. Time estimates divide a soldier count by a speed that
 * MainCityModel adjusts through a passive effect: recruit speed for Barracks and MagicBarracks,
 * cure speed for Hospital. A manage countdown is set from outside with SetManageTime and
 * SetManageTotalTime, and _update runs it down.
 */
namespace SLGGame
{
    using GC2GS;
    using SLGGame.RefData;
    using System.Collections.Generic;
    using System.Runtime.CompilerServices;
    using UnityEngine;
    using XLua;

    [Hotfix, LuaCallCSharp]
    public class ArmyBuildingModel : BaseBuildingModel
    {
        /// <summary>
        /// Remaining seconds of the manage countdown. _update lowers it in steps of just over one
        /// second and clamps it at 0.
        /// </summary>
        private float manageTime;
        /// <summary>
        /// Denominator for GetManageProgress; while it is 0, progress reads 0.
        /// </summary>
        private int manageTotalTime;
        /// <summary>
        /// Searched linearly by refData.Id. AddCureModel keeps at most one entry per id among the
        /// entries it adds.
        /// </summary>
        public List<RecruitOrCureModel> cureingList = new List<RecruitOrCureModel>();
        public Dictionary<int, RecruitOrCureModel> armyDict = new Dictionary<int, RecruitOrCureModel>();
        public Dictionary<int, RecruitOrCureModel> canUseArmyDict = new Dictionary<int, RecruitOrCureModel>();
        /// <summary>
        /// The single current recruit batch. It is null until SetRecruiting runs, and SetRecruiting
        /// replaces it whole.
        /// </summary>
        public ArmyBuildingModel.RecruitOrCureModel recruiting;
        public Dictionary<int, RecruitOrCureModel> woundedDict = new Dictionary<int, RecruitOrCureModel>();
        private ArmyBuildingState buildingState;
        /// <summary>
        /// Unscaled frame time gathered by _update that has not yet been taken off manageTime.
        /// </summary>
        private float incrementalTime;
        public int TempRecruitID;
        public int TempRecruitNum;

        public ArmyBuildingModel(GC2GS_BldgInfo info, SLGGame.RefData.BuildingInfo _refData) : base(info, _refData)
        {
        }

        public ArmyBuildingModel(SLGGame.RefData.BuildingInfo _refData) : base(_refData)
        {
        }

        /// <summary>
        /// Sets the count rather than adding to it. For example, calling with (5, 10) and then (5,
        /// 3) leaves 3 soldiers under id 5.
        /// </summary>
        public void AddArmyModel(int id, int count)
        {
            RecruitOrCureModel model = null;
            if (this.armyDict.ContainsKey(id))
            {
                model = this.armyDict[id];
            }
            else
            {
                model = new RecruitOrCureModel(id);
                this.armyDict[id] = model;
            }
            model.soliderNum = count;
        }

        /// <summary>
        /// Uses the same create-or-overwrite rule as AddArmyModel, applied to canUseArmyDict.
        /// </summary>
        public void AddCanUseArmyModel(int id, int count)
        {
            RecruitOrCureModel model = null;
            if (this.canUseArmyDict.ContainsKey(id))
            {
                model = this.canUseArmyDict[id];
            }
            else
            {
                model = new RecruitOrCureModel(id);
                this.canUseArmyDict[id] = model;
            }
            model.soliderNum = count;
        }

        /// <summary>
        /// Ids of 0 or below are ignored. An existing entry only has its count replaced, and the
        /// method returns early without refreshing the running count. Only a newly appended entry
        /// triggers RefreshArmsBuildingRuningCount.
        /// </summary>
        public void AddCureModel(int id, int count)
        {
            if (id > 0)
            {
                RecruitOrCureModel model = null;
                int index = this.cureingList.Count - 1;
                while (index >= 0)
                {
                    model = this.cureingList[index];
                    if (id == model.refData.Id)
                    {
                        model.soliderNum = count;
                        return;
                    }
                    index--;
                }
                model = new RecruitOrCureModel(id) {
                    soliderNum = count
                };
                this.cureingList.Add(model);
                Singleton<CityBuildModel>.instance.RefreshArmsBuildingRuningCount();
            }
        }

        /// <summary>
        /// Uses the same create-or-overwrite rule as AddArmyModel, applied to woundedDict.
        /// </summary>
        public void AddWoundedModel(int id, int count)
        {
            RecruitOrCureModel model = null;
            if (this.woundedDict.ContainsKey(id))
            {
                model = this.woundedDict[id];
            }
            else
            {
                model = new RecruitOrCureModel(id);
                this.woundedDict[id] = model;
            }
            model.soliderNum = count;
        }

        /// <summary>
        /// Uses unscaledDeltaTime, so the countdown ignores Time.timeScale. Time is taken off only
        /// once the gathered amount passes one second. At 60 fps, for example, about 61 frames
        /// (about 1.017 s) are subtracted at once. Once manageTime is clamped to 0, the outer check
        /// stops any further counting.
        /// </summary>
        [DoNotGen]
        public override void _update(object _objs)
        {
            base._update(_objs);
            if (this.manageTime > 0f)
            {
                this.incrementalTime += Time.unscaledDeltaTime;
                if (this.incrementalTime > 1f)
                {
                    this.manageTime -= this.incrementalTime;
                    this.incrementalTime = 0f;
                }
                if (this.manageTime <= 0f)
                {
                    this.manageTime = 0f;
                }
            }
        }

        /// <summary>
        /// Sums every entry's count. Entries that GetArmyModel created empty add 0.
        /// </summary>
        public int GetArmyAllNum()
        {
            int total = 0;
            foreach (KeyValuePair<int, RecruitOrCureModel> pair in this.armyDict)
            {
                RecruitOrCureModel model = this.armyDict[pair.Key];
                total += model.soliderNum;
            }
            return total;
        }

        /// <summary>
        /// Never returns null. A missing id inserts a new entry with 0 soldiers, which then stays
        /// in armyDict and in later sums.
        /// </summary>
        public ArmyBuildingModel.RecruitOrCureModel GetArmyModel(int id)
        {
            if (this.armyDict.ContainsKey(id))
            {
                return this.armyDict[id];
            }
            RecruitOrCureModel model = new RecruitOrCureModel(id);
            this.armyDict[id] = model;
            return model;
        }

        public int GetCanUseArmyAllNum()
        {
            int total = 0;
            foreach (KeyValuePair<int, RecruitOrCureModel> pair in this.canUseArmyDict)
            {
                RecruitOrCureModel model = this.canUseArmyDict[pair.Key];
                total += model.soliderNum;
            }
            return total;
        }

        public ArmyBuildingModel.RecruitOrCureModel GetCanUseArmyModel(int id)
        {
            if (this.canUseArmyDict.ContainsKey(id))
            {
                return this.canUseArmyDict[id];
            }
            RecruitOrCureModel model = new RecruitOrCureModel(id);
            this.canUseArmyDict[id] = model;
            return model;
        }

        /// <summary>
        /// Total soldiers across all entries in the cure list.
        /// </summary>
        public int GetCureingAllNum()
        {
            int total = 0;
            int index = this.cureingList.Count - 1;
            while (index >= 0)
            {
                RecruitOrCureModel model = this.cureingList[index];
                total += model.soliderNum;
                index--;
            }
            return total;
        }

        /// <summary>
        /// Returns null when no entry has this id. Unlike the dictionary getters, it does not
        /// create an entry.
        /// </summary>
        public ArmyBuildingModel.RecruitOrCureModel GetCureingModel(int _id)
        {
            int index = this.cureingList.Count - 1;
            while (true)
            {
                if (index >= 0)
                {
                    if (_id != this.cureingList[index].refData.Id)
                    {
                        index--;
                        continue;
                    }
                    else
                    {
                        return this.cureingList[index];
                    }
                }
                return null;
            }
        }

        /// <summary>
        /// Progress is 1 minus remaining over total. For example, a total of 100 with 25 remaining
        /// gives 0.75. The zero guard covers the time before a total is set.
        /// </summary>
        public float GetManageProgress()
        {
            if (this.manageTotalTime == 0)
            {
                return 0f;
            }
            return (1f - (this.manageTime / this.manageTotalTime));
        }

        /// <summary>
        /// For barracks types, only the recruiting entry counts. For a hospital, count divided by
        /// adjusted cure speed is summed over every cure entry. The sum is rounded up once, so two
        /// entries of 2.5 s each give 5, not 6. Other building types give 0.
        /// </summary>
        public int GetRecruitOrCureAllTotalTime()
        {
            float f = 0f;
            if ((this.RefData.BuildingType == EnumBuildingType.Barracks) || (this.RefData.BuildingType == EnumBuildingType.MagicBarracks))
            {
                if (this.recruiting != null)
                {
                    float recruitSpeed = Singleton<MainCityModel>.instance.GetPassiveEffectValueFormula(EnumPassiveEffectType.SoldierProSpeed, this.recruiting.refData.RecruitSpeed);
                    f += (1f * this.recruiting.soliderNum) / recruitSpeed;
                }
            }
            else if (this.RefData.BuildingType == EnumBuildingType.Hospital)
            {
                int index = this.cureingList.Count - 1;
                while (true)
                {
                    if (index < 0)
                    {
                        break;
                    }
                    RecruitOrCureModel model = this.cureingList[index];
                    float cureSpeed = Singleton<MainCityModel>.instance.GetPassiveEffectValueFormula(EnumPassiveEffectType.SoldierHealSpeed, model.refData.CureSpeed);
                    f += (1f * model.soliderNum) / cureSpeed;
                    index--;
                }
            }
            return Mathf.CeilToInt(f);
        }

        /// <summary>
        /// Estimates time for a hypothetical batch of the given soldier type. For example, count 25
        /// at an adjusted speed of 10 gives 2.5, rounded up to 3. Building types other than
        /// barracks and hospital give 0.
        /// </summary>
        public int GetRecruitOrCureTotalTime(SLGGame.RefData.SoliderDoc refData, int count)
        {
            float f = 0f;
            if ((this.RefData.BuildingType == EnumBuildingType.Barracks) || (this.RefData.BuildingType == EnumBuildingType.MagicBarracks))
            {
                float recruitSpeed = Singleton<MainCityModel>.instance.GetPassiveEffectValueFormula(EnumPassiveEffectType.SoldierProSpeed, refData.RecruitSpeed);
                f = (1f * count) / recruitSpeed;
            }
            else if (this.RefData.BuildingType == EnumBuildingType.Hospital)
            {
                float cureSpeed = Singleton<MainCityModel>.instance.GetPassiveEffectValueFormula(EnumPassiveEffectType.SoldierHealSpeed, refData.CureSpeed);
                f = (1f * count) / cureSpeed;
            }
            return Mathf.CeilToInt(f);
        }

        /// <summary>
        /// Same formula as GetRecruitOrCureTotalTime, but without rounding, so callers keep the
        /// fraction.
        /// </summary>
        public float GetRecruitOrCureTotalTimeByFloat(SLGGame.RefData.SoliderDoc refData, int count)
        {
            float f = 0f;
            if ((this.RefData.BuildingType == EnumBuildingType.Barracks) || (this.RefData.BuildingType == EnumBuildingType.MagicBarracks))
            {
                float recruitSpeed = Singleton<MainCityModel>.instance.GetPassiveEffectValueFormula(EnumPassiveEffectType.SoldierProSpeed, refData.RecruitSpeed);
                f = (1f * count) / recruitSpeed;
            }
            else if (this.RefData.BuildingType == EnumBuildingType.Hospital)
            {
                float cureSpeed = Singleton<MainCityModel>.instance.GetPassiveEffectValueFormula(EnumPassiveEffectType.SoldierHealSpeed, refData.CureSpeed);
                f = (1f * count) / cureSpeed;
            }
            return f;
        }

        public int GetWoundedAllNum()
        {
            int total = 0;
            foreach (KeyValuePair<int, RecruitOrCureModel> pair in this.woundedDict)
            {
                RecruitOrCureModel model = this.woundedDict[pair.Key];
                total += model.soliderNum;
            }
            return total;
        }

        public ArmyBuildingModel.RecruitOrCureModel GetWoundedModel(int id)
        {
            if (this.woundedDict.ContainsKey(id))
            {
                return this.woundedDict[id];
            }
            RecruitOrCureModel model = new RecruitOrCureModel(id);
            this.woundedDict[id] = model;
            return model;
        }

        /// <summary>
        /// Stores the value as given. _update counts it down only while it is above 0.
        /// </summary>
        public void SetManageTime(float _time)
        {
            this.manageTime = _time;
        }

        public void SetManageTotalTime(int _time)
        {
            this.manageTotalTime = _time;
        }

        /// <summary>
        /// An id of 0 or below is ignored and leaves the previous recruiting entry in place.
        /// Otherwise the entry is replaced and the building running count is refreshed.
        /// </summary>
        public void SetRecruiting(int _id, int _num)
        {
            if (_id <= 0)
            {
                return;
            }
            this.recruiting = new RecruitOrCureModel(_id) {
                soliderNum = _num
            };
            Singleton<CityBuildModel>.instance.RefreshArmsBuildingRuningCount();
        }

        /// <summary>
        /// Runs only the base update, without the manage countdown that _update adds.
        /// </summary>
        private void gcb(object _objs)
        {
            base._update(_objs);
        }

        public float ManageTime =>
            this.manageTime;

        public int ManageTotalTime =>
            this.manageTotalTime;

        public ArmyBuildingState BuildingState
        {
            get => 
                this.buildingState;
            set
            {
                this.buildingState = value;
            }
        }

        /// <summary>
        /// One soldier type with a count. refData and actorRefData are looked up by the same id in
        /// two different tables.
        /// </summary>
        public class RecruitOrCureModel
        {
            public SoliderDoc refData;
            public Actor actorRefData;
            public int soliderNum;
            public int time;

            public RecruitOrCureModel(int id)
            {
                this.refData = SoliderDocTable.SoliderDocsByKey(id);
                this.actorRefData = ActorTable.ActorsByKey(id);
            }

            /// <summary>
            /// Same formula as the outer estimate, but it uses this entry's own soldier count and
            /// the building type passed in. The result is rounded up, and unmatched types give 0.
            /// </summary>
            public int GetRecruitOrCureTotalTime(EnumBuildingType _type)
            {
                float f = 0f;
                if ((_type == EnumBuildingType.Barracks) || (_type == EnumBuildingType.MagicBarracks))
                {
                    float recruitSpeed = Singleton<MainCityModel>.instance.GetPassiveEffectValueFormula(EnumPassiveEffectType.SoldierProSpeed, this.refData.RecruitSpeed);
                    f = (1f * this.soliderNum) / recruitSpeed;
                }
                else if (_type == EnumBuildingType.Hospital)
                {
                    float cureSpeed = Singleton<MainCityModel>.instance.GetPassiveEffectValueFormula(EnumPassiveEffectType.SoldierHealSpeed, this.refData.CureSpeed);
                    f = (1f * this.soliderNum) / cureSpeed;
                }
                return Mathf.CeilToInt(f);
            }
        }
    }
}
