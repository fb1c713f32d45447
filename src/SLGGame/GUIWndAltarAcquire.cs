/*
 * Shows the results of an altar draw: the drawn items in a grid, the stive experience gained, the
 * cost of drawing again, and a points bar toward the altar reward. OpenWnd stores the draw list,
 * the altar type and the stive amount, and showing the window runs SetData to build the grid and
 * the cost labels. Public methods let other code run the reveal: SetItemInit, SetHeroShow per
 * index, ShowSliderChange or ShowBoxingDrawIntegralChange, and ShowFinal. The close, reward and
 * again buttons hide the window and play tweens on GUIWndAltar; the reward and again buttons also
 * send requests through DrawCardMgr.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using DM;
using GarvaFen;
using FixedPointMath;
using Msg.ClientMessage;
using Msg.CommonMessage;
using SLGGame;
using SLGGame.RefData;

namespace SLGGame
{
    public class GUIWndAltarAcquire : SLGBasicUIWnd<GUIWndAltarAcquire, GUIMonoAltarAcquire>
    {
        // 特效
        List<ManekiObj> effects;

        List<GC2GS.GC2GS_ItemInfo> heroList;

        List<ItemReward> itemInfoList;

        GUIWndItemReceiveGrid wndGrid;

        EnumAltarType drawType;

        /// <summary>
        /// Set from the count of the draw list; 1 selects the single-draw price and request, and
        /// any other value is treated as a ten-draw.
        /// </summary>
        int drawTimes;

        int expStive;

        /// <summary>
        /// Seconds elapsed in the points animation, used directly as the Lerp factor.
        /// </summary>
        float time;

        float curIntegral;

        public GUIWndAltarAcquire() : base(EALUIWndLayer.ADDITION)
        {
            effects = new List<ManekiObj>();
            itemInfoList = new List<ItemReward>();
        }

        protected override string _monoAssetPath
        {
            get
            {
                return GUIMonoAltarAcquire.assetPath;
            }
        }

        protected override string _monoObjName
        {
            get
            {
                return GUIMonoAltarAcquire.objName;
            }
        }

        protected override ALResourceCore _resourceCore
        {
            get
            {
                return SLGGameResModule.instance;
            }
        }

        protected override void _onWndInitDone()
        {
            // The grid exists only when the prefab has monoGrid; later code checks wndGrid for
            // null rather than wnd.monoGrid.
            if (null != wnd.monoGrid)
            {
                wndGrid = new GUIWndItemReceiveGrid(wnd.monoGrid);
            }
            ALUGUICommon.combineBtnClick(wnd.btnClose, OnClickClose);
            ALUGUICommon.combineBtnClick(wnd.btnSure, OnClickClose);
            ALUGUICommon.combineBtnClick(wnd.btnReward, OnClickReward);
            ALUGUICommon.combineBtnClick(wnd.btnAgain, OnClickAgain);
        }

        protected override void _onShowWnd()
        {
            SetData();
            // The flag is cleared once the results are on screen.
            Singleton<DrawCardMgr>.instance.clickNormalDraw = false;
        }

        protected override void _onHideWnd()
        {
            for (int i = 0; i < effects.Count; i++)
            {
                effects[i].forceDiscard();
            }
            effects.Clear();
        }

        protected override void _onReset()
        {
        }

        protected override void _onDiscard()
        {
            if (wndGrid != null)
            {
                wndGrid.discard();
            }
        }

        private void OnClickClose(GameObject _go)
        {
            hideWnd();
            // Activity draws restore no tweens, Senior restores only the side tweens, and every
            // other type restores both the side and the top tweens.
            if (drawType != EnumAltarType.Activity)
            {
                GUIWndAltar.instance.PlayBothSidesTween(true);

                if (drawType != EnumAltarType.Senior)
                {
                    GUIWndAltar.instance.PlayTopTween(true);
                }
            }
        }

        private void OnClickReward(GameObject _go)
        {
            int integral = Singleton<DrawCardMgr>.instance.integral;
            AltarDoc altarDoc = AltarDocTable.AltarDocsByKey(2);
            // If the points are below the RewardPoint of altar row 2, a tip is shown, the window
            // stays open and no request is sent.
            if (integral < altarDoc.RewardPoint)
            {
                GUIWndTipMessage.instance.showTextInfo(SLGLanguageSqlite.instance.GetLanguage("AltarNoIntegral"));
                return;
            }
            hideWnd();
            GUIWndAltar.instance.PlayTopTween(false);
            Singleton<DrawCardMgr>.instance.Send_027_003_AltarFetch();
        }

        private void OnClickAgain(GameObject _go)
        {
            if (drawType == EnumAltarType.None)
            {
                return;
            }
            bool canSendDraw = false;
            if (drawType == EnumAltarType.Activity)
            {
                // Both send methods return whether the request went out; if it did not, the window
                // stays open and no tween plays.
                canSendDraw = Singleton<DrawCardMgr>.instance.Send_028_015_ActivityAltarHero(drawTimes == 1 ? DrawTimesType.Once : DrawTimesType.Ten);
            }
            else
            {
                canSendDraw = Singleton<DrawCardMgr>.instance.Send_027_002_AltarHero(drawType, drawTimes == 1 ? DrawTimesType.Once : DrawTimesType.Ten);
            }
            if (canSendDraw)
            {
                hideWnd();
                if (drawType != EnumAltarType.Activity)
                {
                    GUIWndAltar.instance.PlayTopTween(false);
                }
            }
        }

        public void OpenWnd(List<GC2GS.GC2GS_ItemInfo> _heroList, EnumAltarType _drawType, int _expStive)
        {
            // A null list returns without showing the window, so heroList keeps its previous
            // value.
            if (_heroList == null)
            {
                return;
            }
            heroList = _heroList;
            drawType = _drawType;
            expStive = _expStive;
            // The repeat cost follows the number of results: 10 results give the ten-draw cost and
            // 1 result gives the single-draw cost.
            drawTimes = _heroList.Count;
            showWnd();
        }

        private void SetData()
        {
            if (wndGrid != null)
            {
                itemInfoList.Clear();
                for (int i = 0; i < heroList.Count; i++)
                {
                    ItemReward itemReward = new ItemReward(heroList[i]);
                    // A quantity of -1 marks a hero entry, which is shown as one hero instead of
                    // with the -1 count.
                    if (heroList[i].getQuanity() == -1)
                    {
                        itemReward.itemType = EnumItemType.Hero;
                        itemReward.count = 1;
                    }
                    itemInfoList.Add(itemReward);
                }
                wndGrid.SetDrawItemList(itemInfoList);
            }
            ALUGUICommon.setLabelTxt(wnd.txtExpStive, expStive);
            // The stive row is hidden when no stive was gained.
            ALUGUICommon.setGameObjEnable(wnd.goExpStive, expStive != 0);

            AltarDoc altarDoc = AltarDocTable.AltarDocsByKey(2);
            int itemNeedOnce = altarDoc.Item1oncePrice;
            altarDoc = AltarDocTable.AltarDocsByKey(2);
            int itemNeedTen = altarDoc.Item1tenTimesPrice;
            altarDoc = AltarDocTable.AltarDocsByKey(2);
            int diamondNeedOnce = altarDoc.Item2oncePrice;
            altarDoc = AltarDocTable.AltarDocsByKey(2);
            int diamondNeedTen = altarDoc.Item2tenTimesPrice;
            string icon = string.Empty;

            ALUGUICommon.setGameObjEnable(wnd.goNormalReel, drawType == EnumAltarType.Normal);
            ALUGUICommon.setLabelTxt(wnd.txtNormalReel, Singleton<ItemMgr>.instance.GetBasicNeedCount(Singleton<ItemMgr>.instance.GetItemCount(DmConstant.BasicAltarReelId), drawTimes, true));

            // For Senior and Activity draws exactly one of the reel and diamond rows is visible:
            // the reel row when the owned senior reels cover drawTimes, otherwise the diamond row
            // with its price.
            ALUGUICommon.setGameObjEnable(wnd.goAdvanceReel, (drawType == EnumAltarType.Senior || drawType == EnumAltarType.Activity) && Singleton<ItemMgr>.instance.IsEnough(DmConstant.SeniorAltarReelId, drawTimes));
            ALUGUICommon.setLabelTxt(wnd.txtAdvanceReel, Singleton<ItemMgr>.instance.GetBasicNeedCount(Singleton<ItemMgr>.instance.GetItemCount(DmConstant.SeniorAltarReelId), drawTimes, true));
            ALUGUICommon.setGameObjEnable(wnd.goDiamond, (drawType == EnumAltarType.Senior || drawType == EnumAltarType.Activity) && !Singleton<ItemMgr>.instance.IsEnough(DmConstant.SeniorAltarReelId, drawTimes));

            // For example, drawTimes 10 picks Item2tenTimesPrice; the label is built from the
            // owned count of item 1 and that price.
            int diamonNeedCount = drawTimes == 1 ? diamondNeedOnce : diamondNeedTen;
            icon = Singleton<ItemMgr>.instance.GetBasicNeedCount(Singleton<ItemMgr>.instance.GetItemCount(1), diamonNeedCount, true);
            ALUGUICommon.setLabelTxt(wnd.txtDiamond, icon);

            // Draws of type None cannot be repeated, which matches the early return in
            // OnClickAgain.
            ALUGUICommon.setGameObjEnable(wnd.btnAgain, drawType != EnumAltarType.None);
        }

        public void ShowSliderChange()
        {
            GUIWndAltar.instance.PlayTopTween(true);
            time = 0;
            // Registers a per-frame handler that animates the points from preIntergral to integral
            // over about one second.
            SlgMsgSend.RegisterMsg(SlgMsgType.UPDATE, OnUpdateIntegral);
        }

        private void OnUpdateIntegral(object _obj)
        {
            time += Time.deltaTime;
            // Once a second has passed, the handler unregisters itself but still runs for this
            // frame, and Mathf.Lerp clamps t to 1, so the last frame lands exactly on integral.
            if (time >= 1)
            {
                SlgMsgSend.UnregisterMsg(SlgMsgType.UPDATE, OnUpdateIntegral);
            }
            // Example: preIntergral 40, integral 60 and time 0.5 give 50, and with a RewardPoint
            // of 100 the slider reads 0.5.
            curIntegral = Mathf.Lerp(Singleton<DrawCardMgr>.instance.preIntergral, Singleton<DrawCardMgr>.instance.integral, time);
            ALUGUICommon.setLabelTxt(wnd.txtIntegral, (int)curIntegral);
            AltarDoc altarDoc = AltarDocTable.AltarDocsByKey(2);
            wnd.sliderIntegral.value = curIntegral / altarDoc.RewardPoint;
        }

        public void SetItemInit()
        {
            AltarDoc altarDoc = AltarDocTable.AltarDocsByKey(2);
            float maxIntegral = altarDoc.RewardPoint;
            int curIntegral = Singleton<DrawCardMgr>.instance.preIntergral;
            ALUGUICommon.setLabelTxt(wnd.txtIntegral, curIntegral);
            ALUGUICommon.setLabelTxt(wnd.txtIntegralLimit, maxIntegral);
            // maxIntegral is a float, so this is a floating-point division; 30 points out of 100
            // set the slider to 0.3 rather than 0.
            wnd.sliderIntegral.value = curIntegral / maxIntegral;
            // Exactly one of the two reward states is shown, switching over once the points reach
            // RewardPoint.
            ALUGUICommon.setGameObjEnable(wnd.goUnOpenReward, curIntegral < maxIntegral);
            ALUGUICommon.setGameObjEnable(wnd.goOpenedReward, curIntegral >= maxIntegral);
            // Starts with the final items and the stive tips hidden and btnCollider enabled.
            ShowFinal(false);
        }

        // 显示抽卡出现的英雄
        public void SetHeroShow(int _index)
        {
            if (wndGrid != null)
            {
                try
                {
                    Animation animator;
                    // _index must fall within ItemWndList; an index out of range throws and is
                    // handled by the catch below.
                    wndGrid.ItemWndList[_index].showWnd();
                    animator = wndGrid.ItemWndList[_index].getGameObj().GetComponent<Animation>();
                    if (null != animator)
                    {
                        animator.Play();
                    }

                    switch (wndGrid.ItemWndList[_index].ItemRewardData.itemQuality)
                    {
                        case EnumQuality.purple:
                            // Purple and orange items read animator.clip.length for the effect
                            // duration, so an item without an Animation throws here and reaches
                            // the catch; red, gold and other qualities get no effect.
                            Singleton<ManekiMgr>.instance.PlaySfxByMS(wndGrid.ItemWndList[_index].getGameObj().transform.position, 6000, 1004, (ManekiObj _obj) => { effects.Add(_obj); }, EALUIWndLayer.NORMAL, wndGrid.ItemWndList[_index].getGameObj(), animator.clip.length);
                            break;
                        case EnumQuality.orange:
                            Singleton<ManekiMgr>.instance.PlaySfxByMS(wndGrid.ItemWndList[_index].getGameObj().transform.position, 6000, 1003, (ManekiObj _obj) => { effects.Add(_obj); }, EALUIWndLayer.NORMAL, wndGrid.ItemWndList[_index].getGameObj(), animator.clip.length);
                            break;
                        case EnumQuality.red:
                            break;
                        case EnumQuality.gold:
                            break;
                        default:
                            break;
                    }

                    // The sound plays for every quality.
                    Singleton<PlayAudioMgr>.instance.playOneShotClip(20013, wndGrid.ItemWndList[_index].getGameObj().transform, Vector3.zero);
                }
                catch
                {
                    Debug.LogError("显示抽卡异常，控件为空或者控件上动画为空");
                }
            }
        }

        // 显示积分变动
        public void ShowBoxingDrawIntegralChange()
        {
            ALUGUICommon.setLabelTxt(wnd.txtIntegral, Singleton<DrawCardMgr>.instance.integral);
            AltarDoc altarDoc = AltarDocTable.AltarDocsByKey(2);
            // The cast to float lets the bar fill partially, since integer division would give 0
            // for any total below RewardPoint.
            wnd.sliderIntegral.value = (float)Singleton<DrawCardMgr>.instance.integral / altarDoc.RewardPoint;
        }

        // 显示最后英雄和奖励信息
        public void ShowFinal(bool _show)
        {
            for (int i = 0; i < wnd.goListShow.Count; i++)
            {
                ALUGUICommon.setGameObjEnable(wnd.goListShow[i], _show);
            }
            // The stive tips appear only in the final state, and never for type None.
            ALUGUICommon.setGameObjEnable(wnd.goExpTips, _show && drawType != EnumAltarType.None);
            // btnCollider is enabled exactly when the final items are hidden.
            ALUGUICommon.setGameObjEnable(wnd.btnCollider, !_show);
        }
    }
}
