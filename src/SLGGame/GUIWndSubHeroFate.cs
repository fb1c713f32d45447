/*
 * Renders one fate, a bond between several heroes, in the hero detail screen. It shows the heroes'
 * icons, the fate name tinted by activation, the condition text and the buff, and line images
 * greyed by hero ownership. The constructor fixes the layout type, two, three or four heroes,
 * which decides which line image lists are drawn. SetData stores the fate in fateRef and then runs
 * SetDetail and SetLineSegment, which both read that field. Clicking a hero icon opens that hero's
 * preview.
 */
using GarvaFen;
using static SLGGame.HeroModule;
using SLGGame.RefData;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

namespace SLGGame
{
    /// <summary>
    /// 详情界面_命缘档
    /// </summary>
    public partial class GUIWndSubHeroFate : _ATALBasicUISubWnd<GUIMonoSubHeroFate>
    {
        #region constructor

        public GUIWndSubHeroFate(GUIMonoSubHeroFate _wnd, HeroFateNumType _type) : base(_wnd)
        {
            type = _type;
        }

        #endregion

        #region ui operate

        protected override void _onWndInitDone()
        {
            // One backpack item wrapper per hero slot. Each wrapper's click is routed to
            // OnClickItem, which opens the hero preview.
            wndFateHeroList = new List<GUIWndBackpackItem>();

            if (null != wnd.monoFateHeroList)
            {
                for (int i = 0; i < wnd.monoFateHeroList.Count; i++)
                {
                    GUIWndBackpackItem _backItem = new GUIWndBackpackItem(wnd.monoFateHeroList[i]);
                    _backItem._m_dClickItemDelegate = OnClickItem;
                    wndFateHeroList.Add(_backItem);
                }
            }
        }
        protected override void _onShowWnd() { }
        protected override void _onHideWnd() { }
        protected override void _onReset() { }
        protected override void _onDiscard() { }
        #endregion


        #region method

        public void SetData(FateDoc _fateRef)
        {
            fateRef = _fateRef;
            SetDetail();
            SetLineSegment();
        }

        private void SetDetail()
        {
            if (null != wndFateHeroList)
            {
                for (int i = 0; i < wndFateHeroList.Count; i++)
                {
                    // Slots beyond the fate's hero count are hidden. A two-hero fate on a
                    // four-slot panel shows slots 0 and 1 only.
                    if (i < fateRef.HeroIdLength)
                    {
                        ItemInfo _itemData = new ItemInfo(fateRef.HeroId(i), 0);
                        wndFateHeroList[i].SetResItemData(_itemData);
                        // The hero name is colored by the item record's Quality before it is set
                        // on the icon.
                        wndFateHeroList[i].SetName(TransitionUtil.GetQualityString(_itemData.itemRef.Quality, SLGLanguageSqlite.instance.getLanguage(ActorTable.ActorsByKey(_itemData.itemRef.Id).Name)));
                        wndFateHeroList[i].showWnd();
                    }
                    else
                    {
                        wndFateHeroList[i].hideWnd();
                    }
                }
            }

            ALUGUICommon.setLabelTxt(wnd.txtFateName, SLGLanguageSqlite.instance.GetLanguage(fateRef.FateName));
            // White when every hero of the fate is owned, grey otherwise.
            wnd.txtFateName.color = IsActivationFate(fateRef) ? Color.white : Color.grey;

            // Builds the same "FateOwer" condition text as the detail panel's fate toggle:
            // localized hero names joined by the localized separator.
            string[] _names = new string[fateRef.HeroIdLength];
            for (int i = 0; i < fateRef.HeroIdLength; i++)
            {
                Actor _actorRef = ActorTable.ActorsByKey(fateRef.HeroId(i));
                _names[i] = SLGLanguageSqlite.instance.GetLanguage(_actorRef.Name);
            }
            ALUGUICommon.setLabelTxt(wnd.txtFateCondition, string.Format(SLGLanguageSqlite.instance.GetLanguage("FateOwer"), string.Join(SLGLanguageSqlite.instance.GetLanguage("NameSeparator"), _names)));
            ALUGUICommon.setLabelTxt(wnd.txtFateBuff, TransitionUtil.GetScienceDesc(fateRef.ScienceValue, fateRef.SciencePlusType));
            
        }

