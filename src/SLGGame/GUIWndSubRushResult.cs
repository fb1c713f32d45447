/*
 * Fills one row of the batch-battle result. The row shows the battle's number, team experience and
 * gold as text, and puts every other item into a pooled list of backpack item views that grows on
 * demand.
 */
using GarvaFen;
using GC2GS;
using System.Collections.Generic;
using UnityEngine;

namespace SLGGame
{
    public partial class GUIWndSubRushResult : _ATALBasicUISubWnd<GUIMonoSubRushResult>
    {
        #region variables

        #endregion

        #region interface properties
        #endregion

        #region public methods
        public GUIWndSubRushResult(GUIMonoSubRushResult _wnd) : base(_wnd)
        {

        }

        #endregion

        #region wnd life circle

        protected override void _onWndInitDone()
        {
            // The pool starts empty, and SetData creates entries as needed.
            rewardItemList = new List<GUIWndBackpackItem>();
        }

        protected override void _onShowWnd()
        {

        }

        protected override void _onHideWnd()
        {

        }

        protected override void _onReset()
        {

        }

        protected override void _onDiscard()
        {
            rewardItemList.Clear();
            rewardItemList = null;
        }
        #endregion

        #region custom code

        /// <summary>
        /// _index is the 1-based group position passed by the caller.
        /// </summary>
        public void SetData(int _index, List<GC2GS_ItemInfo> _infoList)
        {
            ALUGUICommon.setLabelTxt(wnd.txtRewardIndex, _index);
            // Hides every pooled view first so entries from an earlier fill don't stay visible;
            // the loop below shows only the ones it uses.
            for(int i=0;i<rewardItemList.Count;i++)
            {
                rewardItemList[i].hideWnd();
            }
            GUIWndBackpackItem temp = null;
            // count tracks used pool slots separately from i because experience and gold entries
            // take no slot. For example, [exp, gold, sword] puts sword in slot 0 and ends with
            // count 1.
            int count = 0;
            for(int i=0;i<_infoList.Count;++i)
            {
                RefData.EnumItemType itemType = ItemMgr.instance.GetItemType(_infoList[i].getItemId());
                if (itemType == RefData.EnumItemType.TeamExp)
                {
                    // Experience and gold are shown only as their quantity text.
                    ALUGUICommon.setLabelTxt(wnd.txtExp, _infoList[i].getQuanity());
                }else if (itemType == RefData.EnumItemType.Gold)
                {
                    ALUGUICommon.setLabelTxt(wnd.txtGold, _infoList[i].getQuanity());
                }
                else
                {
                    if (count >= rewardItemList.Count)
                    {
                        temp = addItemWnd();
                        if (null == temp)
                        {
                            continue;
                        }
                        rewardItemList.Add(temp);
                    }
                    temp = rewardItemList[count];
                    temp.SetItemData(new ItemReward(_infoList[i]), false, true, true);
                    temp.showWnd();
                    ++count;
                }
                
            }
        }

        void OnClickItem(GUIWndBackpackItem _item)
        {
            ItemToolTips.instance.ShowItemDetail(_item);
        }

        GUIWndBackpackItem addItemWnd()
        {
            // Local scale is read from the fresh copy before SetParent and written back after it.
            // SetParent by default keeps the world transform and can therefore change the local
            // scale.
            GUIMonoBackpackItem monoItem = GameObject.Instantiate(wnd.monoItem);
            Vector3 itemScale = monoItem.transform.localScale;
            GUIWndBackpackItem wndItem = new GUIWndBackpackItem(monoItem);
            wndItem.wnd.transform.SetParent(wnd.goParent.transform);
            wndItem.wnd.transform.localPosition = Vector3.zero;
            wndItem.wnd.transform.localScale = itemScale;
            wndItem.showWnd();
            wndItem._m_dClickItemDelegate = OnClickItem;
            return wndItem;
        }
        #endregion
    }
}
