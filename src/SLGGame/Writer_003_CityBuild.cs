/*
 * Builds the message objects for city building actions: placing, upgrading, moving, speeding up,
 * cancelling and removing buildings, recruiting and curing soldiers, collecting resources, and
 * upgrading apparatus. Every method first checks its own static XLua DelegateBridge field. If that
 * field is set, the method passes its arguments to the bridge and returns the bridge's result in
 * place of its own body. Otherwise it creates a new message, copies the arguments into it through
 * setters and returns it. The methods share no state besides these bridge fields, so they can be
 * called in any order.
 */
using System.Collections.Generic;
using GC2GS;
using GC2GS.p003_BldgOp;

namespace SLGGame
{
    public static class Writer_003_CityBuild
    {
        /// <summary>
        /// Each field pairs with the method of matching suffix. This class never assigns them, so
        /// they stay null unless set from outside, and then the C# body runs. Once a field is
        /// non-null, its method returns whatever the bridge's generated delegate produces, skipping
        /// the construction code below it.
        /// </summary>
        private static XLua.DelegateBridge __Hotfix0_make_001_CreateBuilding;
        private static XLua.DelegateBridge __Hotfix0_make_002_UpdateBuilding;
        private static XLua.DelegateBridge __Hotfix0_make_003_MoveBuilding;
        private static XLua.DelegateBridge __Hotfix0_make_004_SpeedUpBldg;
        private static XLua.DelegateBridge __Hotfix0_make_005_CancelUpgrade;
        private static XLua.DelegateBridge __Hotfix0_make_006_Recruit;
        private static XLua.DelegateBridge __Hotfix0_make_007_CancelRecruit;
        private static XLua.DelegateBridge __Hotfix0_make_003_008_SpeedRecruit;
        private static XLua.DelegateBridge __Hotfix0_make_016_Cure;
        private static XLua.DelegateBridge __Hotfix0_make_017_CancelCure;
        private static XLua.DelegateBridge __Hotfix0_make_018_SpeedCure;
        private static XLua.DelegateBridge __Hotfix0_make_019_RemoveBldg;
        private static XLua.DelegateBridge __Hotfix0_make_011_GainResources;
        private static XLua.DelegateBridge __Hotfix0_make_003_012_UpApparatus;
        private static XLua.DelegateBridge __Hotfix0_make_003_013_SpeedApparatus;
        private static XLua.DelegateBridge __Hotfix0_make_003_014_CancelUpApparatus;
        private static XLua.DelegateBridge __Hotfix0_make_003_015_ApparatusInfos;
        
        /// <summary>
        /// The building is identified here by an int item id, while the move, upgrade and remove
        /// calls take a long id or uid. The map id is written as the area id.
        /// </summary>
        public static  GC2GS_003_001_AddNewBldg make_001_CreateBuilding(int buildingId, DLMapPos pos, int mapId)
        {
            if (null != Writer_003_CityBuild.__Hotfix0_make_001_CreateBuilding)
            {
                return Writer_003_CityBuild.__Hotfix0_make_001_CreateBuilding.__Gen_Delegate_Imp1371(buildingId, pos, mapId);
            }

            GC2GS_003_001_AddNewBldg gc2GS0031AddNewBldg = new GC2GS_003_001_AddNewBldg();
            gc2GS0031AddNewBldg.setBldgItemId(buildingId);
            gc2GS0031AddNewBldg.setPosX(pos.x);
            // The second coordinate comes from pos.z and goes into the setter named PoxY. Only x
            // and z are read, so a position of x 12, z 7 yields PosX 12 and PoxY 7.
            gc2GS0031AddNewBldg.setPoxY(pos.z);
            gc2GS0031AddNewBldg.setAreaId(mapId);
            return gc2GS0031AddNewBldg;
        }
        
        /// <summary>
        /// The long building id and the type are copied unchanged into the upgrade message. No
        /// range check is made here.
        /// </summary>
        public static  GC2GS_003_002_UpgradeBldg make_002_UpdateBuilding(long buildingId, int type)
        {
            if (null != Writer_003_CityBuild.__Hotfix0_make_002_UpdateBuilding)
            {
                return Writer_003_CityBuild.__Hotfix0_make_002_UpdateBuilding.__Gen_Delegate_Imp1372(buildingId, type);
            }

            GC2GS_003_002_UpgradeBldg gc2GS0031UpgradeBldg = new GC2GS_003_002_UpgradeBldg();
            gc2GS0031UpgradeBldg.setId(buildingId);
            gc2GS0031UpgradeBldg.setType(type);
            return gc2GS0031UpgradeBldg;
        }
        
