/*
 * Fills and drives the arena battle result popup. Data comes from the ArenaMgr and CharacterMgr
 * singletons, and button handlers route to other windows or stages. _onWndInitDone binds the
 * buttons and creates the three sprite wrappers that RefreshUi, _onReset and _onDiscard work on,
 * so it must run before any of them. _onShowWnd plays the win or loss sound, remembers the current
 * stage type and then calls RefreshUi. The close and replay buttons branch on that remembered
 * stage type.
 */
using UnityEngine;
using SLGGame.RefData;
using AL.EntitasAL.MixEntitas;

namespace SLGGame
{
    public partial class GUIWndArenaSettlement : SLGBasicUIWnd<GUIWndArenaSettlement, GUIMonoArenaSettlement>
    {
        /// <summary>
        /// The window is placed on the ADDITION UI layer, so it is shown above the current scene.
        /// </summary>
        public GUIWndArenaSettlement() : base(GarvaFen.EALUIWndLayer.ADDITION) { }


        protected override string _monoAssetPath {get { return GUIMonoArenaSettlement.assetPath; }}
        protected override string _monoObjName { get { return GUIMonoArenaSettlement.objName; } }

        protected override GarvaFen.ALResourceCore _resourceCore{ get { return SLGGameResModule.instance; } }



        /// <summary>
        /// Releases the sprite wrappers built in _onWndInitDone and nulls them, so a later discard
        /// or reset skips them.
        /// </summary>
        protected override void _onDiscard()
        {
            if(itemAwardIcon != null)
            {
                itemAwardIcon.discard();
                itemAwardIcon = null;
            }
            if(myHeadIcon != null)
            {
                myHeadIcon.discard();
                myHeadIcon = null;
            }
            if(eHeadIcon != null)
            {
                eHeadIcon.discard();
                eHeadIcon = null;
            }
        }

		/// <summary>
		/// Stops the clip whose handle _onShowWnd stored; the false argument is passed straight
		/// through to stopClip.
		/// </summary>
		protected override void _onHideWnd()
		{ 
			Singleton<PlayAudioMgr>.instance.stopClip(_m_SoundUniqueID, false);
		}

        /// <summary>
        /// Frees only the loaded textures and keeps the wrappers, so the next RefreshUi can load
        /// new textures into the same wrappers.
        /// </summary>
        protected override void _onReset()
        {
            if (myHeadIcon != null)
            {
                myHeadIcon.discardTexture();
            }

            if (eHeadIcon != null)
            {
                eHeadIcon.discardTexture();
            }

            if (itemAwardIcon != null)
            {
                itemAwardIcon.discardTexture();
            }
        }
        protected override void _onShowWnd()
        {
			// The sound id depends on the win flag. It is played only when the audio table has
			// that id; otherwise _m_SoundUniqueID keeps its earlier value.
			_m_SoundID = TransitionUtil.GetBattleResultSound(Singleton<ArenaMgr>.instance.IsWin);
			if(RefData.AudioTable.ContainsKey(_m_SoundID))
			{
				_m_SoundUniqueID = Singleton<PlayAudioMgr>.instance.playOneShotClip(_m_SoundID,null,UnityEngine.Vector3.zero);
			}

            // The stage type is captured on show, and the close and replay handlers read this
            // stored value rather than the current stage.
            _m_OldStageType = _ATWCGBasicGameStage.curWCGGameStageType;
            RefreshUi();
        }

        protected override void _onWndInitDone()
        {
            // With no view object, no buttons are bound and the wrappers stay null.
            if (null == wnd)
            {
                return;
            }
            GarvaFen.ALUGUICommon.combineBtnClick(wnd.closeBtn, OnClickCloseBtn);
            GarvaFen.ALUGUICommon.combineBtnClick(wnd.detailsBtn, OnClickDetailsBtn);
            GarvaFen.ALUGUICommon.combineBtnClick(wnd.playBackBtn, OnClickPlayBackBtn);

            myHeadIcon = new WCGGuiWndSprite(wnd.myHeadIcon);
            eHeadIcon = new WCGGuiWndSprite(wnd.eHeadIcon);
            itemAwardIcon = new WCGGuiWndSprite(wnd.imgAward);
        }


