/*
 * Handles the server's replies to hero operations: one-key stage upgrade, star-up, rebirth,
 * resolve, castle job join, remove and exchange, and info update. Each reply is processed only
 * when getResultCode() is 0, and any other code is logged as an error. Upgrade and star replies
 * read the hero's FightPower before HeroModule.BizHero applies the change, so the power difference
 * can be shown in GUIWndRuneAttributeView. The three castle-job handlers rely on
 * BuildingSetJobMgr.setJobHeroID and setJobIndex already holding the hero and slot of the request.
 * They keep the manager's slot map and the hero records in step, then broadcast UPDATE_SETJOB_LIST
 * and CHANGE_BUILDING_BUBBLE for the castle.
 */
using System.Collections.Generic;

namespace SLGGame
{
    public class GSSubDealer_004_007_ActorOneKeyUpgradeStageRes : WCGSubDealer<GC2GS.p004_ActorOp.GC2GS_004_007_ActorOneKeyUpgradeStageRes>
    {

        /// <summary>
        /// Reused by every message this dealer handles. It is keyed by attribute type with the
        /// EnumComparerUtil.enumAttribute comparer and holds the summed bonus values shown in the
        /// popup.
        /// </summary>
        private Dictionary<RefData.EnumAttribute, float> itemInfoList = new Dictionary<RefData.EnumAttribute, float>(EnumComparerUtil.enumAttribute);


        protected override void _dealProtocolByLog(ALBasicProtocolPack._IALProtocolDealer _dealer, GC2GS.p004_ActorOp.GC2GS_004_007_ActorOneKeyUpgradeStageRes _msg)
        {
            if (_msg.getResultCode() == 0)
            {
                var _heroData= HeroModule.BizHero.GetDataHero(_msg.getActorItemId());
                // Read before GetActorRuneListRes updates the hero, so the power gained can be
                // worked out afterwards.
                int _preBattlePower = _heroData.FightPower;
                HeroModule.BizHero.GetActorRuneListRes(_msg.getActorItemId(), _msg.getNowGrade(), _msg.getRuneInfoList(),
                    _msg.getPreGrade() != _msg.getNowGrade());
                // The stage key is RoleType * 100 + grade + 1. For example, RoleType 2 with grade
                // 3 gives 204.
                int _preStageId = (int) _heroData.RoleType*100+ _msg.getPreGrade()+1;
                int _nowStageId = (int) _heroData.RoleType * 100 + _msg.getNowGrade()+1;

                // Fetches the hero again after the update and subtracts the earlier power, so the
                // popup gets the change rather than the total.
                OpenShowAttrView(_preStageId, _nowStageId, _msg.getRankTalId(), (HeroModule.BizHero.GetDataHero(_msg.getActorItemId()).FightPower - _preBattlePower));
                SlgMsgSend.SendMsg(SlgMsgType.UPDATE_HERORUNE_ITEM, _msg.getIndexList());

            }
            else
            {
                UnityEngine.Debug.LogError("004_007_ActorOneKeyUpgradeStageRes getResultCode = " +
                                           _msg.getResultCode());
            }
        }

        

        /// <summary>
        /// 属性
        /// </summary>
        private void OpenShowAttrView(int _preRuneStageId,int _nowRuneStageId,List<int> runeList,int _power)
        {
            // Emptied first so totals from an earlier reply do not carry over into this one.
            itemInfoList.Clear();

            // Stage-table attributes are added only when the grade moved. The row is looked up
            // with the pre-stage key that is passed in.
            if (_preRuneStageId != _nowRuneStageId)
            {
                var _oldData = RefData.HeroRuneStageTable.HeroRuneStagesByKey(_preRuneStageId);
                
                for (int j = 0; j < _oldData.AttributeTypeLength; j++)
                {

                    AddAttr(_oldData.AttributeType(j).Value.Type, _oldData.AttributeType(j).Value.Value);

                }
            }


            // Adds the attributes of each rune id in the list. Entries of the same type from stage
            // and runes merge in AddAttr.
            for (int i = 0; i < runeList.Count; i++) {

                var itemData = RefData.HeroRuneTable.HeroRunesByKey(runeList[i]);

                for (int j = 0; j < itemData.AttributeTypeLength; j++)
                {
                    
                    AddAttr(itemData.AttributeType(j).Value.Type, itemData.AttributeType(j).Value.Value);
                 
                }
            }
            // The window receives this same dictionary instance, which the next reply clears and
            // refills.
            GUIWndRuneAttributeView.instance.OpenWnd(itemInfoList, _power);
        }

