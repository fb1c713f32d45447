/*
 * Shows the artifact slot of the hero currently picked in the hero info window, with its attribute
 * rows and skill text, and lets the player wear the best unworn artifact in one step. While the
 * panel is visible, it listens for hero-change and equipment-update messages and redraws through
 * SetEquipDetail. IsCanAutoWear fills the shared sids list, and the auto-wear click sends that
 * list only after IsCanAutoWear has returned true.
 */
using UnityEngine;
using UnityEngine.UI;
using System.Collections.Generic;
using GarvaFen;
using SLGGame.RefData;
using PlayerModule.Protocol;
using static SLGGame.HeroModule;

namespace SLGGame
{
    public partial class GUIWndSubHeroArtifact : _ATALBasicUISubWnd<GUIMonoSubHeroArtifact>
    {
        #region Constructors
        public GUIWndSubHeroArtifact(GUIMonoSubHeroArtifact _wnd) : base(_wnd)
        {
            // sids is reused between calls, and IsCanAutoWear clears and refills it each time.
            sids = new List<long>();
        }
        #endregion
        #region Overrides

        protected override void _onWndInitDone()
        {
            if (null != wnd.monoEquipArtifact)
            {
                wndArtifact = new GUIWndSubHeroEquipSlot(wnd.monoEquipArtifact);
                // Clicks on the slot come back through OnClickItem.
                wndArtifact._m_dClickItemDelegate += OnClickItem;
            }
            ALUGUICommon.combineBtnClick(wnd.btnAutoWear, this.OnClickAutoWear);
        }

        protected override void _onShowWnd()
        {
            // The hero is read from the hero info window on each show, so a hero change made while
            // the panel was hidden is picked up.
            selectCardId = GUIWndHeroInfoNEW.instance.CurHeroData.hero_id;
            SetEquipDetail(selectCardId);

            // The handlers are registered on show and removed on hide as a pair, so they run only
            // while the panel is visible.
            SlgMsgSend.RegisterMsg(SlgMsgType.SELECT_HERO_CHANGE, OnChangeHero);
            SlgMsgSend.RegisterMsg(SlgMsgType.UPDATE_EQUIP_INFO, OnUpdateEquipInfo);
        }

        protected override void _onHideWnd()
        {
            SlgMsgSend.UnregisterMsg(SlgMsgType.SELECT_HERO_CHANGE, OnChangeHero);
            SlgMsgSend.UnregisterMsg(SlgMsgType.UPDATE_EQUIP_INFO, OnUpdateEquipInfo);
        }

        protected override void _onReset()
        {
        }

        protected override void _onDiscard()
        {
        }

        #endregion
        #region 事件处理

        private void OnClickItem(EquipmentInfo _info, EnumEquipSlot _slot)
        {
            bool enabled = false;
            // Only clicks reported with slot None are handled. They open the artifact window when
            // any artifact exists, worn ones included, and show a tip otherwise. Other slot values
            // do nothing.
            if (_slot == EnumEquipSlot.None)
            {
                enabled = Singleton<ItemMgr>.instance.GetAssignArtifactListWithWear().Count > 0;
                if (enabled)
                {
                    GUIWndEquipInfo.instance.OpenArtifactWnd();
                }
                else
                {
                    GUIWndTipMessage.instance.showTextInfo(SLGLanguageSqlite.instance.GetLanguage("EquipNoArtifact"));
                }
            }
        }

        // 一键佩戴
        private void OnClickAutoWear(GameObject _go)
        {
            if (IsCanAutoWear(selectCardId))
            {
                // sids here is the list IsCanAutoWear just filled, which holds one artifact id.
                Singleton<ItemMgr>.instance.Send_GCWriter_014_001_EquipPutOn(selectCardId, sids);
            }
            else
            {
                GUIWndTipMessage.instance.showTextInfo(SLGLanguageSqlite.instance.GetLanguage("EquipNoReplace"));
            }
        }

        private void SetArtifactInfo()
        {
            if (null != wndArtifact.Info)
            {
                int index = 0;
                // Rows are filled in the dictionary's enumeration order, one per attribute, so the
                // attribute count must not exceed txtArtifactDetailList.Count. The rows left over
                // are hidden below.
                foreach (var item in wndArtifact.Info.attrDic)
                {
                    ALUGUICommon.setGameObjEnable(wnd.txtArtifactDetailList[index].transform.parent.gameObject);
                    ALUGUICommon.setLabelTxt(wnd.txtArtifactDetailList[index], StringUtil.StringBuild(SLGLanguageSqlite.instance.GetLanguage(item.Key.ToString()), "+", item.Value));
                    index++;
                }
                for (int i = index; i < wnd.txtArtifactDetailList.Count; i++)
                {
                    ALUGUICommon.setGameObjDisable(wnd.txtArtifactDetailList[i].transform.parent.gameObject);
                }

                ALUGUICommon.setLabelTxt(wnd.txtSkillDesc, SLGLanguageSqlite.instance.getLanguage("SkillDesTxt", GetSkillDesc(wndArtifact.Info)));
            }
            else
            {
                for (int i = 0; i < wnd.txtArtifactDetailList.Count; i++)
                {
                    ALUGUICommon.setGameObjDisable(wnd.txtArtifactDetailList[i].transform.parent.gameObject);
                }
            }

            // With no artifact, the attribute rows are hidden, as are the add marker and
            // skill text.
            ALUGUICommon.setGameObjEnable(wnd.goArtifactAdd, wndArtifact.Info != null);
            ALUGUICommon.setGameObjEnable(wnd.txtSkillDesc, wndArtifact.Info != null);
        }

