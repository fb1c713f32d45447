/*
 * Shows or hides every game object in HideGoList together by setting each one's active state.
 */
using MSGPackLibrary;
using UnityEngine;


public partial class WCGSfxSkillHideMono : MonoBehaviour
{
    public void SetGoShowOrHide(bool _isShow)
    {
        for (int i = 0; i < HideGoList.Count; i++)
        {
            if (HideGoList != null)
            {
                HideGoList[i].SetActive(_isShow);
            }
        }
    }
}
