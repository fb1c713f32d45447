/*
 * A draggable hero entry for the building job window. Dragging lifts it onto that window, it
 * follows the pointer, and on release it assigns the hero to the slot it was dropped on if the
 * castle level check passes. Awake records the rect and original parent that OnEndDrag restores,
 * and InitInfo supplies the hero ID and index that a drop is judged by. Each handler runs its XLua
 * hook instead of the C# body when one is registered.
 */
using Excel4CSharp;
using System;
using UnityEngine;
using UnityEngine.EventSystems;

#pragma warning disable 109
#pragma warning disable 414
#pragma warning disable 1591

namespace SLGGame
{
    public partial class GUIMonoBuildingSetJobSubDragItem : UnityEngine.MonoBehaviour, UnityEngine.EventSystems.IBeginDragHandler, UnityEngine.EventSystems.IEndDragHandler, UnityEngine.EventSystems.IDragHandler, UnityEngine.EventSystems.IEventSystemHandler
    {
        private static XLua.DelegateBridge __Hotfix0_Awake;
        private static XLua.DelegateBridge __Hotfix0_InitInfo;
        private static XLua.DelegateBridge __Hotfix0_OnBeginDrag;
        private static XLua.DelegateBridge __Hotfix0_OnDrag;
        private static XLua.DelegateBridge __Hotfix0_OnEndDrag;
        private void Awake()
        {
            var gen_to_be_invoked = __Hotfix0_Awake;
            if (gen_to_be_invoked != null)
            {
                gen_to_be_invoked.__Gen_Delegate_Imp6(this);
            }
            else
            {
            {
		// These are captured once here because OnBeginDrag reparents the object; OnEndDrag uses
		// oldParent to put it back.
		rect = gameObject.GetComponent<RectTransform>();
		oldParent = transform.parent;
	}
            }
        }
        public void InitInfo(int _heroID, int _index)
        {
            var gen_to_be_invoked = __Hotfix0_InitInfo;
            if (gen_to_be_invoked != null)
            {
                gen_to_be_invoked.__Gen_Delegate_Imp528(this, _heroID, _index);
            }
            else
            {
            {
		// On drop, index is compared with the target slot's setjobIndex, so a drop onto the item's
		// own slot is ignored.
		heroID = _heroID;
		index = _index;
	}
            }
        }
        public void OnBeginDrag(UnityEngine.EventSystems.PointerEventData eventData)
        {
            var gen_to_be_invoked = __Hotfix0_OnBeginDrag;
            if (gen_to_be_invoked != null)
            {
                gen_to_be_invoked.__Gen_Delegate_Imp325(this, eventData);
            }
            else
            {
            {
		draging = true;
		SlgMsgSend.SendMsg(SlgMsgType.UPDATE_SETJOB_SELECT,null);
		_oldPos = transform.localPosition;
		// Reparenting to the job window and moving to the last sibling draws the item above the
		// window's other children while dragged; the local position saved just before lets
		// OnEndDrag return it.
		transform.SetParent(SLGBasicUIWnd<GUIWndBuildingSetJob,GUIMonoBuildingSetJob>.instance.wnd.gameObject.transform);
		transform.SetAsLastSibling();
	}
            }
        }
        public void OnDrag(UnityEngine.EventSystems.PointerEventData eventData)
        {
            var gen_to_be_invoked = __Hotfix0_OnDrag;
            if (gen_to_be_invoked != null)
            {
                gen_to_be_invoked.__Gen_Delegate_Imp325(this, eventData);
            }
            else
            {
            {
		Vector3 tempPos;
		// Converts the pointer's screen position into world space on the item's rect plane; if the
		// conversion fails, the item stays put for that frame.
		if (RectTransformUtility.ScreenPointToWorldPointInRectangle(rect,eventData.position,eventData.pressEventCamera,out tempPos))
		{
		    rect.position = tempPos;
		    // The dragged item's world y goes to the window's RefreshPosition with true; OnEndDrag
		    // later calls it with 0 and false.
		    SLGBasicUIWnd<GUIWndBuildingSetJob, GUIMonoBuildingSetJob>.instance.RefreshPosition(tempPos.y, true);
		}
	}
            }
        }
        public void OnEndDrag(UnityEngine.EventSystems.PointerEventData eventData)
        {
            var gen_to_be_invoked = __Hotfix0_OnEndDrag;
            if (gen_to_be_invoked != null)
            {
                gen_to_be_invoked.__Gen_Delegate_Imp325(this, eventData);
            }
            else
            {
            {
		try
		{

		    draging = false;
		    RaycastResult temp = eventData.pointerCurrentRaycast;
		    GameObject endObj = temp.gameObject;
		    // If the raycast hit a child of a drag item, that drag item becomes the drop target
		    // instead.
		    if (endObj.transform.parent.GetComponent<GUIMonoBuildingSetJobSubDragItem>())
		    {
			endObj = endObj.transform.parent.gameObject;
		    }
		    // A drop counts only when the target's grandparent holds a
		    // GUIMonoBuildingSetJobSubItem for a different slot and the target's parent is that
		    // item's btnSelect.
		    GUIMonoBuildingSetJobSubItem item = endObj.transform.parent.parent.GetComponent<GUIMonoBuildingSetJobSubItem>();
		    if (item != null && item.setjobIndex != index && item.btnSelect == endObj.transform.parent.gameObject)
		    {
			var castleAppointDoc = RefData.CastleAppointDocTable.CastleAppointDocs(item.setjobIndex);
			// The castle level from the slot's CastleAppointDoc entry is checked by CharacterMgr.
			// Only on success is the item hidden, the slot index stored and a message carrying
			// heroID sent.
			if(Singleton<CharacterMgr>.instance.CheckConsumeCastleLevel(castleAppointDoc.CastleLevel,true))
			{
			    gameObject.transform.gameObject.SetActive(false);
			    Singleton<BuildingSetJobMgr>.instance.setJobIndex = item.setjobIndex;
			    SlgMsgSend.SendMsg(SlgMsgType.UPDATE_HERO_SELECTED_ADD,new SlgMsgInt(heroID));
			}

		    }
		}
		catch (Exception e)
		{
		    // An exception in the drop checks is logged with its stack trace, so the restoring
		    // steps below still run.
		    Debug.LogError(e.StackTrace);
		}
		// Whether or not the drop was accepted, the window's position refresh is reset and the
		// item returns to its saved parent and local position.
		SLGBasicUIWnd<GUIWndBuildingSetJob, GUIMonoBuildingSetJob>.instance.RefreshPosition(0, false);
		transform.SetParent(oldParent);
		transform.localPosition = _oldPos;
	}
            }
        }
    }
}
