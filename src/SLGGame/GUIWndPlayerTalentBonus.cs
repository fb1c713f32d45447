/*
 * Shows a talent bonus popup on the addition layer that lists per-level bonus rows for one talent.
 * InitWnd stores the model and interior flag, shows and fills the grid from the model, and sets
 * name and description text through the language table. _onShowWnd does nothing, so content comes
 * only from InitWnd. Closing hides the popup and reopens the talent upgrade window initialised
 * with the stored model's ScienceId and flag, so InitWnd must have run before close.
 */
using UnityEngine;
using GarvaFen;
using SLGGame.RefData;
namespace SLGGame
{
	public partial class GUIWndPlayerTalentBonus : SLGBasicUIWnd<GUIWndPlayerTalentBonus,GUIMonoPlayerTalentBonus>
	{
		public GUIWndPlayerTalentBonus():base(GarvaFen.EALUIWndLayer.ADDITION)
		{
			
		}
        
		protected override string _monoAssetPath
		{
			get { return GUIMonoPlayerTalentBonus.assetPath; }
		}
		
		protected override string _monoObjName
		{
			get { return GUIMonoPlayerTalentBonus.objName; }
		}
		
		protected override GarvaFen.ALResourceCore _resourceCore
		{
			get { return SLGGameResModule.instance; }
		}
        
		protected override void _onWndInitDone()
		{
            if (null == wnd)
            {
                return;
            }
            gird = new GuiWndPlayerTalentBonusGird(wnd.gird);
            ALUGUICommon.combineBtnClick(wnd.closeBtn , _onClickCloseBtn);

		}
        
		protected override void _onShowWnd ()
		{
            
		}
		
		protected override void _onHideWnd ()
		{
            if (gird != null)
            {
                gird.hideWnd();
            }
		}
		
		protected override void _onReset ()
		{
            if (gird != null)
            {
                gird.resetWnd();
            }
		}
		
		protected override void _onDiscard ()
		{
            if (gird != null)
            {
                gird.discard();
            }
            // The field is nulled even when it was already null, so repeated discards are harmless
            // here.
            gird = null;
		}
        /// <summary>
        /// 初始化窗口
        /// </summary>
        public void InitWnd(LordItemModel model,bool _isIterior)
        {
           // The model and flag are kept only so the close button can reopen the upgrade window
           // with the same talent.
           currentModel = model;
           isIterior = _isIterior;
           if (gird != null)
           {
               gird.showWnd();
               gird.RefreshListData(model);
           }
           ALUGUICommon.setLabelTxt(wnd.talentNameTxt, SLGLanguageSqlite.instance.GetLanguage(model.TypeRefData.ScienceName));
           ALUGUICommon.setLabelTxt(wnd.talentDescTxt, SLGLanguageSqlite.instance.GetLanguage(model.TypeRefData.ScienceIntroduce));
        }
        /// <summary>
        /// 关闭按钮
        /// </summary>
        private void _onClickCloseBtn(GameObject go)
        {
            hideWnd();
            // The upgrade window is shown before Init, so Init fills a window that is already
            // visible.
            SLGBasicUIWnd<GUIWndPlayerTalentUpgrade, GUIMonoPlayerTalentUpgrade>.instance.showWnd(null);
            SLGBasicUIWnd<GUIWndPlayerTalentUpgrade, GUIMonoPlayerTalentUpgrade>.instance.Init(currentModel.RefData.ScienceId, isIterior);
        }
	}
}
