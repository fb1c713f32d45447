/*
 * Handles a hero dropped on a team slot. It reads the dragged hero ID that GUITeamDetailMoveMono
 * placed on the GUIWndTeamEdit instance. Heroes whose attack type differs from the slot's are
 * rejected with a tip. Otherwise it asks BattleTeamMgr to swap the hero into this slot. InitInfo
 * must set the slot index and team first.
 */
using DG.Tweening;
using UnityEngine;
using UnityEngine.EventSystems;
using SLGGame;

namespace SLGGame
{
    public partial class GUITeamDropMeMono : MonoBehaviour, IDropHandler
    {
        private int index;
        private int team;
        private GUITeamDetailMoveMono gUITeamDetailMoveMono;
        public void InitInfo(int _index, int _team, GUITeamDetailMoveMono _mono)
        {
            index = _index;
            team = _team;
            gUITeamDetailMoveMono = _mono;
        }

        public void OnDrop(PointerEventData eventData)
        {
            GUIWndTeamEdit editor = SLGBasicUIWnd<GUIWndTeamEdit, GUIMonoTeamEdit>.instance;
            var heroID = editor.DragHeroID;

            //没有拖拽英雄就退出
            if (heroID == 0)
            {
                // Zero means no drag is in progress, including a drag refused because the team was
                // marching.
                return;
            }

            //百分百不为0 
            var general = RefData.GeneralTable.Instance;
            var attackType = general.HeroAttackType(index);
            var actors = RefData.ActorTable.ActorsByKey(heroID);
            if ((sbyte)actors.HeroAttackType != (sbyte)attackType)
            {
                // Which tip is shown depends only on whether the slot's attack type is 1.
                var langeuge = (sbyte)attackType == 1 ? "ExchangeTips2" : "ExchangeTips1";
                var tip = SLGBasicUIWnd<GUIWndTipMessage, GUIMonoTipMessage>.instance;
                tip.showTextInfo(SLGLanguageSqlite.instance.GetLanguage(langeuge));
                return;
            }

            var battle = Singleton<BattleTeamMgr>.instance.GetBattleTeamInfo(team);
            var curTroop = battle.GetHeroIDIndex(heroID);
            //交换位置
            if (curTroop != -1 && curTroop != index)
            {
                // Requested only when the hero is already in this team at another slot; -1 or the
                // same slot requests nothing.
                Singleton<BattleTeamMgr>.instance.RequestTeamExchange(curTroop, index, team);

                // Tells OnEndDrag to hide the dragged item instead of showing it again.
                editor.DragRefresh = true;
            }

            // Cleared whether or not an exchange was requested, so a later drop without a new drag
            // does nothing.
            editor.DragHeroID = 0;
        }
    }
}