        /// <summary>
        /// Uses the same x and z mapping as make_001_CreateBuilding. The target is named by a long
        /// id rather than an int item id.
        /// </summary>
        public static  GC2GS_003_003_MoveBldg make_003_MoveBuilding(long buildingId, DLMapPos pos, int mapId)
        {
            if (null != Writer_003_CityBuild.__Hotfix0_make_003_MoveBuilding)
            {
                return Writer_003_CityBuild.__Hotfix0_make_003_MoveBuilding.__Gen_Delegate_Imp1373(buildingId, pos, mapId);
            }

            GC2GS_003_003_MoveBldg gc2GS0031MoveBldg = new GC2GS_003_003_MoveBldg();
            gc2GS0031MoveBldg.setId(buildingId);
            gc2GS0031MoveBldg.setPosX(pos.x);
            gc2GS0031MoveBldg.setPosY(pos.z);
            gc2GS0031MoveBldg.setAreaId(mapId);
            return gc2GS0031MoveBldg;
        }
        
        /// <summary>
        /// itemId defaults to -1 and num to 0 when they are omitted. For example,
        /// make_004_SpeedUpBldg(5, 2) still sends an item info with item id -1 and quantity 0.
        /// </summary>
        public static  GC2GS_003_004_SpeedUpBldg make_004_SpeedUpBldg(long buildingId, int type, 
            int itemId = -1, int num = 0)
        {
            if (null != Writer_003_CityBuild.__Hotfix0_make_004_SpeedUpBldg)
            {
                return Writer_003_CityBuild.__Hotfix0_make_004_SpeedUpBldg.__Gen_Delegate_Imp1374(buildingId, type, itemId, num);
            }

            GC2GS_003_004_SpeedUpBldg speedUpBldg = new GC2GS_003_004_SpeedUpBldg();
            speedUpBldg.setId(buildingId);
            speedUpBldg.setType(type);
            // The item info is always built and attached, even when only the default values are
            // present. The message never lacks an items entry.
            GC2GS_ItemInfo gc2GsItemInfo = new GC2GS_ItemInfo();
            gc2GsItemInfo.setItemId(itemId);
            gc2GsItemInfo.setQuanity(num);
            speedUpBldg.setItems(gc2GsItemInfo);
            return speedUpBldg;
        }
        
        public static  GC2GS_003_005_CancelBldgUp make_005_CancelUpgrade(long buildingId)
        {
            if (null != Writer_003_CityBuild.__Hotfix0_make_005_CancelUpgrade)
            {
                return Writer_003_CityBuild.__Hotfix0_make_005_CancelUpgrade.__Gen_Delegate_Imp1375(buildingId);
            }

            GC2GS_003_005_CancelBldgUp cancelBldgUp = new GC2GS_003_005_CancelBldgUp();
            cancelBldgUp.setId(buildingId);
            return cancelBldgUp;
        }
        
        /// <summary>
        /// type is set on the message itself, while id becomes the soldier info's type field. For
        /// example, (1, 1003, 50, uid) gives Type 1, SoldierInfo{Type 1003, Quanity 50} and BldgUid
        /// uid.
        /// </summary>
        public static  GC2GS_003_006_Recruit make_006_Recruit(int type, int id, int quanity, long _buildingUid)
        {
            if (null != Writer_003_CityBuild.__Hotfix0_make_006_Recruit)
            {
                return Writer_003_CityBuild.__Hotfix0_make_006_Recruit.__Gen_Delegate_Imp1376(type, id, quanity, _buildingUid);
            }

            GC2GS_003_006_Recruit recruit = new GC2GS_003_006_Recruit();
            recruit.setType(type);
            GC2GS_SoldierInfo gc2GsSoldierInfo = new GC2GS_SoldierInfo();
            gc2GsSoldierInfo.setType(id);
            gc2GsSoldierInfo.setQuanity(quanity);
            recruit.setSoliderInfo(gc2GsSoldierInfo);
            recruit.setBldgUid(_buildingUid);
            return recruit;
        }
        
        /// <summary>
        /// Only the building uid is sent; no soldier type or count is included.
        /// </summary>
        public static  GC2GS_003_007_CancelRecruit make_007_CancelRecruit(long _buildingUid)
        {
            if (null != Writer_003_CityBuild.__Hotfix0_make_007_CancelRecruit)
            {
                return Writer_003_CityBuild.__Hotfix0_make_007_CancelRecruit.__Gen_Delegate_Imp1377(
                    _buildingUid);
            }
            GC2GS_003_007_CancelRecruit cancelRecruit = new GC2GS_003_007_CancelRecruit();
            cancelRecruit.setBldgUid(_buildingUid);
            return cancelRecruit;
        }
        
