/*
 * Runs the tutorial dialogue popup. OpenWnd loads a dialogue document's rows into a queue of Talk
 * entries and shows the window. Each Continue click either finishes the current typewriter text or
 * pops the next talk into the left or right panel, with speaker name, portrait and voice. An empty
 * queue hides the window, which stops the audio, clears loaded actors and runs the caller's
 * callback. SetOption shows two choice buttons; while they are up Continue is ignored, and a
 * choice runs its own action once, drops the other and advances.
 */
namespace SLGGame {
    using System;
    using System.Collections.Generic;

    public partial class GUIWndNoviceGuideDialogue : SLGBasicUIWnd<GUIWndNoviceGuideDialogue, GUIMonoNoviceGuideDialogue> {
        /// <summary>
        /// Registers on the NOTICE layer; the talk queue is created here so DilogueData and
        /// PullTalk never meet a null list.
        /// </summary>
        public GUIWndNoviceGuideDialogue() : base(GarvaFen.EALUIWndLayer.NOTICE) {
            talkList = new global::System.Collections.Generic.List<GUIWndNoviceGuideDialogue.Talk>();
        }

        protected override string _monoAssetPath {
            get {
                return global::SLGGame.GUIMonoNoviceGuideDialogue.assetPath;
            }
        }
        protected override string _monoObjName {
            get {
                return global::SLGGame.GUIMonoNoviceGuideDialogue.objName;
            }
        }
        protected override global::GarvaFen.ALResourceCore _resourceCore {
            get {
                return global::SLGGame.SLGGameResModule.instance;
            }
        }
        /// <summary>
        /// Wires the four buttons and caches the TextAmend typewriter of each dialogue label; a
        /// cache stays null if its label is missing, which IsTypeWriting, EndTypeWrite and PullTalk
        /// all check for.
        /// </summary>
        protected override void _onWndInitDone() {
            GarvaFen.ALUGUICommon.combineBtnClick(wnd.btnContinue, new Action<UnityEngine.GameObject>(OnClickContinue));
            GarvaFen.ALUGUICommon.combineBtnClick(wnd.btnSkip, new Action<UnityEngine.GameObject>(OnClickSkip));
            GarvaFen.ALUGUICommon.combineBtnClick(wnd.btnLeft, new Action<UnityEngine.GameObject>(OnClickLeft));
            GarvaFen.ALUGUICommon.combineBtnClick(wnd.btnRight, new Action<UnityEngine.GameObject>(OnClickRight));
            if (wnd.txtMySelfDialogue != null) {
                textAmendLeft = wnd.txtMySelfDialogue.GetComponent<TextAmend>();
            }
            if (wnd.txtOtherDialogue != null) {
                textAmendRight = wnd.txtOtherDialogue.GetComponent<TextAmend>();
            }
        }

        /// <summary>
        /// Options are hidden first so a stale choice cannot block Continue, then the blank mask
        /// opened by OpenWnd is closed and the first talk is shown; with an empty queue PullTalk
        /// hides the window at once. When the tutorial's hideDialog flag is set, the window object
        /// is disabled after it has been filled.
        /// </summary>
        protected override void _onShowWnd() {
            RefreshOption(false);
            SLGBasicUIWnd<GUIWndBlankMask, GUIMonoBlankMask>.instance.CloseWindow(false);
            PullTalk();
            if (Singleton<TutorialMgr>.instance.hideDialog) {
                GarvaFen.ALUGUICommon.setGameObjDisable(SLGBasicUIWnd<GUIWndNoviceGuideDialogue, GUIMonoNoviceGuideDialogue>.instance.wnd.gameObject);
            }
        }

        /// <summary>
        /// Audio from PullTalk and loaded portraits are cleaned up before the OpenWnd callback
        /// runs.
        /// </summary>
        protected override void _onHideWnd() {
            TransitionUtil.PlayLabelAudio(0, false, true);
            Singleton<ActorExhibitionMgr>.instance.CleanTutorialActorExhibition();
            if (callback != null) {
                callback();
            }
        }

        protected override void _onReset() {
        }

        protected override void _onDiscard() {
        }

        /// <summary>
        /// The first click while text is still typing completes it, and the next click moves on to
        /// the following talk.
        /// </summary>
        private void OnClickContinue(UnityEngine.GameObject _go) {
            if (showOption) {
                return;
            }
            if (IsTypeWriting()) {
                EndTypeWrite();
            } else {
                PullTalk();
            }
        }

        /// <summary>
        /// Typing is ended before hiding, and the remaining talks are not shown.
        /// </summary>
        private void OnClickSkip(UnityEngine.GameObject _go) {
            EndTypeWrite();
            hideWnd();
        }

