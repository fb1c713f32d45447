/*
 * Fills one leaderboard row. Ranks 1 to 3 get a medal icon and background from GeneralTable; other
 * ranks get a plain background and a numeric label. SetData keeps the rank so that SetMyRankBg can
 * later swap in the player's own background. The icon and background sprite wrappers are created
 * at init, release their textures on reset, and are discarded on discard.
 */
namespace SLGGame
{
    /// <summary> 活动排行条目 </summary>
    public partial class GUIWndActivityRankingItem : GarvaFen._ATALUGUIBasicGridItemWnd<GUIMonoActivityRankingItem>
    {
        public GUIWndActivityRankingItem(GUIMonoActivityRankingItem _wnd) : base(_wnd)
        {
        }

        /// <summary> ** 一定自己重写 ** </summary>
        protected override void _onWndInitDone()
        {
            // Either wrapper stays null when its image is missing from the prefab, and every later
            // use checks for that.
            if (null != wnd.imgRank)
            {
                _m_wIcon = new WCGGuiWndSprite(wnd.imgRank);
            }

            if (null != wnd.imgRankBg)
            {
                _m_wIconBg = new WCGGuiWndSprite(wnd.imgRankBg);
            }
        }

        protected override void _onShowWnd()
        {
        }

        protected override void _onHideWnd()
        {
        }

        protected override void _onReset()
        {
            // Reset releases the textures but keeps the wrappers, so the row can be filled again.
            if (_m_wIcon != null)
            {
                _m_wIcon.discardTexture();
            }

            if (_m_wIconBg != null)
            {
                _m_wIconBg.discardTexture();
            }
        }

        /// <summary> ** 一定自己重写 ** </summary>
        protected override void _onDiscard()
        {
            if (_m_wIcon != null)
            {
                _m_wIcon.discardTexture();
                _m_wIcon.discard();
            }
            _m_wIcon = null;

            if (_m_wIconBg != null)
            {
                _m_wIconBg.discardTexture();
                _m_wIconBg.discard();
            }
            _m_wIconBg = null;
        }

        public void SetData(LeaderBoardPlayerInfo _pointRank)
        {
            if (_pointRank == null)
            { return; }

            this.rank = _pointRank.rank;
            
            // Ranks 1 to 3 need both wrappers. A rank of 0 or below also enters this branch but
            // matches no case, so no texture is set.
            if (_pointRank.rank <= 3)
            {
                if(_m_wIcon != null && _m_wIconBg != null)
                {
                    _m_wIcon.showWnd();
                    
                    if(_pointRank.rank == 1)
                    {
                        _m_wIcon.setTexture(RefData.GeneralTable.Instance.RankIcon1.Value.MainId,RefData.GeneralTable.Instance.RankIcon1.Value.SubId);
                        _m_wIconBg.setTexture(RefData.GeneralTable.Instance.RankBg1.Value.MainId,RefData.GeneralTable.Instance.RankBg1.Value.SubId);
                    }
                    if(_pointRank.rank == 2)
                    {
                        _m_wIcon.setTexture(RefData.GeneralTable.Instance.RankIcon2.Value.MainId,RefData.GeneralTable.Instance.RankIcon2.Value.SubId);
                        _m_wIconBg.setTexture(RefData.GeneralTable.Instance.RankBg2.Value.MainId,RefData.GeneralTable.Instance.RankBg2.Value.SubId);
                    }
                    if(_pointRank.rank == 3)
                    {
                        _m_wIcon.setTexture(RefData.GeneralTable.Instance.RankIcon3.Value.MainId,RefData.GeneralTable.Instance.RankIcon3.Value.SubId);
                        _m_wIconBg.setTexture(RefData.GeneralTable.Instance.RankBg3.Value.MainId,RefData.GeneralTable.Instance.RankBg3.Value.SubId);
                    }
                }
            }
            else
            {
                // Only the background changes here. The icon keeps its texture but is hidden
                // through goImage below. For example, rank 5 gets the RankBg4 background, a hidden
                // goImage and the label 5.
                if (_m_wIconBg != null)
                {
                    _m_wIconBg.setTexture(RefData.GeneralTable.Instance.RankBg4.Value.MainId,RefData.GeneralTable.Instance.RankBg4.Value.SubId);
                }
            }
            
            // The medal image and the numeric label are mutually exclusive: rank 3 shows the
            // image, and rank 4 shows the text.
            GarvaFen.ALUGUICommon.setGameObjEnable(wnd.goImage,_pointRank.rank <= 3);
            GarvaFen.ALUGUICommon.setGameObjEnable(wnd.txtRank,_pointRank.rank > 3);
            GarvaFen.ALUGUICommon.setLabelTxt(wnd.txtRank, _pointRank.rank);
            GarvaFen.ALUGUICommon.setLabelTxt(wnd.txtName, _pointRank.name);
            GarvaFen.ALUGUICommon.setLabelTxt(wnd.txtGuildName, _pointRank.guildName);
            GarvaFen.ALUGUICommon.setLabelTxt(wnd.txtScore, _pointRank.value);
        }

        public void SetMyRankBg(int _rank)
        {
            // Compares the rank stored by SetData with the player's rank, so this must run after
            // SetData. For myRank 2, the RankBg2 background on the rank-2 row is replaced with
            // RankBg0.
            if (rank == _rank && _m_wIconBg != null)
            {
                _m_wIconBg.setTexture(RefData.GeneralTable.Instance.RankBg0.Value.MainId,RefData.GeneralTable.Instance.RankBg0.Value.SubId);
            }
        }
    }
}
