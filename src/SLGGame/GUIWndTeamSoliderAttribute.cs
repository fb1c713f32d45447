/*
 * Displays one attribute row of a unit: an icon chosen from the general table by attribute kind,
 * and a row of star images that shows a rating in half-star steps. The sprite index is created
 * once in the constructor and rewritten in place by GetIcon. Initialize then passes it to the
 * image wrapper that _onWndInitDone builds, so Initialize needs the window's init to be done
 * first.
 */
using UnityEngine;
using GarvaFen;
using SLGGame;
using SLGGame.RefData;
using Science.MISATRO;
using GC2GS;

namespace SLGGame
{
    public partial class GUIWndTeamSoliderAttribute : _ATALBasicUISubWnd<GUIMonoTeamSoliderAttribute>
    {
        public GUIWndTeamSoliderAttribute(GUIMonoTeamSoliderAttribute _wnd)
            : base(_wnd)
        {
            // One index object is reused for the life of the window; every GetIcon call overwrites
            // its fields instead of making a new one.
            _m_Index = new WCGGSpriteIndex();
        }

        protected override void _onWndInitDone()
        {
            _m_ImgIcon = new WCGGuiWndSprite(wnd.imgIcon);
        }
        protected override void _onShowWnd()
        {
        }
        protected override void _onHideWnd()
        {
        }
        /// <summary>
        /// Discard releases the wrapper and drops the reference, while _onReset below only frees
        /// its texture and keeps the wrapper for reuse.
        /// </summary>
        protected override void _onDiscard()
        {
            if (_m_ImgIcon != null)
                _m_ImgIcon.discard();
            _m_ImgIcon = null;
        }
        protected override void _onReset()
        {
            if (_m_ImgIcon != null)
                _m_ImgIcon.discardTexture();
        }

        public void Initialize(EnumAttribute _attributeType,int _start)
        {
            // GetIcon fills _m_Index as a side effect, so it has to run before setTexture reads
            // it.
            GetIcon(_attributeType);
            _m_ImgIcon.setTexture(_m_Index);

            // _start counts half stars. An odd count is rounded up to whole stars and the last
            // shown star is cut to half. For _start = 5: m = 1, _start becomes 6 and n = 3, so
            // stars 0 and 1 are full and star 2 is half. _start = 4 gives two full stars.
            int m = _start % 2; 
            if (m != 0)
                _start++;
            int n = _start / 2;
            for (int i = 0; i < wnd.startList.Count;i++)
            {
                if (i < n)
                {
                    ALUGUICommon.setGameObjEnable(wnd.startList[i],true);
                    if (m != 0 && n - 1 == i)
                    {
                        wnd.startList[i].fillAmount = 0.5f;
                    }
                    else
                        wnd.startList[i].fillAmount = 1;
                }
                else
                {
                    // Stars past the rating are hidden rather than emptied, so a hidden star keeps
                    // its old fillAmount.
                    ALUGUICommon.setGameObjEnable(wnd.startList[i],false);
                }
            }
        }

        private WCGGSpriteIndex GetIcon(EnumAttribute soliderType)
        {
            // Soldier and hero variants of an attribute share one icon. A kind with no case leaves
            // _m_Index as the previous call left it.
            switch (soliderType)
            {
                case EnumAttribute.soldierHp:
                case EnumAttribute.hp:
                    _m_Index.mainId = GeneralTable.Instance.SoldierHPIcon.Value.MainId;
                    _m_Index.subId = GeneralTable.Instance.SoldierHPIcon.Value.SubId;
                    break;
                case EnumAttribute.soldierPhyAtk:
                case EnumAttribute.heroPhyAtk:
                    _m_Index.mainId = GeneralTable.Instance.SoldierPhyAtkIcon.Value.MainId;
                    _m_Index.subId = GeneralTable.Instance.SoldierPhyAtkIcon.Value.SubId;
                    break;
                case EnumAttribute.soldierMagAtk:
                case EnumAttribute.heroMagAtk:
                    _m_Index.mainId = GeneralTable.Instance.SoldierMagAtkIcon.Value.MainId;
                    _m_Index.subId = GeneralTable.Instance.SoldierMagAtkIcon.Value.SubId;
                    break;
                case EnumAttribute.soldierPhyDef:
                case EnumAttribute.heroPhyDef:
                    _m_Index.mainId = GeneralTable.Instance.SoldierPhyDefIcon.Value.MainId;
                    _m_Index.subId = GeneralTable.Instance.SoldierPhyDefIcon.Value.SubId;
                    break;
                case EnumAttribute.soldierMagDef:
                case EnumAttribute.heroMagDef:
                    _m_Index.mainId = GeneralTable.Instance.SoldierMagDefIcon.Value.MainId;
                    _m_Index.subId = GeneralTable.Instance.SoldierMagDefIcon.Value.SubId;
                    break;
                case EnumAttribute.soldierWeight:
                    _m_Index.mainId = GeneralTable.Instance.SoldierWeightIcon.Value.MainId;
                    _m_Index.subId = GeneralTable.Instance.SoldierWeightIcon.Value.SubId;
                    break;
                default:
                    break;
            }
            return _m_Index;
        }
    }
}
