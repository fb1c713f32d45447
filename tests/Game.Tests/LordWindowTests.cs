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
        // the input shows as legal.
        [Fact]
        public void ATypedNameReachesTheNameCheck()
        {
            GameStart.press(GUIWndMain.instance.wnd.headBtn);
            _m_start.tickUntil(() => GUIWndPlayerInfoDetail.instance.isShow);
            GameStart.press(GUIWndPlayerInfoDetail.instance.wnd.playerInfoItem.changeNameBtn);
            _m_start.tickUntil(() => GUIWndGeneralTextInput.instance.isShow);

            InputField input = GUIWndGeneralTextInput.instance.wnd.inputName;
            input.text = "Lord Tester";
            input.onEndEdit.Invoke(input.text);
            // the show's random name is checked too; the typed one is sent with its own request
            _m_start.tickUntil(() => _m_start.sent("GC2GS_007_002_CheckName").Exists(l => l.Contains("Lord Tester")));
            _m_start.tickUntil(() => GUIWndGeneralTextInput.instance.wnd.goLegal.activeSelf);
        }
    }
}