        private void OnClickCloseBtn(GameObject _go)
        {
            // Blocks raycasts on the button for half a second to stop repeated clicks.
            UGUITool.IgnoreRaycast(wnd.closeBtn, 0.5f);
            hideWnd();

            // From the arena stage, a loading screen is shown and the main stage is entered. Once
            // entering ends, the rank list is requested, and its callback closes the loading
            // screen and opens the bronze arena window. From the main stage, hiding is all that
            // happens.
            switch (_m_OldStageType)
            {
                case SLGStageType.ARENA:
                    _ATWCGBasicAdditionUIScene<WCGGUISceneLoading>.instance.enterScene();
                    WCGGStageMain.instance.enterOverDelegate +=() =>
                        {
                            Singleton<ArenaMgr>.instance.GetRankListInfo(GetRankListInfoCallBack);
                        };

                    WCGGStageMain.instance.enterStage();

                    break;
                case SLGStageType.MAIN:
                    break;
                default:
                    break;
            }
        }

        private void GetRankListInfoCallBack()
        {
            _ATWCGBasicAdditionUIScene<WCGGUISceneLoading>.instance.quitScene();
            SLGBasicUIWnd<GUIWndArenaBronze, GUIMonoArenaBronze>.instance.showWnd();
        }

        private void OnClickDetailsBtn(GameObject _go)
        {
            // Requests the battle outline for the current record id and opens the details window
            // only after it arrives.
            Singleton<ArenaMgr>.instance.GetBattleOutline(Singleton<ArenaMgr>.instance.ArenaRecordId, GetBattleOutlineCallBack);
        }

        private void GetBattleOutlineCallBack()
        {
            // The enemy hero list is passed before the player's own list.
            SLGBasicUIWnd<GUIWndArenaDetails, GUIMonoArenaDetails>.instance.ShowWin(Singleton<ArenaMgr>.instance.IsWin, Singleton<ArenaMgr>.instance.EnemyName, Singleton<ArenaMgr>.instance.MailDataRecordInfo.EnemyTeamData.HeroList, Singleton<ArenaMgr>.instance.MailDataRecordInfo.MyTeamData.HeroList, true, null);
        }

        private void OnClickPlayBackBtn(GameObject _go)
        {
            UGUITool.IgnoreRaycast(wnd.playBackBtn, 0.5f);

            // In the arena stage the stored battle record is fast-loaded; in the main stage the
            // replay is requested by fight detail id.
            switch (_m_OldStageType)
            {
                case SLGStageType.ARENA:
                    SingletonMonoBehaviour<BattleControllerMono>.Instance.CreateFastLoadBattleRecord(Singleton<ArenaMgr>.instance.BattleRecordInfo);
                    break;
                case SLGStageType.MAIN:
                    Singleton<ArenaMgr>.instance.ShowRePlay(Singleton<ArenaMgr>.instance.FightDetailId);
                    break;
                default:
                    break;

            }
        }