        /// <summary>
        /// Sums values per attribute type. If two entries of one type carry 5 and 3, the stored
        /// total is 8.
        /// </summary>
        private void AddAttr(RefData.EnumAttribute _type,float _value)
        {
            if (itemInfoList.ContainsKey(_type))
            {

                itemInfoList[_type] = itemInfoList[_type] + _value;
            }
            else
            {
                itemInfoList.Add(_type, _value);
            }
        }
    }




    public class GSSubDealer_004_008_ActorStarRes : WCGSubDealer<GC2GS.p004_ActorOp.GC2GS_004_008_ActorStarRes>
    {
        protected override void _dealProtocolByLog(ALBasicProtocolPack._IALProtocolDealer _dealer, GC2GS.p004_ActorOp.GC2GS_004_008_ActorStarRes _msg)
        {
            if (_msg.getResultCode() == 0)
            {
                // Power is captured before OnRecvActorStarUp so that the difference can be passed
                // on below.
                int _preBattlePower = HeroModule.BizHero.GetDataHero(_msg.getActorItemId()).FightPower;

                HeroModule.BizHero.OnRecvActorStarUp(_msg.getActorItemId(), _msg.getNowStarLevel());
                OpenShowAttrView(_msg.getActorItemId(), _msg.getNowStarLevel(), (HeroModule.BizHero.GetDataHero(_msg.getActorItemId()).FightPower - _preBattlePower));
                GUIWndHeroInfoNEW.instance.PlayUpgradeStarTween("HeroUpStar_01");
                GGUIWndResources.instance.PlayTween(false);
                GUIWndBlankMask.instance.CloseWindow();
            }
            else
            {
                UnityEngine.Debug.LogError("GSSubDealer_004_008_ActorStarRes getResultCode = " + _msg.getResultCode());
            }
        }

        /// <summary>
        /// 属性
        /// </summary>
        private void OpenShowAttrView(int _heroId, int _starLevel,int _power)
        {
            // Loads the star row whose key TransitionUtil.GetHeroStarID builds from the hero id
            // and the new star level.
            var _itemData = RefData.HeroStarTable.HeroStarsByKey(TransitionUtil.GetHeroStarID(_heroId, _starLevel));

            // A fresh dictionary is made on each call, unlike the shared field in the
            // stage-upgrade dealer.
            Dictionary<RefData.EnumAttribute, float> itemInfoList = new Dictionary<RefData.EnumAttribute, float>(EnumComparerUtil.enumAttribute);
            int _value = _itemData.CritValue;
            // Only positive values are listed. Each attribute is added at most once, so Add cannot
            // meet a duplicate key. For example, CritValue 0 and Troops 50 give a single troops
            // entry.
            if (_value > 0)
            {
                itemInfoList.Add(RefData.EnumAttribute.critValue, _value);
            }
            _value = _itemData.PercisionValue;
            if (_value > 0)
            {
                itemInfoList.Add(RefData.EnumAttribute.percisionValue, _value);
            }
            _value = _itemData.CritResistValue;
            if (_value > 0)
            {
                itemInfoList.Add(RefData.EnumAttribute.critResistValue, _value);
            }
            _value = _itemData.DodgeValue;
            if (_value > 0)
            {
                itemInfoList.Add(RefData.EnumAttribute.dodgeValue, _value);
            }

            _value = _itemData.Anger;
            if (_value > 0)
            {
                itemInfoList.Add(RefData.EnumAttribute.anger, _value);
            }
            _value = _itemData.Troops;
            if (_value > 0)
            {
                itemInfoList.Add(RefData.EnumAttribute.troops, _value);
            }

            GUIWndRuneAttributeView.instance.OpenWnd(itemInfoList, _power);
        }
    }


