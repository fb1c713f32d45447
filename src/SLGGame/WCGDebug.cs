/*
 * A persistent on-screen debug overlay drawn with IMGUI. Update keeps a running FPS figure. When
 * the cheat panel or debug panel is open, OnGUI steps aside for it; otherwise it draws either a
 * small show button or the full panel. The full panel has a column listing the registered IDebug
 * pages, buttons that open the other panels, the FPS, background-download status and platform, and
 * editors for the server address, UDID and target frame rate. The selected page is drawn beside
 * the column.
 */
using UnityEngine;

namespace SLGGame
{
    public partial class WCGDebug : MonoBehaviour
    {
        private void Awake()
        {
            // Kept across scene loads, so the FPS count and the registered pages persist.
            GameObject.DontDestroyOnLoad(this.gameObject);
            RegDebug(new LogRenderer());
            times = 1;
            // times ends at 2 and scales the sizes below, so a button declared 150 wide is drawn
            // 300 pixels wide.
            times = 2;
        }

        void Update()
        {
            frames++;
            float curTime = Time.realtimeSinceStartup;
            // FPS is averaged over each interval rather than measured per frame: 30 frames counted
            // over 0.5 s since lastInterval give fps = 60, and then the count restarts.
            if (curTime >= lastInterval + updateInterval)
            {
                fps = frames / (curTime - lastInterval);
                frames = 0;
                lastInterval = curTime;
            }
        }

        private void RegDebug(IDebug _debug)
        {
            debugList.Add(_debug);
        }
        
        private void OnGUI()
        {
            if(DebugCheat.isOpen || DebugPart.isOpen)
            {
                // While the cheat or debug panel is open, this overlay draws nothing and isOpen is
                // cleared.
                isOpen = false;
                return;
            }
            Show_Open();
        }
        
