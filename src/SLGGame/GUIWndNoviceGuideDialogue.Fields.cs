// The window's own fields that its methods use (the other half of GUIWndNoviceGuideDialogue).
namespace SLGGame
{
    using System;
    using System.Collections.Generic;

    public partial class GUIWndNoviceGuideDialogue
    {
        /// <summary>
        /// leftAction, rightAction and callback are parameterless System.Action delegates. Each
        /// stays null until assigned, and invoking a null delegate throws NullReferenceException.
        /// </summary>
        private System.Action leftAction;
        /// <summary>
        /// The declaration creates no list, so talkList is null until a List of Talk is assigned to
        /// it.
        /// </summary>
        private List<GUIWndNoviceGuideDialogue.Talk> talkList;
        private bool showOption;
        private System.Action rightAction;
        private GUIWndNoviceGuideDialogue.Talk currentTalk;
        private TextAmend textAmendLeft;
        private TextAmend textAmendRight;
        private string textLeft;
        private string textRight;
        /// <summary>
        /// guideDialogueId is an int that reads 0 until set, so 0 is also what an unset id looks
        /// like.
        /// </summary>
        private int guideDialogueId;
        private System.Action callback;

        public partial class Talk
        {
            /// <summary>
            /// Talk is a mutable class with public fields. Its showPosType holds a value of the
            /// window's own DialogueShowPosType.
            /// </summary>
            public GUIWndNoviceGuideDialogue.DialogueShowPosType showPosType;
            public int cardId;
            public string content;
            public int audioID;
        }
    }
}