        private string GetSkillDesc(EquipmentInfo _info)
        {
            string skillDesc = string.Empty;
            // SkillID is indexed by the artifact's level. When that entry is not positive, the
            // first positive entry in the whole list is used instead. When there is none, an error
            // is logged and the text stays empty.
            if (_info.equipInfoRef.SkillID(_info.level) > 0)
            {
                skillDesc = _info.equipInfoRef.SkillID(_info.level).ToString();
            }
            else
            {
                int _id = 0;
                for (int i = 0; i < _info.equipInfoRef.SkillIDLength; i++)
                {
                    if (_info.equipInfoRef.SkillID(i) > 0)
                    {
                        _id = _info.equipInfoRef.SkillID(i);
                        break;
                    }
                }
                if (_id != 0)
                {
                    skillDesc = _id.ToString();
                }
                else
                {
                    Debug.LogError("EquipInfo表宝物ID：" + _info.refID + "找不到技能");
                }
            }
            return skillDesc;
        }

        private void OnChangeHero(object _objs)
        {
            // The message carries the new hero id as an SlgMsgInt.
            selectCardId = ((SlgMsgInt)_objs).value;
            SetEquipDetail(selectCardId);
        }

        private void OnUpdateEquipInfo(object _objs)
        {
            // Equipment changes redraw the same hero, which keeps the slot in step after wearing
            // or removing an artifact.
            SetEquipDetail(selectCardId);
        }

        #endregion

        #region 内部方法

        #endregion

        #region 外部接口

        public void SetEquipDetail(int _refCardId)
        {
            // This public entry point also updates selectCardId, which auto-wear uses.
            selectCardId = _refCardId;

            if (wndArtifact != null)
            {
                wndArtifact.SetItem(BizHero.GetHeroArtifactInfo(_refCardId), EnumEquipSlot.None);
            }
            SetArtifactInfo();
        }

        List<long> sids;
        public bool IsCanAutoWear(int _refCardId)
        {
            // Clearing first keeps ids from an earlier check out of this one.
            sids.Clear();
            //获取指定英雄宝物列表（未装备）
            List<EquipmentInfo> same_type = Singleton<ItemMgr>.instance.GetAssignArtifactListWithNoWear();
            //获取宝物列表（已装备）
            List<EquipmentInfo> wearedList = Singleton<ItemMgr>.instance.GetWearedArtifactList();
            //获取英雄已装备宝物
            EquipmentInfo hero_artifact = Singleton<ItemMgr>.instance.GetHeroEquipArtifact(_refCardId);
            //去除指定英雄宝物列表中的已装备宝物
            for (int j = 0; j < wearedList.Count; j++)
            {
                // Candidates that share a series with any worn artifact are dropped. The exception
                // is a worn artifact in the same series as this hero's own, so same-series
                // candidates stay. When the hero wears nothing, every worn series is dropped.
                int index = j;

                if (hero_artifact == null)
                {
                    same_type.RemoveAll(x => x.equipInfoRef.SeriesId == wearedList[index].equipInfoRef.SeriesId);
                }
                else
                {
                    if (hero_artifact.equipInfoRef.SeriesId != wearedList[index].equipInfoRef.SeriesId)
                    {
                        same_type.RemoveAll(x => x.equipInfoRef.SeriesId == wearedList[index].equipInfoRef.SeriesId);
                    }
                }
            }

            if (same_type.Count > 0)
            {
                // After sorting, only the first candidate is compared with the hero's current
                // artifact.
                ItemMgr.SortList(0, ref same_type);

                int comparison = 0;
                if (hero_artifact == null)
                {
                    // A hero with no artifact accepts any candidate; any positive comparison means
                    // replace.
                    comparison = 2;
                }
                else
                {
                    comparison = ItemMgr.ComparerEquipInfo(hero_artifact, same_type[0]);
                }

                // A positive comparison adds that candidate's sid. Otherwise sids stays empty and
                // the method returns false.
                if (comparison > 0)
                {
                    sids.Add(same_type[0].sid);
                }
            }

            if (sids.Count == 0)
            {
                return false;
            }
            return true;
        }

        public void OpenSubWnd()
        {
            this.showWnd();
        }

        #endregion
    }
}
