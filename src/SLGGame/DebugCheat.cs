/*
 * Draws an on-screen cheat console while isOpen is set, sends each typed command to the server
 * through the client listener, and keeps a running text log of sent commands and server replies in
 * recordString. OnGUI draws the console every GUI event; Send, Enter or GetCheatResult append to
 * the shared log, and Clear empties it.
 */
using System;
using System.Linq;
using UnityEngine;

namespace SLGGame
{
    /// <summary>
    /// 作弊模块
    /// </summary>
	public partial class DebugCheat : MonoBehaviour
    {
        private void Awake()
        {
            // Only the first instance to wake becomes the shared instance; later ones leave it
            // unchanged.
            if (null == instance)
            {
                instance = this;
            }
        }

        private void OnDestroy()
        {
        }

        private void OnGUI()
        {
            if (!isOpen)
            {
                return;
            }
            Show_Open();
        }

        private void Update()
        {
        }

        private void Show_Open()
        {
            // Buttons sit in a column 150 pixels from the right edge, e.g. x = 874 on a 1024-wide
            // screen.
            int posX = Screen.width - 150;
            int totalY = 10;
            int width = 100;
            //取消按钮
            int height = 40 * Screen.height / 640;
            if (GUI.Button(new Rect(posX, totalY, width, height), "Close"))
            {
                isOpen = false;
            }
            totalY += height;

            GUILayout.BeginHorizontal();
            // Starts the log box 200 pixels left of the button column; its width + 200 makes it
            // end at the buttons' right edge.
            GUILayout.Space(posX - 200);
            GUILayout.BeginVertical();
            GUILayout.Space(totalY);
            scrollValue = GUILayout.BeginScrollView(scrollValue, false, true, GUILayout.Width(width + 200), GUILayout.Height(boxHeight));
            GUILayout.TextArea(recordString);
            GUILayout.EndScrollView();
            GUILayout.EndVertical();
            GUILayout.EndHorizontal();

            totalY += boxHeight;
            GUI.Label(new Rect(posX - 150, totalY, width, height), "命令:");
            cheatString = GUI.TextField(new Rect(posX - 100, totalY, width + 100, height), cheatString);

            totalY += height;
            if (GUI.Button(new Rect(posX, totalY, width, height), "Send"))
            {
                SendCheatMessage(cheatString);
            }

            totalY += height;
            if (GUI.Button(new Rect(posX, totalY, width, height), "Clear"))
            {
                recordString = String.Empty;
            }

            // OnGUI runs several times per frame, so the 0.3-second gap keeps one Enter press from
            // sending the command repeatedly.
            if (Time.time - lastEnter > 0.3f && Event.current.keyCode == KeyCode.Return)
            {
                lastEnter = Time.time;
                SendCheatMessage(cheatString);
            }
        }

        //收到命令后的回应
        public void GetCheatResult(string _result)
        {
            // Prefix marks the entry as a server reply in the shared log.
            _result = _result.Insert(0, "from server:\n");
            recordString = recordString + _result + "\n";
            scrollValue = new Vector2(1f, 1f);
        }

        private void SendCheatMessage(string _cheat)
        {
            // The command goes to the server before it is added to the log; the text field keeps
            // its contents after sending.
            WCGGSClientListener.instance.sendMesByLog(GCWriter_007_001_Cmd.make_007_001_Cmd(_cheat));
            _cheat = _cheat.Insert(0, "from client:\n");
            recordString = recordString + _cheat + "\n";
        }
    }
}
