/*
 * Keeps a singleton collection of upgrade records, lists of UpgradeInfo grouped under an int key,
 * along with an unlockMap counter that starts at 1. Release empties the collection and leaves
 * unlockMap as it is. Each UpgradeInfo pairs a building id with an upgrade flag.
 */
using System.Collections.Generic;

/*
 * 建筑升级model
 */
namespace SLGGame
{
    public class BuildingUpgradeInfo
    {
    }

    public class BuildingUpgradeModel : Singleton<BuildingUpgradeModel>
    {
        Dictionary<int, List<UpgradeInfo>> upgradeInfos = new Dictionary<int, List<UpgradeInfo>>();

        public int unlockMap = 1;

        /// <summary>
        /// 升级信息
        /// </summary>
        public class UpgradeInfo
        {
            private int buildingId;
            private bool isUpgrade;
            /// <summary>
            /// isUpgrade starts false; BuildingUid reads and writes the same buildingId given here.
            /// </summary>
            public UpgradeInfo(int _buildingId)
            {
                buildingId = _buildingId;
            }

            public int BuildingUid
            {
                get
                {
                    return buildingId;
                }
                set
                {
                    buildingId = value;
                }
            }
            public bool IsUpgrade
            {
                get
                {
                    return isUpgrade;
                }
                set
                {
                    isUpgrade = value;
                }
            }
        }

        public BuildingUpgradeModel()
        {
        }

        /// <summary>
        /// 重置清空
        /// </summary>
        public void Release()
        {
            // Removes every key and its list.
            upgradeInfos.Clear();
        }

        /// <summary>
        /// 添加 检查升级 升级返回的建筑
        /// </summary>
        /// <param name="buildingId"></param>
        public void AddUpgradeBuilding(int buildingId)
        {
           
        }
    }
}