        /// <summary>
        /// The chosen action runs at most once because it is nulled after the call; the other
        /// side's action is dropped, the buttons are hidden and the dialogue continues.
        /// </summary>
        private void OnClickLeft(UnityEngine.GameObject _go) {
            if (leftAction != null) {
                leftAction();
                leftAction = null;
            }
            rightAction = null;
            RefreshOption(false);
            PullTalk();
        }

        private void OnClickRight(UnityEngine.GameObject _go) {
            if (rightAction != null) {
                rightAction();
                rightAction = null;
            }
            leftAction = null;
            RefreshOption(false);
            PullTalk();
        }

        /// <summary>
        /// Only the typewriter of the panel used by the current talk is asked; returns false before
        /// any talk is shown or when that panel has no TextAmend.
        /// </summary>
        private bool IsTypeWriting() {
            if (currentTalk != null) {
                if (currentTalk.showPosType == DialogueShowPosType.Left) {
                    if (null != textAmendLeft) {
                        return textAmendLeft.IsTypeWriting();
                    }
                } else if (null != textAmendRight) {
                    return textAmendRight.IsTypeWriting();
                }
            }
            return false;
        }

        private void EndTypeWrite() {
            if (currentTalk != null) {
                if (currentTalk.showPosType == DialogueShowPosType.Left) {
                    if (null != textAmendLeft) {
                        textAmendLeft.EndTypeWrite();
                    }
                } else if (null != textAmendRight) {
                    textAmendRight.EndTypeWrite();
                }
            }
        }

        /// <summary>
        /// Sets the flag OnClickContinue checks; the labels are written only when showing, from the
        /// texts stored by SetOption.
        /// </summary>
        private void RefreshOption(bool _show) {
            showOption = _show;
            GarvaFen.ALUGUICommon.setGameObjEnable(wnd.btnLeft, _show);
            GarvaFen.ALUGUICommon.setGameObjEnable(wnd.btnRight, _show);
            if (_show) {
                GarvaFen.ALUGUICommon.setLabelTxt(wnd.txtLeft, textLeft);
                GarvaFen.ALUGUICommon.setLabelTxt(wnd.txtRight, textRight);
            }
        }

        /// <summary>
        /// Dequeues the front talk; an empty queue hides the window, which is how a dialogue ends.
        /// </summary>
        private void PullTalk() {
            if (talkList.Count == 0) {
                hideWnd();
                return;
            }
            currentTalk = talkList[0];
            talkList.RemoveAt(0);

            // Spaces in the player name become ideographic (full-width) spaces before the name is
            // inserted into the text.
            string playerName = !string.IsNullOrEmpty(Singleton<CharacterMgr>.instance.PlayerName)
                ? Singleton<CharacterMgr>.instance.PlayerName.Replace(" ", "\u3000")
                : string.Empty;

            string speakerName;
            // A cardId of 0 means the player speaks; any other id is looked up in the actor table
            // and its name localized.
            if (currentTalk.cardId == 0) {
                speakerName = Singleton<CharacterMgr>.instance.PlayerName;
            } else {
                RefData.Actor actor = RefData.ActorTable.ActorsByKey(currentTalk.cardId);
                speakerName = SLGLanguageSqlite.instance.GetLanguage(actor.Name);
            }

            // A player who has never renamed (ReNameTimes 0) is shown by a default name: "???" in
            // the MAIN stage, the localized "TheLords" text elsewhere. Example: cardId 0,
            // ReNameTimes 0, MAIN stage gives the name "???".
            string defaultName = _ATWCGBasicGameStage.curWCGGameStageType != SLGStageType.MAIN
                ? SLGLanguageSqlite.instance.GetLanguage("TheLords")
                : "???";
            if (currentTalk.cardId == 0 && Singleton<CharacterMgr>.instance.ReNameTimes == 0) {
                speakerName = defaultName;
            }
            // A {0} placeholder gets the player name, or the default name if that is empty, and
            // the result overwrites the Talk's content.
            if (currentTalk.content.Contains("{0}")) {
                currentTalk.content = string.Format(currentTalk.content, !string.IsNullOrEmpty(playerName) ? playerName : defaultName);
            }

            switch (currentTalk.showPosType) {
            case DialogueShowPosType.Left:
                GarvaFen.ALUGUICommon.setLabelTxt(wnd.txtMySelfName, speakerName);
                GarvaFen.ALUGUICommon.setLabelTxt(wnd.txtMySelfDialogue, currentTalk.content);
                if (null != textAmendLeft) {
                    textAmendLeft.ResetTypeWriter(currentTalk.content);
                }
                // The portrait is shown, and an actor loaded into it, only for speakers other than
                // the player.
                GarvaFen.ALUGUICommon.setGameObjEnable(wnd.rawImgMySelfHero, currentTalk.cardId != 0);
                if (currentTalk.cardId != 0) {
                    Singleton<ActorExhibitionMgr>.instance.LoadActor(currentTalk.cardId, wnd.rawImgMySelfHero.gameObject, true, true, null);
                }
                break;
            case DialogueShowPosType.Right:
                GarvaFen.ALUGUICommon.setLabelTxt(wnd.txtOtherName, speakerName);
                GarvaFen.ALUGUICommon.setLabelTxt(wnd.txtOtherDialogue, currentTalk.content);
                if (null != textAmendRight) {
                    textAmendRight.ResetTypeWriter(currentTalk.content);
                }
                GarvaFen.ALUGUICommon.setGameObjEnable(wnd.rawImgOtherHero, currentTalk.cardId != 0);
                if (currentTalk.cardId != 0) {
                    Singleton<ActorExhibitionMgr>.instance.LoadActor(currentTalk.cardId, wnd.rawImgOtherHero.gameObject, true, true, null);
                }
                break;
            }
            // Only the panel for the talk's side is enabled, so text left on the other side is
            // hidden.
            GarvaFen.ALUGUICommon.setGameObjEnable(wnd.goMySelf, currentTalk.showPosType == DialogueShowPosType.Left);
            GarvaFen.ALUGUICommon.setGameObjEnable(wnd.goOther, currentTalk.showPosType == DialogueShowPosType.Right);
            TransitionUtil.PlayLabelAudio(currentTalk.audioID, true, true);
        }