    public class GSSubDealer_004_009_ActorRebirthRes : WCGSubDealer<GC2GS.p004_ActorOp.GC2GS_004_009_ActorRebirthRes>
    {
        /// <summary>
        /// Reused across replies and cleared before each fill.
        /// </summary>
        List<ItemReward> list = new List<ItemReward>();
        protected override void _dealProtocolByLog(ALBasicProtocolPack._IALProtocolDealer _dealer, GC2GS.p004_ActorOp.GC2GS_004_009_ActorRebirthRes _msg)
        {
            if (_msg.getResultCode() == 0)
            {
                var _hero = HeroModule.BizHero.GetDataHero(_msg.getItemId());
                // Recomputes the hero's properties from its refreshed data before the rewards are
                // shown.
                _hero.CalculateProperties();

                list.Clear();
                // Item rewards come first, followed by one ItemReward built from each entry in the
                // equip list.
                list.AddRange(Singleton<ItemMgr>.instance.GetItemRewardList(_msg.getItems()));
                for (int i = 0; i < _msg.getEquipList().Count; i++)
                {
                    ItemReward itemReward = new ItemReward();
                    itemReward.SetData(_msg.getEquipList()[i]);
                    list.Add(itemReward);
                }
                // Shows the combined reward list and passes GUIWndBuildingRecycle.instance.Clear
                // as the second argument.
                _ATWCGBasicAdditionUIScene<GUIAddSceneItemReceive>.instance.EnterScene(list, GUIWndBuildingRecycle.instance.Clear);
            }
            else
            {
                UnityEngine.Debug.LogError("分解失败  id：" + _msg.getResultCode());
            }
        }
    }


    public class GSSubDealer_004_010_ActorResolveRes : WCGSubDealer<GC2GS.p004_ActorOp.GC2GS_004_010_ActorResolveRes>
    {
        List<ItemReward> list = new List<ItemReward>();
        protected override void _dealProtocolByLog(ALBasicProtocolPack._IALProtocolDealer _dealer, GC2GS.p004_ActorOp.GC2GS_004_010_ActorResolveRes _msg)
        {
            if (_msg.getResultCode() == 0)
            {
                list.Clear();
                for (int i = 0; i < _msg.getItems().Count; i++)
                {
                    RefData.Item item = RefData.ItemTable.ItemsByKey(_msg.getItems()[i].getItemId());
                    // Equipment is split into single units: an equip entry with quantity 3 becomes
                    // three rewards of quantity 1. Other items stay as one entry each.
                    if (item.ItemType == RefData.EnumItemType.Equip)
                    {
                        for (int j = 0; j < _msg.getItems()[i].getQuanity(); j++)
                        {
                            list.Add(new ItemReward(_msg.getItems()[i].getItemId(), 1));
                        }
                    }
                    else
                    {
                        list.Add(new ItemReward(_msg.getItems()[i]));
                    }

                }
                _ATWCGBasicAdditionUIScene<GUIAddSceneItemReceive>.instance.EnterScene(list, GUIWndBuildingRecycle.instance.Clear);
            }
            else
            {
                UnityEngine.Debug.LogError("分解失败  id：" + _msg.getResultCode());
            }
        }
    }