        private void Show_Open()
        {
            if (GarvaFen.ALGameStageCore.instance.curGameStage == null)
                return;

            // On the login stage, the overlay waits until the login scene has been entered.
            if (GarvaFen.ALGameStageCore.instance.curGameStage is CYNOTOStageLogin 
                && !_ATWCGBasicUIScene<WCGPUISceneLogin>.instance.isEntered)
                return;
            
            if (!isShow)
            {
                GUILayout.BeginHorizontal();
                int width = 50 * times;
                int height = 40 * times;
                // When collapsed, only one button is drawn, at the top-right. With times at 2 it
                // is 100 by 80 pixels, placed 100 pixels from the right edge and 5 from the top.
                var btnRect = new Rect(Screen.width - width, 5, width, height);
                if (GUI.Button(btnRect, "显示"))
                {
                    isShow = true;
                }
                GUILayout.EndHorizontal();
                return;
            }

            GUILayout.BeginHorizontal();
            GUILayout.BeginVertical();
            for (int i = 0; i < debugList.Count; i++)
            {
                if (GUILayout.Button(debugList[i].debugName, GUILayout.Width(150 * times), GUILayout.Height(50 * times)))
                {
                    // Clicking the selected page's button again hides that page, and clicking
                    // another page's button switches to it, so at most one page is shown.
                    if(showIndex == i)
                    {
                        showIndex = -1;
                    }
                    else
                    {
                        showIndex = i;
                    }
                }
            }

            if (GUILayout.Button("作弊命令", GUILayout.Width(150 * times), GUILayout.Height(50 * times)))
            {
                isOpen = false;
                // Opening the cheat panel sets its flag, and from the next OnGUI the check at the
                // top keeps this overlay hidden.
                DebugCheat.isOpen = true;
            }

            if (GUILayout.Button("调试", GUILayout.Width(150 * times), GUILayout.Height(50 * times)))
            {
                isOpen = false;
                DebugPart.isOpen = true;
            }
            
            GUILayout.BeginHorizontal();
            if (GUILayout.Button("打印IMEI", GUILayout.Width(150 * times), GUILayout.Height(50 * times)))
            {
                Debug.LogError("Dev______________" + LoginUtils.GetIMEI());
            }

            GUILayout.EndHorizontal();
            
            GUILayout.BeginHorizontal();

            GUIStyle lableStyle = new GUIStyle(GUI.skin.label);
            // This font size is fixed and not multiplied by times, unlike the input fields below.
            lableStyle.fontSize = 30;
            // The FPS, download and platform labels are drawn in red; the colour is reset to white
            // before the input rows.
            GUI.color = Color.red;
            GUILayout.Label(fps.ToString("F2"), lableStyle);
            GUILayout.EndHorizontal();
            if (SingletonMonoBehaviour<BackgroundDownloadMgr>.IsValid() && GarvaFen.ALSOGlobalSetting.Instance.isBackgroundDownload)
            {
                if (SingletonMonoBehaviour<BackgroundDownloadMgr>.Instance.Done)
                {
                    GUILayout.Label("后台下载已完成, 下载耗时: " + SingletonMonoBehaviour<BackgroundDownloadMgr>.Instance.Elapsed.ToString("F2"), lableStyle);
                }
                else
                {
                    GUILayout.BeginHorizontal();
                    // Progress is treated as a fraction, so 0.4567 is shown as 45.67%.
                    float percent = SingletonMonoBehaviour<BackgroundDownloadMgr>.Instance.Progress * 100;
                    string percentText = percent.ToString("F2") + "%";
                    GUILayout.Label("后台下载进度: " + percentText, lableStyle);
                    GUILayout.EndHorizontal();
                }                
            }
            GUILayout.Label("平台：" + GarvaFen.ALSOGlobalSetting.Instance.platType.ToString());
            GUI.color = Color.white;
            GUILayout.BeginHorizontal();

            if (string.IsNullOrEmpty(ipString))
            {
                // The box is refilled from the current server address whenever it is empty. The
                // change button clears it, so on the next frame it shows the address just applied.
                ipString = Singleton<WCGGame>.instance.GetConnectServerIpV4();
            }

            GUIStyle inputStyle = new GUIStyle(GUI.skin.textField);
            inputStyle.fontSize = 20 * times;
            ipString = GUILayout.TextField(ipString, inputStyle, GUILayout.Width(100 * times), GUILayout.Height(30 * times));
            if (GUILayout.Button("修改", GUILayout.Width(50 * times), GUILayout.Height(30 * times)))
            {
                Singleton<WCGGame>.instance.SetConnectServerIpv4(ipString);
                ipString = string.Empty;
            }
            
            GUILayout.EndHorizontal();

            GUILayout.BeginHorizontal();
            if (string.IsNullOrEmpty(mUDID))
            {
                mUDID = LoginUtils.GetUDID();
            }
            if (GUILayout.Button("刷新UDID", GUILayout.Width(50 * times), GUILayout.Height(30 * times)))
            {
                mUDID = LoginUtils.GetUDID();
            }
            GUILayout.TextField(mUDID, inputStyle, GUILayout.Width(300 * times), GUILayout.Height(30 * times));
            GUILayout.EndHorizontal();
            

            // Because of the short-circuit, neither re-login button is drawn unless a server
            // client listener exists. Both reuse the address typed above, and the second also
            // turns off SDK login first.
            if (WCGGSClientListener.instance != null
                && GUILayout.Button("重登录", GUILayout.Width(150 * times), GUILayout.Height(50 * times)))
            {
                Singleton<WCGGame>.instance.SetConnectServerIpv4(ipString);
                Singleton<WCGGame>.instance.Login(null);
                ipString = string.Empty;
            }
                
            GUILayout.BeginHorizontal();
            GUILayout.EndHorizontal();

            if (WCGGSClientListener.instance != null
                && GUILayout.Button("重登录2", GUILayout.Width(150 * times), GUILayout.Height(50 * times)))
            {
                GarvaFen.ALSOGlobalSetting.Instance.isUseSDKLogin = false;
                Singleton<WCGGame>.instance.SetConnectServerIpv4(ipString);
                Singleton<WCGGame>.instance.Login(null);
                ipString = string.Empty;
            }

            GUILayout.BeginHorizontal();
            if (string.IsNullOrEmpty(targetFrameRateString))
            {                
                // Empty text is refilled from the current target frame rate, so after a change the
                // box shows the value that was applied.
                targetFrameRateString = Application.targetFrameRate.ToString();
            }
            inputStyle.fontSize = 20 * times;
            targetFrameRateString = GUILayout.TextField(targetFrameRateString, inputStyle, GUILayout.Width(100 * times), GUILayout.Height(30 * times));
            if (GUILayout.Button("修改帧数", GUILayout.Width(75 * times), GUILayout.Height(30 * times)))
            {
                int targetFrameRate = Application.targetFrameRate;
                int.TryParse(targetFrameRateString, out targetFrameRate);
                Application.targetFrameRate = targetFrameRate;
                targetFrameRateString = string.Empty;
            }

            GUILayout.EndHorizontal();

            if (GUILayout.Button("隐藏", GUILayout.Width(40 * times), GUILayout.Height(40 * times)))
            {
                isShow = false;
            }

            GUILayout.EndVertical();
            // The selected page is drawn after the column closes but inside the outer horizontal
            // group, so it appears to the right of the column. A showIndex of -1 means no page is
            // selected.
            if (showIndex >= 0 && showIndex < debugList.Count)
            {
                debugList[showIndex].OnGUI();
            }

            GUILayout.EndHorizontal();
        }
    }
}