        /// <summary>
        /// Follows the same item-info pattern as make_004_SpeedUpBldg, with the same defaults of -1
        /// and 0. It also adds the building uid that a recruit was issued against.
        /// </summary>
        public static  GC2GS_003_008_SpeedRecruit make_003_008_SpeedRecruit(int type, long _buildingUid, 
            int itemId = -1, int num = 0)
        {
            if (null != Writer_003_CityBuild.__Hotfix0_make_003_008_SpeedRecruit)
            {
                return Writer_003_CityBuild.__Hotfix0_make_003_008_SpeedRecruit.__Gen_Delegate_Imp1378(
                    type, _buildingUid, itemId, num);
            }

            GC2GS_003_008_SpeedRecruit gc2GS0031008SpeedRecruit = new GC2GS_003_008_SpeedRecruit();
            gc2GS0031008SpeedRecruit.setType(type);
            GC2GS_ItemInfo gc2GsItemInfo = new GC2GS_ItemInfo();
            gc2GsItemInfo.setItemId(itemId);
            gc2GsItemInfo.setQuanity(num);
            gc2GS0031008SpeedRecruit.setItems(gc2GsItemInfo);
            gc2GS0031008SpeedRecruit.setBldgUid(_buildingUid);
            return gc2GS0031008SpeedRecruit;
        }
        
        /// <summary>
        /// dict maps a soldier type key to a count, and each entry with a positive count becomes
        /// one soldier info. A null dict throws in the foreach. An empty dict, or one with no
        /// positive counts, yields a message that carries only the type.
        /// </summary>
        public static  GC2GS_003_016_Cure make_016_Cure(int type, Dictionary<int, int> dict)
        {
            if (null != Writer_003_CityBuild.__Hotfix0_make_016_Cure)
            {
                return Writer_003_CityBuild.__Hotfix0_make_016_Cure.__Gen_Delegate_Imp1379(
                    type, dict);
            }
            GC2GS_003_016_Cure gc2GS0031016Cure = new GC2GS_003_016_Cure();
            gc2GS0031016Cure.setType(type);
            foreach (KeyValuePair<int, int> keyValuePair in dict)
            {
                int key = keyValuePair.Key;
                // dict[key] reads the same value as keyValuePair.Value, and the dictionary is not
                // changed inside the loop. Zero and negative counts are skipped. For example,
                // {101:20, 102:0, 103:-5} adds only type 101 with quantity 20, and entries follow
                // the dictionary's enumeration order.
                if (dict[key] > 0)
                {
                    GC2GS_SoldierInfo gc2GsSoldierInfo = new GC2GS_SoldierInfo();
                    gc2GsSoldierInfo.setType(key);
                    gc2GsSoldierInfo.setQuanity(dict[key]);
                    gc2GS0031016Cure.addSoliderInfo(gc2GsSoldierInfo);
                }
            }
            return gc2GS0031016Cure;
        }
        
        /// <summary>
        /// Takes no arguments and sets no fields, so the returned message is empty.
        /// </summary>
        public static  GC2GS_003_017_CancelCure make_017_CancelCure()
        {
            if (null != Writer_003_CityBuild.__Hotfix0_make_017_CancelCure)
            {
                return Writer_003_CityBuild.__Hotfix0_make_017_CancelCure.__Gen_Delegate_Imp1380();
            }

            return new GC2GS_003_017_CancelCure();
        }
        
        /// <summary>
        /// Unlike the building and recruit speed-ups, this message has no building id. It carries
        /// only the type and the item info, with defaults of -1 and 0.
        /// </summary>
        public static  GC2GS_003_018_SpeedCure make_018_SpeedCure(int type, int itemId = -1, int num = 0)
        {
            if (null != Writer_003_CityBuild.__Hotfix0_make_018_SpeedCure)
            {
                return Writer_003_CityBuild.__Hotfix0_make_018_SpeedCure.__Gen_Delegate_Imp1381(
                    type, itemId, num);
            }

            GC2GS_003_018_SpeedCure gc2GS0031018SpeedCure = new GC2GS_003_018_SpeedCure();
            gc2GS0031018SpeedCure.setType(type);
            GC2GS_ItemInfo gc2GsItemInfo = new GC2GS_ItemInfo();
            gc2GsItemInfo.setItemId(itemId);
            gc2GsItemInfo.setQuanity(num);
            gc2GS0031018SpeedCure.setItems(gc2GsItemInfo);
            return gc2GS0031018SpeedCure;
        }
        