    public class GSSubDealer_004_011_ActorCastleJobJoinRes : WCGSubDealer<GC2GS.p004_ActorOp.GC2GS_004_011_ActorCastleJobJoinRes>
    {
        protected override void _dealProtocolByLog(ALBasicProtocolPack._IALProtocolDealer _dealer, GC2GS.p004_ActorOp.GC2GS_004_011_ActorCastleJobJoinRes _msg)
        {
            if (_msg.getResultCode() != 0)
            {
                UnityEngine.Debug.LogError("GSSubDealer_004_011_ActorCastleJobJoinRes 出错！");
            }
            else
            {
                // Looks up the pending hero's current slot, where -1 means none. A hero already
                // posted is removed from that slot, and its record is cleared, before it joins the
                // new one.
                int preJob = Singleton<BuildingSetJobMgr>.instance.ExistJobConfig(Singleton<BuildingSetJobMgr>.instance.setJobHeroID);
                if (preJob != -1)
                {
                    Singleton<BuildingSetJobMgr>.instance.RemoveSetJob(preJob);
                    HeroModule.BizHero.OnRecvSetJobChange(Singleton<BuildingSetJobMgr>.instance.setJobHeroID, preJob, false);
                }

                // Finds the hero now in the target slot, where -1 means empty. A found occupant
                // has its job flag cleared before the slot is reassigned.
                int preHero = Singleton<BuildingSetJobMgr>.instance.GetSetJob(Singleton<BuildingSetJobMgr>.instance.setJobIndex);
                if (preHero != -1)
                {
                    HeroModule.BizHero.OnRecvSetJobChange(preHero, Singleton<BuildingSetJobMgr>.instance.setJobIndex, false);
                }
                // Only after both slots are vacated is the pending hero written into the target
                // slot and marked as joined.
                Singleton<BuildingSetJobMgr>.instance.AddSetJob(Singleton<BuildingSetJobMgr>.instance.setJobIndex, Singleton<BuildingSetJobMgr>.instance.setJobHeroID);
                HeroModule.BizHero.OnRecvSetJobChange(Singleton<BuildingSetJobMgr>.instance.setJobHeroID, Singleton<BuildingSetJobMgr>.instance.setJobIndex, true);
                //城堡武将派驻状态更新
                SlgMsgSend.SendMsg(SlgMsgType.UPDATE_SETJOB_LIST, null);

                BaseBuildingModel castleHero = Singleton<CityBuildModel>.instance.GetBuildingInfoByBuildingType(RefData.EnumBuildingType.Castle);
                SlgMsgSend.SendMsg(SlgMsgType.CHANGE_BUILDING_BUBBLE, castleHero);

            }
            // Runs on both error and success, so the input mask never stays open.
            GUIWndBlankMask.instance.CloseWindow();
        }
    }

    public class GSSubDealer_004_012_ActorCastleJobRemoveRes : WCGSubDealer<GC2GS.p004_ActorOp.GC2GS_004_012_ActorCastleJobRemoveRes>
    {
        protected override void _dealProtocolByLog(ALBasicProtocolPack._IALProtocolDealer _dealer, GC2GS.p004_ActorOp.GC2GS_004_012_ActorCastleJobRemoveRes _msg)
        {
            if (_msg.getResultCode() != 0)
            {
                UnityEngine.Debug.LogError("GSSubDealer_004_012_ActorCastleJobRemoveRes 出错！");
            }
            else
            {
                // Frees the slot in the manager first, then clears the job flag of the pending
                // hero for that slot.
                Singleton<BuildingSetJobMgr>.instance.RemoveSetJob(Singleton<BuildingSetJobMgr>.instance.setJobIndex);
                HeroModule.BizHero.OnRecvSetJobChange(Singleton<BuildingSetJobMgr>.instance.setJobHeroID, Singleton<BuildingSetJobMgr>.instance.setJobIndex, false);
                //城堡武将派驻状态更新
                SlgMsgSend.SendMsg(SlgMsgType.UPDATE_SETJOB_LIST, null);

                BaseBuildingModel castleHero = Singleton<CityBuildModel>.instance.GetBuildingInfoByBuildingType(RefData.EnumBuildingType.Castle);
                SlgMsgSend.SendMsg(SlgMsgType.CHANGE_BUILDING_BUBBLE, castleHero);

            }
            GUIWndBlankMask.instance.CloseWindow();
        }
    }


