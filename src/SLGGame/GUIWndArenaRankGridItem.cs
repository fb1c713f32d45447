/*
 * One row of the arena ranking grid: it shows an opponent's name with guild code, level, power,
 * head icon and rank, and on a click asks the server for that player's defence team.
 * _onWndInitDone builds the sprite and title-icon wrappers, the title icon only when its mono is
 * present. Show and hide affect only the title icon; reset frees textures but keeps the wrappers
 * for reuse, and discard frees and drops them all. SetInfo stores the player's uid, which the
 * click handler sends later.
 */
using GarvaFen;
using GC2GS;
using UnityEngine;

namespace SLGGame
{
    public partial class GUIWndArenaRankGridItem : _ATALUGUIBasicGridItemWnd<GUIMonoArenaRankGridItem>
    {
        /// <summary>
        /// These wrappers are null until init and after discard, which is why every callback checks
        /// them first.
        /// </summary>
        private WCGGuiWndSprite headIcon;
        private WCGGuiWndSprite rankImg;
        private WCGGuiWndSprite bgImg;
        private GUIWndSubTitleIcon titleIcon;

        public GUIWndArenaRankGridItem(GUIMonoArenaRankGridItem _wnd) : base(_wnd)
        {

        }

        //--------------delegate
        protected override void _onDiscard()
        {
            if (null != headIcon)
            {
                headIcon.discard();
                headIcon = null;
            }
            if (null != rankImg)
            {
                rankImg.discard();
                rankImg = null;
            }
            if (null != bgImg)
            {
                bgImg.discard();
                bgImg = null;
            }
            if (null != titleIcon)
            {
                titleIcon.discard();
                titleIcon = null;
            }
        }

        protected override void _onHideWnd()
        {
            if (null != titleIcon)
            {
                titleIcon.hideWnd();
            }
        }

        /// <summary>
        /// Only textures are released here, so the same wrappers can take new textures when the row
        /// is reused.
        /// </summary>
        protected override void _onReset()
        {
            if (null != headIcon)
            {
                headIcon.discardTexture();
            }
            if (null != rankImg)
            {
                rankImg.discardTexture();
            }
            if (null != bgImg)
            {
                bgImg.discardTexture();
            }
            if (null != titleIcon)
            {
                titleIcon.resetWnd();
            }
        }

        protected override void _onShowWnd()
        {
            if (null != titleIcon)
            {
                titleIcon.showWnd();
            }
        }

        protected override void _onWndInitDone()
        {
            if (null == wnd)
            {
                return;
            }

            if (null != wnd.monoTitleIcon)
            {
                titleIcon = new GUIWndSubTitleIcon(wnd.monoTitleIcon);
            }

            headIcon = new WCGGuiWndSprite(wnd.headIconImg);
            rankImg = new WCGGuiWndSprite(wnd.numImg);
            bgImg = new WCGGuiWndSprite(wnd.bgImg);

            ALUGUICommon.combineBtnClick(wnd.btn, onClickBtn);
        }
        /// <summary>
        /// 设置item信息
        /// </summary>
        /// <param name="_info"></param>
        public void SetInfo(GC2GS_Arena1OpponestInfo _info)
        {
            // A null record leaves the row as it was, including the uid the click handler uses.
            if (_info == null)
            {
                return;
            }

            if (null != titleIcon)
            {
                // titleIcon is checked for null here, since its creation depends on
                // wnd.monoTitleIcon.
                titleIcon.SetPointInfo(_info.getUid(), true);
            }

            ALUGUICommon.setLabelTxt(wnd.nameTxt, TransitionUtil.GetNameWithGuildCode(_info.getGuildCode(), _info.getName()));
            ALUGUICommon.setLabelTxt(wnd.levelTxt, _info.getLevel());
            ALUGUICommon.setLabelTxt(wnd.powerTxt, _info.getPower());

            // The head icon is looked up by the record's icon key and drawn from that entry's
            // MainId and SubId.
            RefData.MasterIconDoc docIcon = RefData.MasterIconDocTable.MasterIconDocsByKey(_info.getIcon());
            headIcon.setTexture(docIcon.MasterIcon.Value.MainId, docIcon.MasterIcon.Value.SubId);

            int rank = _info.getRank();
            uid = _info.getUid();
            // Ranks of 3 or less, including zero or below, use an image number. For example, rank
            // 2 gives sprite 402 and background 422, or 420 for the player's own row. Other ranks
            // show the number as text on background 424, or 420 for the player.
            if (rank <= 3)
            {
                //显示图片 400+
                rankImg.setTexture(40000, 400 + rank);
                if(_info.getUid()==Singleton<CharacterMgr>.instance.PlayerId)
                {
                    bgImg.setTexture(40000, 420);
                }
                else
                {
                    // 玩家自己背景图不一样
                    bgImg.setTexture(40000, 420 + rank);

                }
                // Only one of the number image and the number text is visible at a time.
                ALUGUICommon.setGameObjEnable(wnd.numImg);
                ALUGUICommon.setGameObjDisable(wnd.numTxt);
            }
            else
            {
                if (_info.getUid() == Singleton<CharacterMgr>.instance.PlayerId)
                {
                    bgImg.setTexture(40000, 420);
                }
                else
                {
                    bgImg.setTexture(40000, 424);

                }
                //文字
                ALUGUICommon.setLabelTxt(wnd.numTxt, rank);
                ALUGUICommon.setGameObjEnable(wnd.numTxt);
                ALUGUICommon.setGameObjDisable(wnd.numImg);
                
            }

        }

        /// <summary>
        /// 查看此玩家信息
        /// </summary>
        /// <param name="_go"></param>
        private void onClickBtn(GameObject _go)
        {
            // Sends the query built from the uid stored by the last SetInfo call.
            WCGGSClientListener.instance.sendMesByLog(Writer_026_Arena.make_002_QueryDefineTeam(uid));
        }
    }
}
