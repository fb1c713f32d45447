/*
 * Shows the list of recharge gifts in a GuiWndRechargeGiftGrid and is marked obsolete in favour of
 * GuiWndRechargeGiftBagList. Each time it is shown it sends two requests to the game server and
 * displays any gift list already cached in gifts. RefreshData replaces that cache and repopulates
 * the grid. The visibility of the clickGo object mirrors RechargeGiftMgr.isShowClickGo, both on
 * show and on RefreshClickGo.
 */
using GarvaFen;
using System;
using System.Collections.Generic;
using UnityEngine;
using Object = UnityEngine.Object;

using GC2GS;

namespace SLGGame
{
    [Obsolete("已经弃用,改用GuiWndRechargeGiftBagList")]
	public partial class GuiWndRechargeGift : SLGBasicUIWnd<GuiWndRechargeGift,GuiMonoRechargeGift>
    {
        public GuiWndRechargeGift() : base(EALUIWndLayer.NORMAL)
        {
        }

        #region override
        #region 静态参数
        protected override string _monoAssetPath
        {
            get
            {
                return GuiMonoRechargeGift.assetPath;
            }
        }

        protected override string _monoObjName
        {
            get
            {
                return GuiMonoRechargeGift.objName;
            }
        }

        protected override ALResourceCore _resourceCore
        {
            get
            {
                return SLGGameResModule.instance;
            }
        }
        #endregion
        protected override void _onDiscard()
        {
            if(null != rechargeGiftGird)
            {
                rechargeGiftGird.discard();
            }
            // Nulled so that later hide, reset or refresh calls skip the grid after discard.
            rechargeGiftGird = null;
        }
        protected override void _onHideWnd()
        {
            if(null != rechargeGiftGird)
            {
                rechargeGiftGird.hideWnd();
            }
        }
        protected override void _onReset()
        {
            if(null != rechargeGiftGird)
            {
                rechargeGiftGird.resetWnd();
            }
        }
        protected override void _onShowWnd()
        {
            WCGGSClientListener.instance.sendMesByLog(GSWriter_001_PlayerOp.make_001_013_GetServerInfo());

            //保证任何时候打开充值礼包界面都发送GetServerInfo消息
            //如果玩家创建角色没有资源，一定要打开充值礼包弹窗
            //因为服务器不会主动更新玩家相关的数据
            //这是个补救措施
            WCGGSClientListener.instance.sendMesByLog(Writer_030_GiftOp.make_001_GiftInfoList());

            // A list kept from an earlier RefreshData is shown right away. The requests sent above
            // do not touch it here, so the view changes only when RefreshData is called again.
            if(null != gifts)
            {
                if(null != rechargeGiftGird)
                {
                    rechargeGiftGird.showWnd();
                    rechargeGiftGird.InitData(gifts);
                }
            }

            ALUGUICommon.setGameObjEnable(wnd.clickGo, RechargeGiftMgr.instance.isShowClickGo);
        }

        protected override void _onWndInitDone()
        {
            if (Object.ReferenceEquals(null,wnd))
            {
                return;
            }

            // Created once per window init; every later show and RefreshData reuse it.
            rechargeGiftGird = new GuiWndRechargeGiftGrid(wnd.grid);

            ALUGUICommon.combineBtnClick(wnd.closeBtn, OnClickCloseBtn);
        }
        #endregion override

        #region ui
        private void OnClickCloseBtn(GameObject _go)
        {
            OnReturn();
        }
        #endregion ui

        /// <summary>
        /// 刷新界面数据
        /// </summary>
        /// <param name="_gifts"></param>
        public void RefreshData(List<GC2GS_GiftInfo> _gifts)
        {
            // The list is stored even when the grid does not exist yet, so _onShowWnd can display
            // it later.
            gifts = _gifts;

            if (null != rechargeGiftGird)
            {
                rechargeGiftGird.showWnd();
                rechargeGiftGird.InitData(gifts);
            }
        }

        /// <summary>
        /// 刷新dz活动点击框的激活状态
        /// </summary>
        public void RefreshClickGo()
        {
            ALUGUICommon.setGameObjEnable(wnd.clickGo, RechargeGiftMgr.instance.isShowClickGo);
        }
    }
}