        /// <summary>
        /// The building is named by the same long uid used in the recruit calls, set through
        /// setBldgUid rather than setId.
        /// </summary>
        public static  GC2GS_003_019_RemoveBldg make_019_RemoveBldg(long _buildingUid)
        {
            if (null != Writer_003_CityBuild.__Hotfix0_make_019_RemoveBldg)
            {
                return Writer_003_CityBuild.__Hotfix0_make_019_RemoveBldg.__Gen_Delegate_Imp1382(
                    _buildingUid);
            }
            GC2GS_003_019_RemoveBldg gc2GS0031019RemoveBldg = new GC2GS_003_019_RemoveBldg();
            gc2GS0031019RemoveBldg.setBldgUid(_buildingUid);
            return gc2GS0031019RemoveBldg;
        }
        
        /// <summary>
        /// Copies the building id and type into the message unchanged, in the same way as
        /// make_002_UpdateBuilding.
        /// </summary>
        public static  GC2GS_003_011_GainRs make_011_GainResources(long buildingId, int type)
        {
            if (null != Writer_003_CityBuild.__Hotfix0_make_011_GainResources)
            {
                return Writer_003_CityBuild.__Hotfix0_make_011_GainResources.__Gen_Delegate_Imp1383(
                    buildingId, type);
            }

            GC2GS_003_011_GainRs gc2GS0031011GainRs = new GC2GS_003_011_GainRs();
            gc2GS0031011GainRs.setId(buildingId);
            gc2GS0031011GainRs.setType(type);
            return gc2GS0031011GainRs;
        }
        
        /// <summary>
        /// The apparatus id is an int here, whereas buildings use long ids.
        /// </summary>
        public static  GC2GS_003_012_UpApparatus make_003_012_UpApparatus(int id, int type)
        {
            if (null != Writer_003_CityBuild.__Hotfix0_make_003_012_UpApparatus)
            {
                return Writer_003_CityBuild.__Hotfix0_make_003_012_UpApparatus.__Gen_Delegate_Imp1384(
                    id, type);
            }
            GC2GS_003_012_UpApparatus upApparatus = new GC2GS_003_012_UpApparatus();
            upApparatus.setId(id);
            upApparatus.setType(type);
            return upApparatus;
        }
        
        /// <summary>
        /// Uses the same item-info pattern as the other speed-up methods. When itemId and num are
        /// omitted, item id -1 and quantity 0 are still sent.
        /// </summary>
        public static  GC2GS_003_013_SpeedApparatus make_003_013_SpeedApparatus(int apparatusId, int type,
            int itemId = -1, int num = 0)
        {
            if (null != Writer_003_CityBuild.__Hotfix0_make_003_013_SpeedApparatus)
            {
                return Writer_003_CityBuild.__Hotfix0_make_003_013_SpeedApparatus
                    .__Gen_Delegate_Imp1385(apparatusId, type, itemId, num);
            }

            GC2GS_003_013_SpeedApparatus gc2GS0031013SpeedApparatus = new GC2GS_003_013_SpeedApparatus();
            gc2GS0031013SpeedApparatus.setId(apparatusId);
            gc2GS0031013SpeedApparatus.setType(type);
            GC2GS_ItemInfo gc2GsItemInfo = new GC2GS_ItemInfo();
            gc2GsItemInfo.setItemId(itemId);
            gc2GsItemInfo.setQuanity(num);
            gc2GS0031013SpeedApparatus.setItems(gc2GsItemInfo);
            return gc2GS0031013SpeedApparatus;
        }
        
        /// <summary>
        /// Only the int apparatus id is set on the message.
        /// </summary>
        public static  GC2GS_003_014_CancelUpApparatus make_003_014_CancelUpApparatus(int id)
        {
            if (null != Writer_003_CityBuild.__Hotfix0_make_003_014_CancelUpApparatus)
            {
                return Writer_003_CityBuild.__Hotfix0_make_003_014_CancelUpApparatus
                    .__Gen_Delegate_Imp1386(id);
            }

            GC2GS_003_014_CancelUpApparatus cancelUpApparatus = new GC2GS_003_014_CancelUpApparatus();
            cancelUpApparatus.setId(id);
            return cancelUpApparatus;
        }
        
        /// <summary>
        /// Takes no arguments, so the returned message has no fields set. Any result beyond that
        /// comes only through the bridge.
        /// </summary>
        public static  GC2GS_003_015_ApparatusInfos make_003_015_ApparatusInfos()
        {
                if (null != Writer_003_CityBuild.__Hotfix0_make_003_015_ApparatusInfos)
                {
                    return Writer_003_CityBuild.__Hotfix0_make_003_015_ApparatusInfos
                        .__Gen_Delegate_Imp1387();
                }
                return new GC2GS_003_015_ApparatusInfos();
            }
        
    }
}
