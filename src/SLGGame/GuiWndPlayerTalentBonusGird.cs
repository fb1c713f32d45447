/*
 * Lists one bonus item per level of a talent. RefreshListData scrolls to the top, rebuilds
 * infoList with one MasterSkillDoc per level up to ScienceLvLimt, and sets the item count. The
 * base grid then calls _refreshItemwnd for each index, passing the doc, the model's current
 * ScienceLv and the index to the item. The lifecycle hooks are empty, so state lives only in
 * infoList and currentModel.
 */
using UnityEngine;
using System;
using System.Collections.Generic;
using GarvaFen;
using SLGGame.RefData;
namespace SLGGame
{
	public partial class GuiWndPlayerTalentBonusGird : GarvaFen._AALUGUIBasicGridSubWnd<GUIMonoPlayerTalentBonusItem, GUIMonoPlayerTalentBonusGird, GUIWndPlayerTalentBonusItem>
	{
        private List<MasterSkillDoc> infoList; 
		public GuiWndPlayerTalentBonusGird(GUIMonoPlayerTalentBonusGird _containerMono) : base(_containerMono)
		{
            infoList = new List<MasterSkillDoc>();
		}
        
		protected override GUIWndPlayerTalentBonusItem _createItemWnd(GUIMonoPlayerTalentBonusItem _itemMono)
		{
            return new GUIWndPlayerTalentBonusItem(_itemMono);
		}
		
		protected override void _onDiscard ()
		{
			
		}
		
		protected override void _onHideWnd ()
		{

		}
		
		protected override void _onReset ()
		{

		}
		
		protected override void _onShowWnd ()
		{

		}
		
		protected override void _onWndInitDone ()
		{

		}
        
		public override void showWnd()
		{
			base.showWnd();
		}
        
        protected override void _refreshItemwnd(GUIWndPlayerTalentBonusItem _itemWnd, int _itemIdx)
		{
            if(null == infoList)
            {
                return;   
            }
            // Indices past the list leave the item as it was.
            if(_itemIdx >= infoList.Count)
            {
                return;
            }
            var refData = infoList[_itemIdx];
            _itemWnd.SetItemInfo(refData,currentModel.RefData.ScienceLv,_itemIdx);
		}
        /// <summary>
        /// 刷新列表数据
        /// </summary>
        public void RefreshListData(LordItemModel model)
        {
            currentModel = model;
            // The grid scrolls to the top before it is repopulated, so a new talent starts from
            // its first level.
            moveToTop();
            infoList.Clear(); 
            for (int i = 1; i <= model.TypeRefData.ScienceLvLimt; i++)
            {
                 // Keys combine type Id and level. For example, Id 12 with a limit of 3 gives keys
                 // 1201, 1202 and 1203, and index i holds level i+1.
                 var refDataId = model.TypeRefData.Id * 100 + i;
                 var  refData = MasterSkillDocTable.MasterSkillDocsByKey(refDataId);
                 infoList.Add(refData);
            }

            if (null == infoList)
            {
                this.setInitItemCount(0);
            }
            else
            {
                // The item count equals ScienceLvLimt, so a limit of 0 gives an empty grid.
                this.setInitItemCount(infoList.Count);
            }

        }
    }
}
