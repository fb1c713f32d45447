/*
 * Shows a confirmation window for scouting a world-map coordinate. OpenWindow stores the duration
 * and the target coordinate, then showWnd leads to _onShowWnd, which fills the labels from those
 * stored values. The sure button checks the InsightEyeMgr limit and then the gold balance before
 * sending ReqDoSpy for the stored coordinate and closing. The close button only hides the window,
 * and both handlers are bound once in _onWndInitDone.
 */
namespace SLGGame
{
    using GarvaFen;
    using UnityEngine;
    using UnityEngine.UI;

    public partial class GUIWndMagicInfo : SLGBasicUIWnd<GUIWndMagicInfo, GUIMonoMagicInfo>
    {
        public GUIWndMagicInfo() : base(EALUIWndLayer.ADDITION)
        {
        }

        protected override string _monoAssetPath
            => GUIMonoMagicInfo.assetPath;

        protected override string _monoObjName
            => GUIMonoMagicInfo.objName;

        protected override ALResourceCore _resourceCore
            => SLGGameResModule.instance;

        protected override void _onWndInitDone()
        {
            ALUGUICommon.combineBtnClick(wnd.btnSure, OnClickSure);
            ALUGUICommon.combineBtnClick(wnd.btnClose, OnClickClose);
        }

        protected override void _onShowWnd()
        {
            RefershInfo();
        }

        protected override void _onHideWnd()
        {
        }

        protected override void _onReset()
        {
        }

        protected override void _onDiscard()
        {
        }

        private void OnClickSure(GameObject _go)
        {
            // Refuses once the SpyInfoList count has reached MaxSpyOnNum (for example, a max of 3
            // with 3 entries); because this check runs first, a full list shows its tip even when
            // gold is also short.
            if (Singleton<InsightEyeMgr>.instance.MaxSpyOnNum <= Singleton<InsightEyeMgr>.instance.SpyInfoList.Count)
            {
                SLGBasicUIWnd<GUIWndTipMessage, GUIMonoTipMessage>.instance.showTextInfo(SLGLanguageSqlite.instance.GetLanguage("ScoutTemindTips4"));
                return;
            }

            if (!Singleton<CurrencyMgr>.instance.IsEnoughCurrencyValue(RefData.EnumItemType.Gold, RefData.GeneralTable.Instance.ScoutConsume))
            {
                SLGBasicUIWnd<GUIWndTipMessage, GUIMonoTipMessage>.instance.showTextInfo(SLGLanguageSqlite.instance.GetLanguage("ScoutTemindTips5"));
                return;
            }

            // Sends the request for the coordinate stored by OpenWindow, then closes at once
            // without waiting for any reply.
            Singleton<InsightEyeMgr>.instance.ReqDoSpy(vector);
            hideWnd();
        }

        private void OnClickClose(GameObject _go)
        {
            hideWnd();
        }

        private void RefershInfo()
        {
            string resName = string.Empty;
            // Distance from the character's Pos to the target; it is used only to decide whether
            // the warning line below is added.
            float distance = Singleton<WorldMapResource>.instance.GetDistance(vector, Singleton<CharacterMgr>.instance.Pos);

            // ResourceDic takes priority over UserDic when both hold the coordinate; when neither
            // does, an error is logged and the name falls back to the literal "Null".
            if (Singleton<WorldMapResource>.instance.ResourceDic.ContainsKey(vector))
            {
                resName = Singleton<WorldMapResource>.instance.ResourceDic[vector].UserName;
            }
            else if (Singleton<WorldMapResource>.instance.UserDic.ContainsKey(vector))
            {
                resName = Singleton<WorldMapResource>.instance.UserDic[vector].getName();
            }
            else
            {
                Debug.LogError("侦查位置的玩家未知！");
                resName = "Null";
            }

            // A distance over 100 (for example, 120) appends a red-tagged second line to the
            // description; at exactly 100 or less, nothing is appended.
            string extraInfo = distance > 100 ? "\n" + DmConstant.DmColorStringRed + SLGLanguageSqlite.instance.GetLanguage("InvestigationofCrimesTips2") + DmConstant.DmColorEnd : string.Empty;
            ALUGUICommon.setLabelTxt(wnd.txtTime, TimeUtil.ConvertSecondsToStringRemain(spendSec));
            ALUGUICommon.setLabelTxt(wnd.txtDes, StringUtil.StringBuild(SLGLanguageSqlite.instance.getLanguage("InvestigationofCrimesTips", resName), extraInfo));
            ALUGUICommon.setLabelTxt(wnd.txtPrice, Singleton<ItemMgr>.instance.GetBasicNeedCount(Singleton<ItemMgr>.instance.GetItemCount((int)RefData.EnumItemType.Gold), RefData.GeneralTable.Instance.ScoutConsume, false));
        }

        /// <summary>
        /// Both fields are set before showWnd because _onShowWnd reads them through RefershInfo.
        /// </summary>
        public void OpenWindow(int _sec, Vector2 _vec)
        {
            spendSec = _sec;
            vector = _vec;
            showWnd();
        }
    }
}