        /// <summary>
        /// Each branch reads HeroId at fixed indices, 0 to 1, 0 to 2 or 0 to 3, so the fate needs
        /// at least as many heroes as the layout type. Each hero lights its own line group.
        /// </summary>
        private void SetLineSegment()
        {
            SetCommonLineSegment();

            switch (type)
            {
                case HeroFateNumType.TwoFate:

                    for (int i = 0; i < wnd.imgListLeft.Count; i++)
                    {
                        SetImageActive(wnd.imgListLeft[i],BizHero.IsHaveHero(fateRef.HeroId(0)));
                    }

                    for (int i = 0; i < wnd.imgListRight.Count; i++)
                    {
                        SetImageActive(wnd.imgListRight[i], BizHero.IsHaveHero(fateRef.HeroId(1)));
                    }

                    break;
                case HeroFateNumType.ThreeFate:

                    for (int i = 0; i < wnd.imgListLeft.Count; i++)
                    {
                        SetImageActive(wnd.imgListLeft[i],BizHero.IsHaveHero(fateRef.HeroId(0)));
                    }

                    for (int i = 0; i < wnd.imgListCenter.Count; i++)
                    {
                        SetImageActive(wnd.imgListCenter[i], BizHero.IsHaveHero(fateRef.HeroId(1)));
                    }

                    for (int i = 0; i < wnd.imgListRight.Count; i++)
                    {
                        SetImageActive(wnd.imgListRight[i], BizHero.IsHaveHero(fateRef.HeroId(2)));
                    }

                    break;
                case HeroFateNumType.FourFate:

                    for (int i = 0; i < wnd.imgListLeft.Count; i++)
                    {
                        SetImageActive(wnd.imgListLeft[i], BizHero.IsHaveHero(fateRef.HeroId(0)));
                    }

                    for (int i = 0; i < wnd.imgListCenterLeft.Count; i++)
                    {
                        SetImageActive(wnd.imgListCenterLeft[i], BizHero.IsHaveHero(fateRef.HeroId(1)));
                    }

                    for (int i = 0; i < wnd.imgListCenterRight.Count; i++)
                    {
                        SetImageActive(wnd.imgListCenterRight[i], BizHero.IsHaveHero(fateRef.HeroId(2)));
                    }

                    for (int i = 0; i < wnd.imgListRight.Count; i++)
                    {
                        SetImageActive(wnd.imgListRight[i], BizHero.IsHaveHero(fateRef.HeroId(3)));
                    }

                    // In the four-hero layout, the left joint lights if hero 0 or 1 is owned and
                    // the right joint if hero 2 or 3 is owned.
                    SetImageActive(wnd.imgLeftCommon, BizHero.IsHaveHero(fateRef.HeroId(0)) || BizHero.IsHaveHero(fateRef.HeroId(1)));
                    SetImageActive(wnd.imgRightCommon, BizHero.IsHaveHero(fateRef.HeroId(2)) || BizHero.IsHaveHero(fateRef.HeroId(3)));

                    break;
            }
        }

        /// <summary>
        /// The central line lights as soon as any one hero is owned. For example, owning one of
        /// three heroes is enough. It stays grey when none are owned or the list is empty.
        /// </summary>
        private void SetCommonLineSegment()
        {
            bool _isExist = false;
            for (int i = 0; i < fateRef.HeroIdLength; i++)
            {
                if (BizHero.IsHaveHero(fateRef.HeroId(i)))
                {
                    _isExist = true;
                    break;
                }
            }
            SetImageActive(wnd.imgCommon, _isExist);
        }

        /// <summary>
        /// True removes the grey effect and false applies it.
        /// </summary>
        private void SetImageActive(Image _img,bool _isActive)
        {
            if (_isActive)
            {
                SLGGameCommonInfo.disgrayImage(_img);
            }
            else
            {
                SLGGameCommonInfo.grayImage(_img);
            }
        }

        private void OnClickItem(GUIWndBackpackItem _item)
        {
            GUIWndHeroInfoPreviewNEW.instance.OpenWnd(_item.ItemData.itemRef.Id, null);
        }

        /// <summary>
        /// A fate is active only if every listed hero is owned; the loop stops at the first hero
        /// that is missing. An empty hero list counts as active.
        /// </summary>
        public bool IsActivationFate(FateDoc _fateRef)
        {
            bool _isActivate = true;
            for (int i = 0; i < _fateRef.HeroIdLength; i++)
            {
                if (!BizHero.IsHaveHero(_fateRef.HeroId(i)))
                {
                    _isActivate = false;
                    break;
                }
            }
            return _isActivate;
        }
        #endregion
    }
}
