/*
 * Holds the player's lord-level state: interior and military point counts, the talents the player
 * has keyed by talent line id, and two grouped summary lists built once from the skill summary
 * table. Init replaces the talents from a user-info response. Lookups by line id return the held
 * entry, and GetScienceItemModelBySciencId creates and stores a default entry at ref id line*100
 * when the line is not held. LordItemModel calls back into this singleton for its prerequisite
 * checks, so the dictionary should be filled before those run.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using LitJson;
using SLGGame.RefData;
using GC2GS.p001_BasicOp;

namespace SLGGame
{
    #region ◆◇◆ 类、委托、接口、结构体、枚举 ◆◇◆ 

    public class LordModel : Singleton<LordModel>
    {
    
        public  int IteriorNum { get; set; }

    
        public  int MilitaryNum { get; set; }
        
 
        /// <summary>
        /// Clears the held talents first so that a repeated response keeps no stale entries; the
        /// summary lists built in the constructor are left as they are.
        /// </summary>
        public void Init(GC2GS_001_002_GetMyUserInfoRes _msg)
        {
            scienceDcit.Clear();
            IteriorNum = _msg.getEconomicPoint();
            MilitaryNum = _msg.getStrategyPoint();
            for (int i=0;i< _msg.getTalents().Count;i++)
            {
                AddScienceItemInfo(_msg.getTalents()[i]);
            }
        }

        public void Release()
        {
            
           
        }

        /// <summary>
        /// 获取功勋id;
        /// </summary>
        public int GetExploitId()
        {
            // The last rank row is checked first, needing both feats and player level at or above
            // its thresholds, because the loop below can never match it: for the final index
            // nextIndex points back at the same row, and Perform cannot be both at least and below
            // the same Feats.
            MilitaryRankDoc doc = MilitaryRankDocTable.MilitaryRankDocs(MilitaryRankDocTable.Count - 1);
            if (Singleton<CharacterMgr>.instance.Perform>=doc.Feats && Singleton<CharacterMgr>.instance.PlayerLevel >= doc.PlayerLv)
            {
                return doc.Id;
            }
            // Picks the row whose band [Feats, next Feats) holds Perform and whose PlayerLv is
            // met; with Feats 0, 100 and 300, Perform 150 matches the second row if the level
            // allows. With no match, including a failed level requirement, 1 is returned.
            for (int i=0;i< MilitaryRankDocTable.Count;i++)
            {
                MilitaryRankDoc temp = MilitaryRankDocTable.MilitaryRankDocs(i);
                int nextIndex = ((i+1) < MilitaryRankDocTable.Count)? (i+1): (MilitaryRankDocTable.Count - 1);
                MilitaryRankDoc temp2 = MilitaryRankDocTable.MilitaryRankDocs(nextIndex);
                if (Singleton<CharacterMgr>.instance.Perform >= temp.Feats 
                    && Singleton<CharacterMgr>.instance.Perform < temp2.Feats 
                    && Singleton<CharacterMgr>.instance.PlayerLevel >= temp.PlayerLv)
                {
                    return temp.Id;
                }
            }

            return 1;
        }

        /// <summary>
        /// 添加科技
        /// </summary>
        /// <param name="refId">Reference identifier.</param>
        public void AddScienceItemInfo(int refId)
        {
            LordItemModel model = new LordItemModel(refId);
            // Keyed by the type row's Id, so a later talent in the same line replaces the earlier
            // one.
            scienceDcit[model.TypeRefData.Id] = model;
        }


        /// <summary>
        /// 获取科技容器长度
        /// </summary>
        /// <returns>The science.</returns>
        public int GetScienceAllCount()
        {
            return scienceDcit.Count;
        }

        /// <summary>
        /// 清空科技物品
        /// </summary>
        public void ClearScienceDict()
        {
            scienceDcit.Clear();
        }

        /// <summary>
        /// 获取科技物品列表
        /// </summary>
        public List<LordItemModel> GetAllScienceList()
        {
            // Returns a new list, so callers can change it without touching the dictionary; the
            // models in it are shared with the dictionary.
            return new List<LordItemModel>(scienceDcit.Values);
        }

        /// <summary>
        /// 获取当前玩家科技models
        /// </summary>
        /// <returns>The current science item model.</returns>
        /// <param name="refId">Reference identifier.</param>
        public LordItemModel GetCurrentScienceItemModelByRefId(int refId)
        {
            var masterSkillDoc = MasterSkillDocTable.MasterSkillDocsByKey(refId);
            return GetCurrentScienceItemModelBySciencId(masterSkillDoc.ScienceId);
        }
        /// <summary>
        /// 获取科技model
        /// </summary>
        /// <returns>The science item model by scienc identifier.</returns>
        /// <param name="sciencId">Scienc identifier.</param>
        public  LordItemModel GetScienceItemModelBySciencId(int sciencId)
        {
            // A line the player does not hold is filled with a model built from
            // GetRefDataIdByScienceId and stored. Later lookups and GetScienceAllCount then
            // include it.
            LordItemModel model = GetCurrentScienceItemModelBySciencId(sciencId);
            if (model==null)
            {
                var refId = GetRefDataIdByScienceId(sciencId);
                model = new LordItemModel(refId);
                scienceDcit[sciencId] = model;
            }
            return model;
        }

        /// <summary>
        /// 获取当前科技model
        /// </summary>
        /// <returns>The current science item model by scienc identifier.</returns>
        /// <param name="sciencId">Scienc identifier.</param>
        public LordItemModel GetCurrentScienceItemModelBySciencId(int sciencId)
        {
            LordItemModel model = null;
            scienceDcit.TryGetValue(sciencId, out model);
            return model;
        }
        
        /// <summary>
        /// 根据科技id获取RefID
        /// </summary>
        /// <returns>The reference data identifier by science identifier.</returns>
        /// <param name="sciencId">Scienc identifier.</param>
        public  int GetRefDataIdByScienceId(int sciencId)
        {
            var refId = sciencId * 100;
            return refId;
        }

        //升级科技
        private int UpgradeScience(LordItemModel model,int num)
        {
            // Each empty (zero) slot adds 1 and sets isLock. Each filled slot whose prerequisite
            // is held and unlocked adds its level shortfall. A filled slot that is not held or not
            // unlocked returns 0 at once. With no empty slot, 1 is added on top of any shortfall,
            // and the result is 1 when there is no shortfall. Prerequisites needing levels 3 and
            // 2, held at 1 and 2, give a shortfall of 2 and a result of 3.
            int usedNum = 0;
            bool isLock = false;
            //前置科技栏
            for (int i=0; i < model.RefData.RequireId2Length; i++)
            {
                var requireId = model.RefData.RequireId2(i);
                if (requireId != 0)
                {
                    var refData = MasterSkillDocTable.MasterSkillDocsByKey(requireId);
                    var itemModel = this.GetCurrentScienceItemModelByRefId(requireId);
                    if (itemModel != null && itemModel.IsUnLock() )
                    {
                        if (itemModel.RefData.ScienceLv < refData.ScienceLv)
                        {
                            usedNum = usedNum + (refData.ScienceLv- itemModel.RefData.ScienceLv);
                        }
                    }
                    else
                    {
                        return 0;
                    }

                }
                else
                {
                    usedNum++;
                    isLock = true;
                }
            }
            if (!isLock)
            {
                usedNum = usedNum>0? (usedNum + 1): 1;
            }
            return usedNum;
        }
        //是否可以升级
        public int IsCanUpgrade(int sciencId)
        {
             // Returns 1 for a talent already above level 0, and otherwise the UpgradeScience
             // count, where 0 means a prerequisite is missing or locked. The lookup stores a new
             // entry if the line is not held.
             int canUpgrade = 0;
             var model = GetScienceItemModelBySciencId(sciencId);
            if (model.RefData.ScienceLv>0)
            {
                canUpgrade = 1;
            }
            else
            {

                if (model.RefData.ScienceType == EnumMasterSkillType.Talent)
                {
                    canUpgrade = UpgradeScience(model, IteriorNum);
                }
                else
                {
                    canUpgrade = UpgradeScience(model, this.IteriorNum);
                }
                
            }

            return canUpgrade;
        }

        /// <summary>
        /// 获取功勋id
        /// </summary>
        /// <returns>The exploit identifier.</returns>
        /// <param name="perform">Perform.</param>
        private int GetExploitId(int perform)
        {
            // Unlike the public overload, the upper bound is inclusive and no player level is
            // checked, so a Perform equal to the next row's Feats returns the earlier row: with
            // Feats 0 and 100, Perform 100 gives the first row's id. The last row matches any
            // Perform at or above its Feats.
            for (int i = 0; i < MilitaryRankDocTable.Count; i++)
            {
                var curdoc= MilitaryRankDocTable.MilitaryRankDocs(i);
                if ((i + 1) < MilitaryRankDocTable.Count)
                {
                 
                    var nextDoc = MilitaryRankDocTable.MilitaryRankDocs(i + 1);
                    if (perform >= curdoc.Feats&& perform <= nextDoc.Feats)
                    {
                        return curdoc.Id;
                    }
                    
                }
                else
                {
                    if (perform >= curdoc.Feats)
                    {
                        return curdoc.Id;
                    }
                }

            }
            return 1;
        }

        /// <summary>
        /// 初始化说明文档
        /// </summary>
        private void InitSkillSunmaryDoc()
        {
            // Runs from the constructor and sends each summary row to the interior list, the
            // military list, or neither.
            for (int i = 0; i < RefData.SkillSummaryDocTable.Count; i++)
            {
                var refData =RefData.SkillSummaryDocTable.SkillSummaryDocs(i);
                SetDocInDict(refData);
            }
        }

        private void SetDocInDict(RefData.SkillSummaryDoc refData)
        {
            // Types not named in either case group fall through the switch and are left out of
            // both lists.
            var passType = (RefData.EnumScienceType)refData.PassiveSkillType;
            switch (passType)
            {
                case RefData.EnumScienceType.Economics:
                case RefData.EnumScienceType.CastleDefence:
                case RefData.EnumScienceType.Armament:
                case RefData.EnumScienceType.Others:          
                    this.AddAttibuteItem(iteriorAttibuteTypeDict, iteriorAttibuteList, refData);
                   
                    break;
                case RefData.EnumScienceType.Hunt:
                case RefData.EnumScienceType.Soldier:
                case RefData.EnumScienceType.Hero:
                case RefData.EnumScienceType.ArmyEnhance:
                case RefData.EnumScienceType.EnemyWeaken:
                    this.AddAttibuteItem(militaryAttibuteTypeDict, militaryAttibuteList, refData);
                    
                    break;
            }
         
        }

        private void AddAttibuteItem(Dictionary<int, RefData.EnumScienceType> dict, List<AttibuteItem> list, RefData.SkillSummaryDoc refData)
        {
            int type = refData.PassiveSkillType;
            // The dictionary records which types already have a title, so each type gets one title
            // item, placed just before its first row. Later rows are appended in table order, so
            // rows of one type stay together only if they are adjacent in the table. Rows
            // Economics, Economics, Hunt give interior: title, row, row, and military: title, row.
            if (!dict.ContainsKey(type))
            {
                AttibuteItem titleItem = new AttibuteItem();
                titleItem.isTitle = true;
                titleItem.refData = refData;
                list.Add(titleItem);
                dict[type] = (RefData.EnumScienceType)refData.PassiveSkillType;

            }
            AttibuteItem item = new AttibuteItem();
            item.refData = refData;
            list.Add(item);
        }

        /// <summary>
        /// 按照类型获取列表
        /// </summary>
        public List<AttibuteItem> GetDocListByType(bool isIterIor)
        {
            // Returns the stored lists themselves, so changes made by the caller change the
            // model's data.
            if (isIterIor)
            {
                return iteriorAttibuteList;
            }
            return militaryAttibuteList;
        }

        /// <summary>
        /// One entry in a summary list: a title entry carries the first summary row of its type,
        /// and other entries carry their own row.
        /// </summary>
        public class AttibuteItem
        {
            public bool isTitle;
            public  RefData.SkillSummaryDoc refData;
        }

        /// <summary>
        /// Held talents keyed by talent line id; filled by Init, AddScienceItemInfo and
        /// GetScienceItemModelBySciencId.
        /// </summary>
        private Dictionary<int, LordItemModel> scienceDcit = new Dictionary<int, LordItemModel>();
        /// <summary>
        /// Records which types already have a title item; each value is the key cast to the enum.
        /// </summary>
        private Dictionary<int, RefData.EnumScienceType> iteriorAttibuteTypeDict = new Dictionary<int, RefData.EnumScienceType>();
        private Dictionary<int, RefData.EnumScienceType> militaryAttibuteTypeDict = new Dictionary<int, RefData.EnumScienceType>();
        private List<AttibuteItem> iteriorAttibuteList = new List<AttibuteItem>();
        private List<AttibuteItem> militaryAttibuteList = new List<AttibuteItem>();
        public LordModel()
        {         
            // Builds the summary lists from SkillSummaryDocTable when the singleton is created.
            InitSkillSunmaryDoc();
        }
    }

    #endregion




}
