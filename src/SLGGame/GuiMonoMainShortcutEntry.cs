/*
 * Runs a slide-out shortcut panel: a button toggles it by replaying tween "1" or "2", and while it
 * is shown, a single touch beginning off the panel hides it. Showing the panel hides the main
 * window's queue and clears a red-point marker; hiding it shows the queue again, after 0.1 seconds
 * when hidden by touch. isShow gates Update and DoUpdate.
 */
using GarvaFen;
using UnityEngine;
using UnityEngine.UI;
using DG.Tweening;

namespace SLGGame
{
    public partial class GuiMonoMainShortcutEntry : MonoBehaviour
    {
        void Awake()
        {
            ALUGUICommon.combineBtnClick(ShortcutEntryBtn, OnClickShortcutEntryBtn);
        }
        // Update is called once per frame
        void Update()
        {
            if (isShow == false)
                return;
            // The arrow stays visible until the list is scrolled to within 10% of the bottom,
            // where the normalized position is 0.
            ALUGUICommon.setGameObjEnable(arrowGo, scrollRect.verticalNormalizedPosition >= 0.1f);

            // Any other touch count, including none, clears isRayCasted, so the next single touch
            // is tested again.
            if (Input.touchCount == 1)
            {
                if (isRayCasted == false)
                    {

                    Touch touch = Input.GetTouch(0);
                    if(touch.phase == TouchPhase.Began)
                    {
                        Ray ray = Singleton<WCGGame>.instance.mainCamera.uiCamera.ScreenPointToRay(touch.position);

                        RaycastHit hitInfo;
                        if (Physics.Raycast(ray, out hitInfo, 100))
                        {
                            // Only direct children of this object count as panel hits; a collider
                            // nested deeper hides the panel like any other hit.
                            if(hitInfo.collider.gameObject.transform.parent == transform)
                                {
                                isRayCasted = true;
                                return;
                            }
                        }
                    // Reached both on a miss and on a hit outside the panel.
                    HideShortcuEntry();
                }
                }
            }
            else
            {
                isRayCasted = false;
            }
        }

        void OnClickShortcutEntryBtn(GameObject _go)
        {
            // The direction comes from the panel's x position rather than isShow: above -10 counts
            // as open, so tween "2" closes it.
            if(gameObject.transform.localPosition.x>-10)
            {
                doTweenAnim.DORestartById("2");
                isShow = false;
                GUIWndMain.instance.ShowQueue();
            }
            else
            {
                doTweenAnim.DORestartById("1");
                isShow = true;
                // Must follow setting isShow, because DoUpdate returns early while it is false.
                DoUpdate();
                GUIWndMain.instance.HideQueue();
                    ALUGUICommon.setGameObjEnable(redPointGo, false);
                GUIWndMain.instance.isClickShortcutEntry = true;
            }
        }
        public void DoUpdate()
        {
            if (isShow == false)
                return;
            if (itemList != null)
            {
                for (int i = 0; i < itemList.Length; i++)
                {
                    itemList[i].DoUpdate();
                }
            }
        }
        public void HideShortcuEntry()
        {
            if (isShow)
            {
                doTweenAnim.DORestartById("2");
                isShow = false;
                // Unlike the button path, the queue reappears only after a 0.1-second delay.
                ALMonoTaskMgr.instance.addMonoTask(new ALCommonActionMonoTask(()=> {
                    GUIWndMain.instance.ShowQueue();
                }), 0.1f);
            }
        }
        public bool GetIsShow()
        {
            return isShow;
        }
        static void hor()
        {
            
            GUIWndMain.instance.ShowQueue();
        }
    }
}
