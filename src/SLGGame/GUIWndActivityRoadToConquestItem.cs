/*
 * Shows one task of the road-to-conquest activity as a list row. Init wraps the optional icon,
 * builds one backpack item per reward slot and binds three buttons. SetData then fills the title,
 * icon and reward slots, and switches the buttons by task state. It reuses the slots built at
 * init, so init must run first. Discard releases the icon and every slot.
 */
using GarvaFen;
using EventSystemLz;
using SLGGame.RefData;
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.Rendering;
using UnityEngine.UI;
using UnityEngine.Video;

namespace SLGGame
{
    public partial class GUIWndActivityRoadToConquestItem : _ATALBasicUISubWnd<GUIMonoActivityRoadToConquestItem>
    {

      public GUIWndActivityRoadToConquestItem(GUIMonoActivityRoadToConquestItem _wnd) : base(_wnd)
      { 

      }

      public int RefID
      {
        get { return wnd.refId; }
      }

      public Task TaskInfo
      {
        get {  return task; } 
      }

      protected override void _onWndInitDone()
      {
        if (null != wnd.icon)
        {
          // The icon is optional; SetData skips setting the texture when it is absent.
          icon = new WCGGuiWndSprite(wnd.icon);
        }

        if(null != wnd.monoRewardItem)
        {
          wndRewardItemList = new List<GUIWndBackpackItem>();
          for (int i = 0; i < wnd.monoRewardItem.Count; i++)
          {
            GUIWndBackpackItem item = new GUIWndBackpackItem(wnd.monoRewardItem[i]);
            // Every reward slot routes its click to OnClitkItem, which opens the item tooltip.
            item._m_dClickItemDelegate = new Action<GUIWndBackpackItem>(OnClitkItem);
            wndRewardItemList.Add(item);
          }
        }

        ALUGUICommon.combineBtnClick(wnd.btnSelect, OnClickSelect);
        ALUGUICommon.combineBtnClick(wnd.btnGo, OnClickTaskGo);
        ALUGUICommon.combineBtnClick(wnd.btnReach, OnClickTaskReach);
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
        if (null != icon)
        {
          // The texture is released before the sprite wrapper is discarded.
          icon.discardTexture();
          icon.discard();
          icon = null;
        }

        for (int i = 0; i < wndRewardItemList.Count; i++)
        {
          wndRewardItemList[i].discard();
        }

        wndRewardItemList.Clear();
        wndRewardItemList = null;
      }

      void OnClickTaskGo(GameObject _go)
      {
        Singleton<TaskNewMgr>.instance.TaskJumpGo(task);
      }
      public void OnClickTaskReach(GameObject _go)
      {
        // This asks the server to grant the reward by task ref id; the row does not change its own
        // state here.
        WCGGSClientListener.instance.sendMesByLog(GCWriter_024_002_GainTaskReward.make_024_002_GainTaskReward(task.refId));
      }
      void OnClickSelect(GameObject _go)
      {
        // The row only reports itself. Whoever set clickSelectDelegate decides what selection
        // means, for example by calling SetSelected.
        if (null != clickSelectDelegate)
        {
          clickSelectDelegate(this);
        }
      }
      public void SetData(Task _task)
      {
        // A null task leaves the previous task and display as they were.
        if (null == _task)
        {
          return;
        }

        task = _task;

        ALUGUICommon.setLabelTxt(wnd.txtTitle, SLGLanguageSqlite.instance.GetLanguage(_task.taskBaseRef.TaskName));

        // The icon uses the first sprite entry of the doc row keyed by the task's ref id.
        var tRoadToCourtRoad = TaskRoadToConquestDocTable.TaskRoadToConquestDocsByKey(_task.refId);
        if(icon != null)
        icon.setTexture(tRoadToCourtRoad.RoadToConquestSpite(0).Value.MainId, tRoadToCourtRoad.RoadToConquestSpite(0).Value.SubId);

        for (int i = 0; i < wndRewardItemList.Count; i++)
        {
          // Slots beyond the reward count are hidden. With 4 slots and 2 rewards, slots 0 and 1
          // show and slots 2 and 3 hide.
          if (i < task.taskRef.RewardItemLength)
          {
            wndRewardItemList[i].SetItemData(new ItemInfo(task.taskRef.RewardItem(i).Value.ItemId, task.taskRef.RewardItem(i).Value.ItemNum), true, true);
            wndRewardItemList[i].showWnd();
          }
          else
          {
            wndRewardItemList[i].hideWnd();
          }
        }

        // UnReach shows Go. Reach shows the claim button and red dot. Recieved shows the received
        // marker and mask. Any other state shows none of them.
        ALUGUICommon.setGameObjEnable(wnd.btnGo, task.state == TaskStatusType.UnReach);
        ALUGUICommon.setGameObjEnable(wnd.btnReach, task.state == TaskStatusType.Reach);
        ALUGUICommon.setGameObjEnable(wnd.btnReceived, task.state == TaskStatusType.Recieved);
        ALUGUICommon.setGameObjEnable(wnd.goMask, task.state == TaskStatusType.Recieved);
        ALUGUICommon.setGameObjEnable(wnd.goRed, task.state == TaskStatusType.Reach);
      }
      public void SetSelected(bool _isSelect)
      {
        ALUGUICommon.setGameObjEnable(wnd.goSelected, _isSelect);
      }

      void OnClitkItem(GUIWndBackpackItem _item)
      {
        Singleton<ItemToolTips>.instance.ShowItemDetail(_item);
      }
    }
}
