/*
 * Builds and fills a grid of unit entries, one for each army ID that the general table lists for a
 * chosen army kind. InitializeList creates the item windows, using the Dwarf list at init time.
 * RefreshList later loads another kind's IDs into those same items by index, without adding or
 * removing any.
 */
using UnityEngine;
using System.Collections.Generic;
using GarvaFen;
using Science.MISATRO;
using SLGGame;
using SLGGame.RefData;

namespace SLGGame
{
    public partial class GUIWndTeamSoliderGrid : _ATALUGUISubWndBasicContainer<GUIMonoSoliderQueryItem,GUIMonoTeamSoliderGrid,GUIWndSoliderQueryItem>
    {
        public GUIWndTeamSoliderGrid(GUIMonoTeamSoliderGrid _containerMono)
            :base(_containerMono)
        {
            // Working list of army IDs, refilled by GetBastArmyList on every load.
            _m_ArmyIDList = new List<int>();
        }
        protected override GUIWndSoliderQueryItem _createItemWnd(GUIMonoSoliderQueryItem _itemMono)
        {
            return new GUIWndSoliderQueryItem(_itemMono);
        }
        protected override void _onWndInitDone()
        {
            _m_ItemList = new List<GUIWndSoliderQueryItem>();
            InitializeList(EnumArmyKindType.Dwarf);
        }

        protected override void _onDiscard()
        {
            _m_ItemList = null;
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

        private void GetBastArmyList(EnumArmyKindType _type)
        {
            // Cleared first so IDs from a previous kind never mix in; a kind with no case leaves
            // the list empty.
            _m_ArmyIDList.Clear();
            switch (_type)
            {
                case EnumArmyKindType.Archer:
                    for (int i = 0; i < GeneralTable.Instance.ArcherRankLength; i++)
                        _m_ArmyIDList.Add(GeneralTable.Instance.ArcherRank(i));
                    break;
                case EnumArmyKindType.Dwarf:
                    for (int i = 0; i < GeneralTable.Instance.DwarfRankLength; i++)
                        _m_ArmyIDList.Add(GeneralTable.Instance.DwarfRank(i));
                    break;
                case EnumArmyKindType.Raider:
                    for (int i = 0; i < GeneralTable.Instance.RaiderRankLength; i++)
                        _m_ArmyIDList.Add(GeneralTable.Instance.RaiderRank(i));
                    break;
                case EnumArmyKindType.Wing:
                    for (int i = 0; i < GeneralTable.Instance.WingRankLength; i++)
                        _m_ArmyIDList.Add(GeneralTable.Instance.WingRank(i));
                    break;
                case EnumArmyKindType.Witch:
                    for (int i = 0; i < GeneralTable.Instance.WitchRankLength; i++)
                        _m_ArmyIDList.Add(GeneralTable.Instance.WitchRank(i));
                    break;
                default:
                    break;
            }
        }

        public void RefreshList(EnumArmyKindType _type)
        {
            GetBastArmyList(_type);
            for (int i = 0; i < _m_ItemList.Count;i++ )
            {
                // Each existing item gets the ID at its own position; items are created only in
                // InitializeList, and this method just rebinds them.
                _m_ItemList[i].Initialize(_m_ArmyIDList[i]);
            }
        }
        public void InitializeList(EnumArmyKindType _type)
        {
            // Both the tracked list and the container are emptied so that no entries from an
            // earlier build remain.
            _m_ItemList.Clear();
            clearAll();
            GetBastArmyList(_type);
            for (int i = 0; i < _m_ArmyIDList.Count; i++)
            {
                var ret = addItemWnd();
                // A null result from addItemWnd is skipped, so _m_ItemList can end up shorter than
                // the ID list.
                if (ret == null)
                    continue;
                _m_ItemList.Add(ret);
            }
        }
    }
}