        public void RefreshUi()
        {
            GarvaFen.ALUGUICommon.setLabelTxt(wnd.myRankChangeNumTxt, Singleton<ArenaMgr>.instance.Rank);

            GarvaFen.ALUGUICommon.setLabelTxt(wnd.myLevelTxt, Singleton<CharacterMgr>.instance.PlayerLevel);
            GarvaFen.ALUGUICommon.setLabelTxt(wnd.myNameTxt, Singleton<CharacterMgr>.instance.PlayerName);
            // Head icons are looked up by id in the master icon table, and the main and sub ids of
            // the icon entry select the texture.
            RefData.MasterIconDoc myHeadIconDoc = RefData.MasterIconDocTable.MasterIconDocsByKey(Singleton<CharacterMgr>.instance.HeadId);
            myHeadIcon.setTexture(myHeadIconDoc.MasterIcon.Value.MainId, myHeadIconDoc.MasterIcon.Value.SubId);
            // The first-win text and badge appear only when the fight was both the first one and a
            // win.
            if (Singleton<ArenaMgr>.instance.IsFirst && Singleton<ArenaMgr>.instance.IsWin)
            {
                GarvaFen.ALUGUICommon.setLabelTxt(wnd.countTxt, SLGLanguageSqlite.instance.getLanguage("Arena1VictoryFirst",Singleton<ArenaMgr>.instance.Rank));
                GarvaFen.ALUGUICommon.setGameObjEnable(wnd.firstWinGo, true);
            }
            else
            {
                GarvaFen.ALUGUICommon.setGameObjEnable(wnd.firstWinGo, false);
            }

            GarvaFen.ALUGUICommon.setLabelTxt(wnd.eNameTxt, Singleton<ArenaMgr>.instance.EnemyName);
            GarvaFen.ALUGUICommon.setLabelTxt(wnd.eRankChangeNumTxt, Singleton<ArenaMgr>.instance.EnemyRank);
            RefData.MasterIconDoc eHeadIconDoc = RefData.MasterIconDocTable.MasterIconDocsByKey(Singleton<ArenaMgr>.instance.EnemyHeadIconId);
            eHeadIcon.setTexture(eHeadIconDoc.MasterIcon.Value.MainId, eHeadIconDoc.MasterIcon.Value.SubId);

            // These two objects are set again below from the reward flag, and that later call
            // decides their final visibility.
            GarvaFen.ALUGUICommon.setGameObjEnable(wnd.myChangeGo, !Singleton<ArenaMgr>.instance.IsFirst);

            GarvaFen.ALUGUICommon.setGameObjEnable(wnd.eChangeGo, !Singleton<ArenaMgr>.instance.IsFirst);

            // One RankChange value drives both sides in opposite directions. For example,
            // RankChange 3 shows the player's up arrow and the enemy's down arrow, -2 shows the
            // reverse, and 0 hides all four.
            GarvaFen.ALUGUICommon.setGameObjEnable(wnd.myRankChangeUpGo, Singleton<ArenaMgr>.instance.RankChange > 0);

            GarvaFen.ALUGUICommon.setGameObjEnable(wnd.myRankChangeDownGo, Singleton<ArenaMgr>.instance.RankChange < 0);

            GarvaFen.ALUGUICommon.setGameObjEnable(wnd.eRankChangeUpGo, Singleton<ArenaMgr>.instance.RankChange < 0);

            GarvaFen.ALUGUICommon.setGameObjEnable(wnd.eRankChangeDownGo, Singleton<ArenaMgr>.instance.RankChange > 0);

            GarvaFen.ALUGUICommon.setGameObjEnable(wnd.winGo, Singleton<ArenaMgr>.instance.IsWin);

            GarvaFen.ALUGUICommon.setGameObjEnable(wnd.loseGo, !Singleton<ArenaMgr>.instance.IsWin);


            // The reward part is shown only for a non-null, non-empty reward list.
            bool visable = Singleton<ArenaMgr>.instance.ItemReward != null && Singleton<ArenaMgr>.instance.ItemReward.Count > 0;
            GarvaFen.ALUGUICommon.setGameObjEnable(wnd.goAward, visable);

            GarvaFen.ALUGUICommon.setGameObjEnable(wnd.eChangeGo, visable);

            GarvaFen.ALUGUICommon.setGameObjEnable(wnd.myChangeGo, visable);

            if (visable)
            {
                //道具数量
                GarvaFen.ALUGUICommon.setLabelTxt(wnd.txtAwardNum, Singleton<ArenaMgr>.instance.ItemReward[0].getQuanity());
                // Only the first reward entry is shown: its quantity, and its icon taken from the
                // item table's first icon slot.
                int itemId = Singleton<ArenaMgr>.instance.ItemReward[0].getItemId();
                RefData.Item item = RefData.ItemTable.ItemsByKey(itemId);
                itemAwardIcon.setTexture(item.Icon(0).Value.MainId, item.Icon(0).Value.SubId);
            }
        }
    }
}
