/*
 * Shows one city science buff: its icon, name and description, plus a list of entries returned by
 * the server. OpenWnd subscribes to GuildMgr.GetCityBuffDetail and sends a request for the science
 * id. The reply stores the list and shows the window, and the fill runs as the show callback. Item
 * rows are pooled in _m_lItemWndList and reused across openings. Hiding the window unsubscribes
 * from the event.
 */
using GarvaFen;
using System;
using System.Collections.Generic;

using UnityEngine;
using UnityEngine.UI;

using SLGGame.RefData;
using GC2GS;

namespace SLGGame
{
    public partial class GUIWndGuildCityBuffInfo : SLGBasicUIWnd<GUIWndGuildCityBuffInfo, GUIMonoGuildCityBuffInfo>
    {
        public GUIWndGuildCityBuffInfo()
            : base(GarvaFen.EALUIWndLayer.ADDITION)
        {
        }

        protected override string _monoAssetPath
        {
            get
            {
                return GUIMonoGuildCityBuffInfo.assetPath;
            }
        }
        protected override string _monoObjName
        {
            get
            {
                return GUIMonoGuildCityBuffInfo.objName;
            }
        }
        protected override GarvaFen.ALResourceCore _resourceCore
        {
            get
            {
                return SLGGameResModule.instance;
            }
        }

        protected override void _onWndInitDone()
        {
            // The row pool starts empty, and rows are created on demand in SetItemList.
            _m_lItemWndList = new List<GUIWndGuildCityBuffInfoItem>();

            if (null != wnd.imgSkillIcon)
            {
                _m_wIcon = new WCGGuiWndSprite(wnd.imgSkillIcon);
            }
            GarvaFen.ALUGUICommon.combineBtnClick(wnd.btnClose, OnClickClose);
        }

        protected override void _onShowWnd()
        {
        }

        protected override void _onHideWnd()
        {
            // Removes the subscription added in OpenWnd, so a hidden window no longer reacts to
            // later replies.
            Singleton<GuildMgr>.instance.GetCityBuffDetail -= SetItemList;
        }

        protected override void _onReset()
        {
            if (_m_wIcon != null)
            {
                _m_wIcon.discardTexture();
            }
        }

        protected override void _onDiscard()
        {
            if (_m_wIcon != null)
            {
                _m_wIcon.discard();
            }
            _m_wIcon = null;
        }

        private void OnClickClose(GameObject _go)
        {
            hideWnd();
        }

        /// <summary>
        /// The window is not shown here; it opens only when the GetCityBuffDetail reply arrives.
        /// </summary>
        public void OpenWnd(CityScienceTypeDoc _refData)
        {
            refData = _refData;
            Singleton<GuildMgr>.instance.GetCityBuffDetail += SetItemList;
            WCGGSClientListener.instance.sendMesByLog(GCWriter_010_053_GuildCityScience.make_010_053_GuildCityScience(_refData.Id));
        }

        private void SetItemList(List<GC2GS_CityScience> _itemInfoList)
        {
            itemInfoList = _itemInfoList;
            // Passes the parameterless SetItemList as the show callback, so rows are filled once
            // the window is shown.
            showWnd(SetItemList);
        }

        void SetItemList()
        {
            GUIWndGuildCityBuffInfoItem vItemWnd = null;
            // Reuses pooled rows and creates new ones only past the pool's end.
            for (Int32 i = 0; i < itemInfoList.Count; i++)
            {
                if (i >= _m_lItemWndList.Count)
                {
                    vItemWnd = addItemWnd();
                    if (vItemWnd == null)
                    {
                        continue;
                    }
                    _m_lItemWndList.Add(vItemWnd);
                }
                vItemWnd = _m_lItemWndList[i];
                vItemWnd.SetData(itemInfoList[i]);
                vItemWnd.showWnd();
            }

            // Hides surplus rows from an earlier, longer list, for example 3 new items with 5
            // pooled rows hides rows 3 and 4.
            for (Int32 i = itemInfoList.Count; i < _m_lItemWndList.Count; i++)
            {
                _m_lItemWndList[i].hideWnd();
            }

            if (_m_wIcon != null)
            {
                // Only the first ScienceIcon entry is used for the icon.
                _m_wIcon.setTexture(refData.ScienceIcon(0).Value.MainId, refData.ScienceIcon(0).Value.SubId);
            }
            wnd.txtSkillName.setLabelTxt(SLGLanguageSqlite.instance.GetLanguage(refData.ScienceName));
            wnd.txtSkillDesc.setLabelTxt(SLGLanguageSqlite.instance.GetLanguage(refData.ScienceIntroduce));
        }

        /// <summary>
        /// Clones the item prefab under goParent, resets its local position and scale, and shows
        /// it.
        /// </summary>
        private GUIWndGuildCityBuffInfoItem addItemWnd()
        {
            var vItemCellMono = GameObject.Instantiate(wnd.monoItem);
            var vSubItemWnd = new GUIWndGuildCityBuffInfoItem(vItemCellMono);
            vSubItemWnd.wnd.transform.SetParent(wnd.goParent.transform);
            vSubItemWnd.wnd.transform.localPosition = Vector3.zero;
            vSubItemWnd.wnd.transform.localScale = Vector3.one;
            vSubItemWnd.showWnd();
            return vSubItemWnd;
        }
    }
}
