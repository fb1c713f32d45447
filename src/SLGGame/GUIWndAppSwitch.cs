/*
 * Shows a popup listing login platforms, with one clickable item per entry of a fixed platform
 * list. Initialisation creates an empty item list and the platform list, and wires the close
 * button. Each show calls RefreshPlatList, which reuses item sub-windows by index, clones the
 * template for any that are missing, and hides items beyond the list. Hide, reset and discard are
 * passed on to every item created so far. Discard drops both lists, and after that RefreshPlatList
 * returns early.
 */
using System;
using System.Collections.Generic;
using GarvaFen;
using UnityEngine;
namespace SLGGame
{
    public partial class GUIWndAppSwitch : SLGBasicUIWnd<GUIWndAppSwitch, GUIMonoAppSwitch>
    {
        public GUIWndAppSwitch() : base(EALUIWndLayer.ADDITION)
        { }
        protected override string _monoAssetPath
        {
            get { return GUIMonoAppSwitch.assetPath; }
        }

        protected override string _monoObjName
        {
            get { return GUIMonoAppSwitch.objName; }
        }

        protected override ALResourceCore _resourceCore
        {
            get { return SLGGameResModule.instance; }
        }

        protected override void _onWndInitDone()
        {
            if (null == this.wnd)
            {
                return;
            }
            // Items are added only inside RefreshPlatList, so the first show clones one item per
            // platform in showAppList.
            this.subAppList = new List<GUIWndSubAppSwitch>();

            // Items are filled by index, so this order is the display order of the items.
            this.showAppList = new List<EWCGAppLoginPlatformType>()
            {
                EWCGAppLoginPlatformType.FACEBOOK,
                EWCGAppLoginPlatformType.VK,
            };

            ALUGUICommon.combineBtnClick(this.wnd.btnClose, this.OnClickClose);
        }

        protected override void _onShowWnd()
        {
            RefreshPlatList();
        }

        protected override void _onHideWnd()
        {
            if (null != this.subAppList)
            {
                for (int i = 0; i < this.subAppList.Count; i++)
                {
                    this.subAppList[i].hideWnd();
                }
            }
        }

        protected override void _onReset()
        {
            if (null != this.subAppList)
            {
                for (int i = 0; i < this.subAppList.Count; i++)
                {
                    this.subAppList[i].resetWnd();
                }
            }
        }

        protected override void _onDiscard()
        {
            if (null != this.subAppList)
            {
                for (int i = 0; i < this.subAppList.Count; i++)
                {
                    this.subAppList[i].discard();
                }
            }
            this.subAppList = null;
            if (null != this.showAppList)
            {
                this.showAppList = null;
            }
        }

        private void OnClickClose(GameObject _go)
        {
            this.hideWnd();
        }

        private GUIWndSubAppSwitch addItemWnd()
        {
            // Clones the template item held by the prefab; RefreshPlatList keeps the template
            // itself disabled, so only clones are visible.
            GUIMonoSubAppSwitch appItemWnd = GameObject.Instantiate(this.wnd.subAppSwitch);
            // The scale is read before reparenting. SetParent keeps world scale by default, which
            // would change the clone's local scale under the new parent, so the saved value is put
            // back below.
            Vector3 itemScale = appItemWnd.transform.localScale;
            GUIWndSubAppSwitch res = new GUIWndSubAppSwitch(appItemWnd);
            res.wnd.transform.SetParent(this.wnd.goParent.transform);
            res.wnd.transform.localPosition = Vector3.zero;
            res.wnd.transform.localScale = itemScale;
            return res;
        }

        private void RefreshPlatList()
        {
            if (null == this.subAppList || null == this.showAppList)
            {
                return;
            }

            // Hides the template so it never shows among the real items.
            ALUGUICommon.setGameObjDisable(this.wnd.subAppSwitch.gameObject);
            GUIWndSubAppSwitch appItem = null;
            for (int i = 0; i < this.showAppList.Count; i++)
            {
                // Example: with two platforms and an empty list, i=0 and i=1 each clone a new
                // item. A later show with the same list reuses both and clones nothing.
                if (this.subAppList.Count <= i)
                {
                    appItem = addItemWnd();
                    if (appItem == null)
                    {
                        continue;
                    }
                    this.subAppList.Add(appItem);
                }
                appItem = this.subAppList[i];
                appItem.OpenWnd(this.showAppList[i]);
            }
            // If the list held more items than there are platforms, the extra ones are hidden, not
            // destroyed, and can be reused later.
            for (int i=this.showAppList.Count;i< this.subAppList.Count;i++)
            {
                this.subAppList[i].hideWnd();
            }
        }
    }
}
