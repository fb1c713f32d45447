/*
 * Shows one arena opponent row. Awake wraps the head image in a sprite holder and binds the battle
 * and head buttons. SetInfo fills the texts and icon from the opponent record and keeps the
 * record's uid and rank, which the two click handlers use later. OnDestroy releases the sprite
 * holder.
 */
using UnityEngine;
using UnityEngine.UI;
using GarvaFen;

namespace SLGGame
{
	public partial class GUIMonoArenaChoiceOpponentItem : MonoBehaviour
	{
        private void Awake()
        {
            headIcon = new WCGGuiWndSprite(headIconImg);
            ALUGUICommon.combineBtnClick(battleBtn, OnClickBattleBtn);
            ALUGUICommon.combineBtnClick(headIconBtn, OnClickHeadIconBtn);
        }
                
        private void OnDestroy()
        {
            ///清理头像Icon
            if (headIcon != null)
            {
                headIcon.discard();
                headIcon = null;
            }
        }

        public void SetInfo(GC2GS.GC2GS_Arena1OpponestInfo _info)
        {
            // A null record hides the row instead of filling it.
            if (_info == null)
            {
                gameObject.SetActive(false);
                return;
            }
            // The record's icon key selects a table row, and that row's main and sub ids select
            // the head texture.
            RefData.MasterIconDoc doc = RefData.MasterIconDocTable.MasterIconDocsByKey(_info.getIcon());
            headIcon.setTexture(doc.MasterIcon.Value.MainId, doc.MasterIcon.Value.SubId);
            levelTxt.text = _info.getLevel().ToString();
            powerTxt.text = _info.getPower().ToString();
            rankNumTxt.text = _info.getRank().ToString();
            nameTxt.text = TransitionUtil.GetNameWithGuildCode(_info.getGuildCode(), _info.getName());
            uid = _info.getUid();
            rank = _info.getRank();
        }

        /// <summary>
        /// Opens the fight setup with the rank and uid that the last SetInfo call stored.
        /// </summary>
        void OnClickBattleBtn(GameObject _go)
        {
            GUIWndArenaTeamEdit.instance.ShowToFightWnd(rank, uid);
        }

        /// <summary>
        /// Sends a query for the opponent's team, keyed by the stored uid.
        /// </summary>
        void OnClickHeadIconBtn(GameObject _go)
        {
            var msg = Writer_026_Arena.make_002_QueryDefineTeam(uid);
            WCGGSClientListener.instance.sendMesByLog(msg);
        }
    }
}
