using SLGGame;
using UnityEngine.UI;
using Xunit;

namespace Game.Tests
{
    [Collection("GameStart")]
    public class LordWindowTests
    {
        private readonly GameStart _m_start;

        public LordWindowTests(GameStart _start) { _m_start = _start; }

        // The lord window opens from the main window's head button; its change-name button opens the
        // text input, and a name typed there is sent to the name check (7/2), whose answer (result 0)
        // the input shows as legal. The input and the lord window are closed again as a player closes them.
        [Fact]
        public void ATypedNameReachesTheNameCheck()
        {
            typeAName(_m_start);
            GameStart.press(GUIWndGeneralTextInput.instance.wnd.btnClose);
            GameStart.press(GUIWndPlayerInfoDetail.instance.wnd.closeBtn);
            _m_start.tickUntil(() => GUIWndMain.instance.wnd.headBtn.activeInHierarchy);
        }

        // the name "Lord Tester" typed in the lord window's name input and checked (7/2) as legal; both left open
        internal static void typeAName(GameStart _start)
        {
            GameStart.press(GUIWndMain.instance.wnd.headBtn);
            _start.tickUntil(() => GUIWndPlayerInfoDetail.instance.isShow);
            GameStart.press(GUIWndPlayerInfoDetail.instance.wnd.playerInfoItem.changeNameBtn);
            _start.tickUntil(() => GUIWndGeneralTextInput.instance.isShow);

            InputField input = GUIWndGeneralTextInput.instance.wnd.inputName;
            input.text = "Lord Tester";
            input.onEndEdit.Invoke(input.text);
            // the show's random name is checked too; the typed one is sent with its own request
            _start.tickUntil(() => _start.sent("GC2GS_007_002_CheckName").Exists(l => l.Contains("Lord Tester")));
            _start.tickUntil(() => GUIWndGeneralTextInput.instance.wnd.goLegal.activeSelf);
        }
    }
}