        /// <summary>
        /// The blank mask is opened before the talks are loaded and shown, and _onShowWnd closes it
        /// again; the callback is kept until the window hides.
        /// </summary>
        public void OpenWnd(int _guideDialogueId, System.Action _callback = null) {
            SLGBasicUIWnd<GUIWndBlankMask, GUIMonoBlankMask>.instance.OpenWindow(false);
            guideDialogueId = _guideDialogueId;
            callback = _callback;
            DilogueData(guideDialogueId);
            showWnd();
        }

        /// <summary>
        /// Builds the queue from parallel per-row lists: card id, type (0 Left, else Right),
        /// language key, and an audio id that is 0 when the audio list is shorter. Example: 3 rows
        /// with an audio list of length 1 give rows 1 and 2 audio 0. A row that throws is logged
        /// and skipped while the others are still added. A document with no rows returns at once
        /// and leaves the queue untouched.
        /// </summary>
        private void DilogueData(int _dialogueID) {
            RefData.DialogueDoc dialogueDoc = RefData.DialogueDocTable.DialogueDocsByKey(_dialogueID);
            if (dialogueDoc.DialogueListLength == 0) {
                return;
            }
            talkList.Clear();
            for (int i = 0, count = dialogueDoc.DialogueListLength; i < count; i++) {
                try {
                    int cardId = dialogueDoc.DialogueCard(i);
                    DialogueShowPosType showPosType = dialogueDoc.DialogueType(i) == 0 ? DialogueShowPosType.Left : DialogueShowPosType.Right;
                    string content = SLGLanguageSqlite.instance.GetLanguage(dialogueDoc.DialogueList(i));
                    int audioId = 0;
                    if (dialogueDoc.DialogueAudioListLength > i) {
                        audioId = dialogueDoc.DialogueAudioList(i);
                    }
                    talkList.Add(new Talk(showPosType, cardId, content, audioId));
                } catch {
                    UnityEngine.Debug.LogError("对话ID:" + _dialogueID + "内容填写不完整");
                }
            }
        }

        /// <summary>
        /// Call it after the window is shown, since _onShowWnd hides the options again.
        /// </summary>
        public void SetOption(string _leftText, string _rightText, System.Action _leftAction, System.Action _rightAction) {
            textLeft = _leftText;
            textRight = _rightText;
            leftAction = _leftAction;
            rightAction = _rightAction;
            RefreshOption(true);
        }

        /// <summary>
        /// Side of the screen a talk line shows on; a dialogue row of type 0 is Left, any other Right.
        /// </summary>
        public enum DialogueShowPosType {
            Left,
            Right,
        }

        public partial class Talk {
            /// <summary>
            /// One line of dialogue: its side, speaker card id (0 for the player), localized text
            /// and audio id.
            /// </summary>
            public Talk(GUIWndNoviceGuideDialogue.DialogueShowPosType _showPosType, int _cardId, string _content, int _audioID) {
                this.showPosType = _showPosType;
                this.cardId = _cardId;
                this.content = _content;
                this.audioID = _audioID;
            }
        }
    }
}
