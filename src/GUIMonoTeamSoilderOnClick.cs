/*
 * Shows the localized "CantAllocateByAuto" tip message whenever the pointer is released over this
 * object, and does nothing else.
 */
using GarvaFen;
using DG.Tweening;
using SLGGame;
using UnityEngine;
using UnityEngine.UI;
using SLGGame.RefData;
using UnityEngine.EventSystems;

public class GUIMonoTeamSoilderOnClick : MonoBehaviour, IPointerUpHandler
{

    public void OnPointerUp(PointerEventData eventData)
    {
        SLGBasicUIWnd<GUIWndTipMessage, GUIMonoTipMessage>.instance.showTextInfo(SLGLanguageSqlite.instance.GetLanguage("CantAllocateByAuto"));
    }
}
