/*
 * Wraps one talent row from the master skill table together with its talent type row, and answers
 * unlock and prerequisite questions about it for the UI. The constructor loads both rows by id.
 * The unlock checks walk the RequireId2 prerequisite slots and look up the player's talents
 * through the LordModel singleton. The icon and description builders copy fields from the two rows
 * into view models.
 */
using UnityEngine;

namespace SLGGame
{
    #region ◆◇◆ 类、委托、接口、结构体、枚举 ◆◇◆ 


    public class LordItemModel
    {
   


        public int LordNum{ get; set;}
         SLGGame.RefData.MasterSkillDoc refData;
         SLGGame.RefData.MasterSkillTypeDoc typeRefData;
        public RefData.MasterSkillDoc RefData
        {
            get
            {
                return refData;
            }
            set
            {
                refData = value;
            }
        }

        public RefData.MasterSkillTypeDoc TypeRefData
        {
            get
            {
                return typeRefData;
            }
            set
            {
                typeRefData = value;
            }
        }

        /// <summary>
        /// Loads the skill row by its id, then the type row keyed by that row's ScienceId, so
        /// TypeRefData belongs to RefData at construction; the public setters let either be
        /// replaced later.
        /// </summary>
        public LordItemModel(int id)
        {
            RefData = SLGGame.RefData.MasterSkillDocTable.MasterSkillDocsByKey(id);
            var temp = RefData;
            TypeRefData = SLGGame.RefData.MasterSkillTypeDocTable.MasterSkillTypeDocsByKey(temp.ScienceId);

        }

        /// <summary>
        /// A talent counts as unlocked if it already has a level above zero, or, at level zero, if
        /// every prerequisite reaches its required level; the local named isLock holds that
        /// unlocked result.
        /// </summary>
        public bool IsUnLock()
        {
            bool isLock = RefData.ScienceLv > 0;
           
            if (!isLock)
            {
                isLock = IsAchieveRequireLevel();
            }
            return isLock;
        }

        /// <summary>
        /// Each non-zero prerequisite must be a talent the player holds, at a level of at least 1;
        /// one not held logs the bad config id and fails. A zero entry in RequireId2 means an
        /// empty slot and is skipped.
        /// </summary>
        public bool IsAchieveHorizontalLine()
        {
            for (int i = 0; i < RefData.RequireId2Length; i++)
            { 
                var requireId = RefData.RequireId2(i);
                if (requireId != 0)
                {
                    var refData = SLGGame.RefData.MasterSkillDocTable.MasterSkillDocsByKey(requireId);
                    var itemModel = Singleton<LordModel>.instance.GetCurrentScienceItemModelBySciencId(refData.ScienceId);
                    if (itemModel == null)
                    {
                        Debug.LogError("请检查配置id:" + refData.ScienceId);
                        return false;
                    }
                    if (itemModel.RefData.ScienceLv<1)
                    {
                        return false;
                    }
                }
            }
            return true;
        }

        public bool IsAchieveRequireLevel()
        {
            // For each non-zero slot, the prerequisite row's ScienceLv is the required level and
            // is compared with the level held in that line: a requirement at level 3 against a
            // held level 2 fails.
            for (int i = 0; i < RefData.RequireId2Length; i++)
            {
                var requireId = RefData.RequireId2(i);
                if (requireId != 0)
                {
                    var refData = SLGGame.RefData.MasterSkillDocTable.MasterSkillDocsByKey(requireId);
                    // Unlike IsAchieveHorizontalLine, a line the player does not hold is not an
                    // error here, because this lookup creates and stores an entry built from ref
                    // id ScienceId*100 and compares against that row's level.
                    var itemModel = Singleton<LordModel>.instance.GetScienceItemModelBySciencId(refData.ScienceId);
                    int level = refData.ScienceLv;
                    if (level > itemModel.RefData.ScienceLv)
                    {
                        return false;
                    }

               
                }
            }
            return true;
        }

        /// <summary>
        /// 获取ICON模型
        /// </summary>
        public ScienceIconModel GetIconModel()
        {
            ScienceIconModel iconModel = new ScienceIconModel();
         
            iconModel.IsUnLock = IsUnLock();
            // The working and limit flags are set to false here; only the unlock state, levels,
            // icon and name come from the data.
            iconModel.IsWorlking = false;
            iconModel.IsLimit = false;
            iconModel.CurrentLevel = RefData.ScienceLv;
            iconModel.MaxLevel = TypeRefData.ScienceLvLimt;
            // The icon ids come from the first ScienceIcon entry of the type row.
            iconModel.IconMainId = TypeRefData.ScienceIcon(0).Value.MainId;
            iconModel.IconSubId = TypeRefData.ScienceIcon(0).Value.SubId;
            iconModel.Name = TypeRefData.ScienceName;
            return iconModel;
        }

        /// <summary>
        /// 获取描述模型
        /// </summary>
        public ScienceDescModel GetDescModel()
        {
            ScienceDescModel descModel = new ScienceDescModel();
            // The current level comes from the skill row, while the level cap and description text
            // come from the type row.
            descModel.Id= RefData.Id;
            descModel.SciencePlusType = RefData.SciencePlusType;
            descModel.ScienceLv = RefData.ScienceLv;
            descModel.ScienceLvLimt = TypeRefData.ScienceLvLimt;
            descModel.DescTxt = TypeRefData.ScienceIntroduce;
            return descModel;
        }

    }

    #endregion
}
