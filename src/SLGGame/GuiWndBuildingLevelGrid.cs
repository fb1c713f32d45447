/*
 * Draws a level badge over one city building. InitWnd binds a view and a model, shows or hides the
 * container, and adds an item showing the model's level. Update is meant to run every frame: it
 * projects the building's level point into UI space and applies the camera-driven bubble scale.
 * The container listens for BUILDING_LEVEL_CHANGE from init until discard and refreshes the badge
 * only for a model with the same BuildingUid. The file also holds the item window and a component
 * that plays a sound by audioId.
 */
using GarvaFen;
using SLGGame.RefData;
using UnityEngine;

namespace SLGGame
{
    public partial class GuiWndBuildingLevelGrid : _ATALUGUISubWndBasicContainer<GuiMonoBuildingLevelItem,GuiMonoBuildingLevelGrid,GuiWndBuildingLevelItem>
    {
        public GuiWndBuildingLevelGrid(GuiMonoBuildingLevelGrid _containerMono) : base(_containerMono)
        {
        }

        protected override GuiWndBuildingLevelItem _createItemWnd(GuiMonoBuildingLevelItem _itemMono)
        {
            return new GuiWndBuildingLevelItem(_itemMono);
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
            SlgMsgSend.UnregisterMsg(SlgMsgType.BUILDING_LEVEL_CHANGE,_onBuildingLevelChange);  
        }

        protected override void _onWndInitDone()
        {
            if (null == wnd)
            {
                return;
            }
            // Subscribed at init rather than on show, so a hidden badge still hears level changes
            // and can show itself again; _onDiscard removes the subscription.
            SlgMsgSend.RegisterMsg(SlgMsgType.BUILDING_LEVEL_CHANGE,_onBuildingLevelChange);  
        }

        public void InitWnd(CityBuildingView view, BaseBuildingModel model, bool isvisible)
        {
            if (view == null)
            {
                return;
            }
            selfView = view;
            selfInfo = model;
            if (isvisible)
            {
                showWnd();
            }
            else
            {
                hideWnd();
            }

            selfItem = addItemWnd();
            selfItem.SetBuildingLevel(model.Level);
        }

        public void Update()
        {
            if (selfView != null)
            {
                // Converts the world point to screen pixels through the control camera, then into
                // UI coordinates via swapUIVector, before positioning.
                var pos = WCGCameraController.instance.controlCamera.WorldToScreenPoint(selfView.GetLevelPoint());
                pos = _AALMonoMain.instance.swapUIVector(pos);
                SetPosition(pos);
               
                ALUGUICommon.setUIObjScale(getGameObj(), Singleton<CityBuildCameraControl>.instance.GetBuildingBubbleScale());
            }
        }
        
        public void SetPosition(Vector3 _pos)
        {
            if (null != wnd)
            {
                ALUGUICommon.setUIPos(getGameObj(),_pos);
            }
        }
        

        private void _onBuildingLevelChange(object objs)
        {
            // A null payload passes the cast and is caught by the null check; the uid match keeps
            // changes to every other building from touching this badge.
            BaseBuildingModel model = (BaseBuildingModel)objs;
            if(model!=null && selfInfo!=null && selfView!=null &&model.BuildingUid==selfInfo.BuildingUid)
            {
                showWnd();
                selfItem.SetBuildingLevel(model.Level);
            }
        }
    }

    public class GuiWndBuildingLevelItem : _ATALBasicUISubWnd<GuiMonoBuildingLevelItem>
    {
        public GuiWndBuildingLevelItem(GuiMonoBuildingLevelItem _wnd) : base(_wnd)
        {
        }

        protected override void _onDiscard()
        {
        }

        protected override void _onHideWnd()
        {
            
        }

        protected override void _onReset()
        {
            
        }

        protected override void _onShowWnd()
        {
            
        }

        protected override void _onWndInitDone()
        {
            if (null == wnd)
            {
                return;
            }
        }

        public void SetBuildingLevel(int level)
        {
            if (null == wnd || null == wnd.levelTxt)
            {
                return;
            }

            // Levels of zero or below show as 1, so a model at level 0 reads "1".
            level = level > 0 ? level : 1;
            ALUGUICommon.setLabelTxt(wnd.levelTxt, level);
        }
    }
    
    public partial class PlayAudioFrameEvent : MonoBehaviour
    {
        public void PlayAudio()
        {
            // Plays audioId once through PlayAudioMgr, passing this object's transform.
            Singleton<PlayAudioMgr>.instance.playOneShotClip(audioId,transform,Vector3.zero);
        }
    }
}