    public class GSSubDealer_004_013_ActorInfoUpdateRes : WCGSubDealer<GC2GS.p004_ActorOp.GC2GS_004_013_ActorInfoUpdateRes>
    {
        protected override void _dealProtocolByLog(ALBasicProtocolPack._IALProtocolDealer _dealer, GC2GS.p004_ActorOp.GC2GS_004_013_ActorInfoUpdateRes _msg)
        {
            // The whole message goes to ClearHeroData, and no result code is checked first.
            HeroModule.BizHero.ClearHeroData(_msg);
        }
    }

    public class GSSubDealer_004_014_ActorCastleJobExchangeRes : WCGSubDealer<GC2GS.p004_ActorOp.GC2GS_004_014_ActorCastleJobExchangeRes>
    {
        protected override void _dealProtocolByLog(ALBasicProtocolPack._IALProtocolDealer _dealer, GC2GS.p004_ActorOp.GC2GS_004_014_ActorCastleJobExchangeRes _msg)
        {
            if (_msg.getResultCode() != 0)
            {
                UnityEngine.Debug.LogError("GSSubDealer_004_014_ActorCastleJobExchangeRes 交换英雄职位出错！");
            }
            else
            {

                // beHeroID holds ExistJobConfig's result for the pending hero and is used as a
                // slot key. bejobTile holds GetSetJob's result for the target slot and is used as
                // a hero id.
                int beHeroID = Singleton<BuildingSetJobMgr>.instance.ExistJobConfig(Singleton<BuildingSetJobMgr>.instance.setJobHeroID);
                int bejobTile = Singleton<BuildingSetJobMgr>.instance.GetSetJob(Singleton<BuildingSetJobMgr>.instance.setJobIndex);
                // Stops when either lookup fails, so the swap below never runs with a -1 value.
                if ((beHeroID == -1) || (bejobTile == -1))
                {
                    UnityEngine.Debug.LogError("英雄职位交换出错！");
                    GUIWndBlankMask.instance.CloseWindow();
                    return;
                }
                //先把左边的数据换成右边的数据
                Singleton<BuildingSetJobMgr>.instance.RemoveSetJob(beHeroID);
                // Example: hero 7 sits in slot 1 and target slot 2 holds hero 9. Slot 1 is
                // removed, slot 2 gets hero 7, and hero 7 is marked as leaving 1 and joining 2.
                Singleton<BuildingSetJobMgr>.instance.AddSetJob(Singleton<BuildingSetJobMgr>.instance.setJobIndex, Singleton<BuildingSetJobMgr>.instance.setJobHeroID);
                HeroModule.BizHero.OnRecvSetJobChange(Singleton<BuildingSetJobMgr>.instance.setJobHeroID, beHeroID, false);
                HeroModule.BizHero.OnRecvSetJobChange(Singleton<BuildingSetJobMgr>.instance.setJobHeroID, Singleton<BuildingSetJobMgr>.instance.setJobIndex, true);

                //再把右边的数据换成左边的数据
                Singleton<BuildingSetJobMgr>.instance.AddSetJob(beHeroID, bejobTile);
                // Continuing the example, slot 1 now holds hero 9, which is marked as leaving slot
                // 2 and joining slot 1.
                HeroModule.BizHero.OnRecvSetJobChange(bejobTile, Singleton<BuildingSetJobMgr>.instance.setJobIndex, false);
                HeroModule.BizHero.OnRecvSetJobChange(bejobTile, beHeroID, true);

                //城堡武将派驻状态更新
                SlgMsgSend.SendMsg(SlgMsgType.UPDATE_SETJOB_LIST, null);
                BaseBuildingModel castleHero = Singleton<CityBuildModel>.instance.GetBuildingInfoByBuildingType(RefData.EnumBuildingType.Castle);
                SlgMsgSend.SendMsg(SlgMsgType.CHANGE_BUILDING_BUBBLE, castleHero);
            }
            // Reached on error and success; the early return above closes the mask itself.
            GUIWndBlankMask.instance.CloseWindow();
        }
    }
}
