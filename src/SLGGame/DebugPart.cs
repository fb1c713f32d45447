/*
 * Draws an immediate-mode debug overlay in OnGUI that lets testers jump on the world map, open
 * game windows, drive the push-notification binding, flip tutorial switches and force or reset
 * tutorials. Drawing only happens while isOpen is true. isShow then picks between a single expand
 * button and the full menu, and curToggle picks which panel Show_Open draws beside the menu
 * column. Each Show_ panel is called inside the horizontal group Show_Open opens, so its layout
 * calls must stay balanced within that group. The SDK test entries create and destroy an SDK_Test
 * copy from the SDKTestObject prefab, and read SDK_Test.Instance to decide which button to offer.
 */
using GarvaFen;
using JPush;
using System.Collections.Generic;
using UnityEngine;

namespace SLGGame
{
    public partial class DebugPart : MonoBehaviour
    {
        void Awake()
        {
            // Only the first DebugPart to wake becomes instance; a later one leaves it untouched.
            if (null == instance)
            {
                instance = this;
            }

            // times scales most button and field sizes; the second assignment wins, so a 150 by 50
            // menu button is drawn 300 by 100.
            times = 1;

            times = 2;
        }

        private void OnDestroy()
        {
        }

        private void OnGUI()
        {
            // OnGUI can run several times per frame for layout and repaint events; returning early
            // keeps the overlay fully hidden while isOpen is false.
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
            // In the collapsed state only one small button is laid out, and pressing it sets
            // isShow so the next OnGUI pass draws the full menu.
            if (!isShow)
            {
                GUILayout.BeginHorizontal();
                {
                    if (GUILayout.Button("显示", GUILayout.Width(40 * times), GUILayout.Height(40 * times)))
                    {
                        isShow = true;
                    }
                }
                GUILayout.EndHorizontal();

                return;
            }

            // The menu column and the chosen panel share this horizontal group, so the panel
            // appears to the right of the buttons.
            GUILayout.BeginHorizontal();
            {
                GUILayout.BeginVertical();
                {
                    if (GUILayout.Button("Close", GUILayout.Width(150 * times), GUILayout.Height(50 * times)))
                    {
                        // Clearing isOpen makes OnGUI return before drawing anything on later
                        // passes.
                        isOpen = false;
                    }

                    if (GUILayout.Button("Hide", GUILayout.Width(150 * times), GUILayout.Height(50 * times)))
                    {
                        // With curToggle at None the switch below matches no case, so no panel is
                        // drawn while the menu stays visible.
                        curToggle = DebugToggle.None;
                    }

                    if (GUILayout.Button("大地图", GUILayout.Width(150 * times), GUILayout.Height(50 * times)))
                    {
                        curToggle = DebugToggle.WorldMap;
                    }

                    if (GUILayout.Button("功能入口", GUILayout.Width(150 * times), GUILayout.Height(50 * times)))
                    {
                        curToggle = DebugToggle.Access;
                    }

                    if (GUILayout.Button("开关列表", GUILayout.Width(150 * times), GUILayout.Height(50 * times)))
                    {
                        curToggle = DebugToggle.Toggle;
                    }

                    if (GUILayout.Button("引导控制", GUILayout.Width(150 * times), GUILayout.Height(50 * times)))
                    {
                        curToggle = DebugToggle.Tutorial;
                    }

                    if (GUILayout.Button("AIHelpChat", GUILayout.Width(150 * times), GUILayout.Height(50 * times)))
                    {
                        // These two buttons act at once through AIHelpMgr instead of selecting a
                        // panel.
                        Singleton<AIHelpMgr>.instance.ShowElva();
                    }

                    if (GUILayout.Button("AIHelpFAQs", GUILayout.Width(150 * times), GUILayout.Height(50 * times)))
                    {
                        Singleton<AIHelpMgr>.instance.ShowFAQs();
                    }

                    if (GUILayout.Button("隐藏", GUILayout.Width(40 * times), GUILayout.Height(40 * times)))
                    {
                        // This collapses back to the single expand button on the next pass without
                        // touching curToggle, so expanding again reopens the same panel.
                        isShow = false;
                    }
                }
                GUILayout.EndVertical();

                // At most one panel is drawn; a value with no case here draws nothing beside the
                // menu.
                switch (curToggle)
                {
                    case DebugToggle.WorldMap:
                        Show_WorldMap();
                        break;
                    case DebugToggle.Access:
                        Show_Access();
                        break;
                    case DebugToggle.JPush:
                        Show_JPush();
                        break;
                    case DebugToggle.Toggle:
                        Show_Toggle();
                        break;
                    case DebugToggle.Tutorial:
                        Show_Tutorial();
                        break;
                }
            }
            GUILayout.EndHorizontal();
        }

        private void Show_WorldMap()
        {
            GUILayout.BeginVertical();
            {
                GUILayout.BeginHorizontal();
                {
                    GUILayout.Label("WorldCityID: ", GUILayout.Width(80 * times), GUILayout.Height(30 * times));
                    // TextField returns the edited text each pass, so assigning it back is what
                    // keeps the typed characters.
                    worldCityID = GUILayout.TextField(worldCityID, GUILayout.Width(80 * times), GUILayout.Height(30 * times));
                    // Unlike the other sizes, this button's width is a fixed 40 and is not scaled
                    // by times.
                    if (GUILayout.Button("跳转", GUILayout.Width(40), GUILayout.Height(30 * times)))
                    {
                        try
                        {
                            // int.Parse throws on empty, non-numeric or out-of-range text. The
                            // catch below turns any exception in this block, including ones from
                            // the lookup or GoToCoordinate, into the same format-error log.
                            int cityID = int.Parse(worldCityID); ;

                            // Checking ContainsKey first keeps an unknown but well-formed ID from
                            // throwing in the indexer, so it gets its own log message instead of
                            // the format error.
                            if (Singleton<WorldMapCityMgr>.instance.WorldCityDic.ContainsKey(cityID))
                            {
                                WorldCityInfo worldCityInfo = Singleton<WorldMapCityMgr>.instance.WorldCityDic[cityID];

                                // The map view moves to the city's configured PosX and PosY taken
                                // from refData.
                                Singleton<WorldMapMgr>.instance.GoToCoordinate(new Vector2(worldCityInfo.refData.PosX, worldCityInfo.refData.PosY), false, false, true);
                            }
                            else
                            {
                                Debug.LogError("不包含该世界城市ID！");
                            }
                        }
                        catch
                        {
                            Debug.LogError("世界城市ID格式错误！");
                        }
                    }
                }
                GUILayout.EndHorizontal();

                if (GUILayout.Button("显示模拟野怪和资源", GUILayout.Width(150 * times), GUILayout.Height(50 * times)))
                {
                    // Both CharacterMgr flags are set, then the world map is asked to reload
                    // cities so the change shows at once; before the map is entered and
                    // initialised, only the flags change.
                    Singleton<CharacterMgr>.instance.isFirstMonster = true;
                    Singleton<CharacterMgr>.instance.isFirstResource = true;

                    if (Singleton<WorldMapMgr>.instance.isEnter && Singleton<WorldMapMgr>.instance.isInit)
                    {
                        Singleton<WorldMapMgr>.instance.SendLoadWorldCity();
                    }
                }

                if (GUILayout.Button("隐藏模拟野怪和资源", GUILayout.Width(150 * times), GUILayout.Height(50 * times)))
                {
                    // This mirrors the show button: it clears both flags and reloads under the
                    // same condition.
                    Singleton<CharacterMgr>.instance.isFirstMonster = false;
                    Singleton<CharacterMgr>.instance.isFirstResource = false;

                    if (Singleton<WorldMapMgr>.instance.isEnter && Singleton<WorldMapMgr>.instance.isInit)
                    {
                        Singleton<WorldMapMgr>.instance.SendLoadWorldCity();
                    }
                }
            }
            GUILayout.EndVertical();
        }

        private void Show_Access()
        {
            GUILayout.BeginVertical();
            {
                if (GUILayout.Button("解锁全部开关", GUILayout.Width(150 * times), GUILayout.Height(50 * times)))
                {
                    // This passes true to ShowUnlock; the master tutorial switch in Show_Toggle
                    // passes false.
                    Singleton<UnlockFunctionMgr>.instance.ShowUnlock(true);
                }

                if (GUILayout.Button("头衔", GUILayout.Width(150 * times), GUILayout.Height(50 * times)))
                {
                    // Each of these buttons opens its window through that window's static
                    // instance.
                    GUIWndKing.instance.showWnd();
                }

                if (GUILayout.Button("实力", GUILayout.Width(150 * times), GUILayout.Height(50 * times)))
                {
                    GUIWndPlayerStrengthPoint.instance.showWnd();
                }

                if (GUILayout.Button("公会每日任务", GUILayout.Width(150 * times), GUILayout.Height(50 * times)))
                {
                    GUIWndGuildDailyGoals.instance.showWnd();
                }
                if (GUILayout.Button("商城", GUILayout.Width(150 * times), GUILayout.Height(50 * times)))
                {
                    GUIWndRechargeShop.instance.showWnd();
                }

                // Instance is set in SDK_Test.Awake and cleared in its OnDestroy, so this shows
                // the open or the close button depending on whether a copy currently exists.
                if (SDK_Test.Instance == null)
                {
                    if (GUILayout.Button("开启SDKTest", GUILayout.Width(150 * times), GUILayout.Height(50 * times)))
                    {
                        OpenSDKTest();
                    }
                }
                else
                {
                    if (GUILayout.Button("关闭SDKTest", GUILayout.Width(150 * times), GUILayout.Height(50 * times)))
                    {
                        CloseSDKTest();
                    }
                }
            }
            GUILayout.EndVertical();
        }

        /// <summary>
        /// Because the field is static and public, the text typed into the JPush area survives
        /// panel switches and is shared by all DebugPart objects.
        /// </summary>
        public static string jpushExport = string.Empty;

        private void Show_JPush()
        {
            // Sizes in this panel are fixed pixel values and are not multiplied by times.
            jpushExport = GUILayout.TextField(jpushExport, GUILayout.Width(400), GUILayout.Height(350));
            GUILayout.BeginHorizontal();
            {
                GUILayout.BeginVertical();
                {
                    if (GUILayout.Button("stopPush", GUILayout.Width(150), GUILayout.Height(50)))
                    {
                        JPushBinding.StopPush();
                    }

                    if (GUILayout.Button("resumePush", GUILayout.Width(150), GUILayout.Height(50)))
                    {
                        JPushBinding.ResumePush();
                    }

                    if (GUILayout.Button("setTags", GUILayout.Width(150), GUILayout.Height(50)))
                    {
                        List<string> tags = new List<string>();
                        tags.Add("Normal");

                        // callbackId++ passes the current value and then increments it, so each
                        // request gets its own id; with callbackId at 5, setTags sends 5 and the
                        // next request sends 6.
                        JPushBinding.SetTags(callbackId++, tags);
                    }

                    if (GUILayout.Button("setAlias", GUILayout.Width(150), GUILayout.Height(50)))
                    {
                        // The alias is the current player's id converted to a string.
                        JPushBinding.SetAlias(callbackId++, Singleton<CharacterMgr>.instance.PlayerId.ToString());
                    }

                    if (GUILayout.Button("addLocalNotification", GUILayout.Width(150), GUILayout.Height(50)))
                    {
                        JPushBinding.AddLocalNotification(0, "本地通知", "标题", 1, 0);
                    }

                    if (GUILayout.Button("getRegistrationId", GUILayout.Width(150), GUILayout.Height(50)))
                    {
                        // GetRegistrationId returns its value directly, so the id is logged right
                        // away, unlike the tag and alias queries whose results arrive later.
                        string registrationId = JPushBinding.GetRegistrationId();
                        Debug.Log("------>registrationId: " + registrationId);
                    }
                }
                GUILayout.EndVertical();

                GUILayout.BeginVertical();
                {
                    if (GUILayout.Button("addTags", GUILayout.Width(150), GUILayout.Height(50)))
                    {
                        List<string> tags = new List<string>();
                        tags.Add("AddTag");
                        tags.Add("addtag2");

                        JPushBinding.AddTags(callbackId++, tags);
                    }

                    if (GUILayout.Button("deleteTags", GUILayout.Width(150), GUILayout.Height(50)))
                    {
                        List<string> tags = new List<string>();
                        tags.Add("addtag1");
                        tags.Add("addtag2");

                        JPushBinding.DeleteTags(callbackId++, tags);
                    }

                    if (GUILayout.Button("cleanTags", GUILayout.Width(150), GUILayout.Height(50)))
                    {
                        JPushBinding.CleanTags(callbackId++);
                    }

                    if (GUILayout.Button("get all tags", GUILayout.Width(150), GUILayout.Height(50)))
                    {
                        JPushBinding.GetAllTags(callbackId++);
                    }

                    if (GUILayout.Button("getAlias", GUILayout.Width(150), GUILayout.Height(50)))
                    {
                        JPushBinding.GetAlias(callbackId++);
                        // No result comes back from this call; the log points to
                        // OnJPushTagOperateResult as the place where it arrives.
                        Debug.Log("Alias 将在 OnJPushTagOperateResult 中回调");
                    }

                    if (GUILayout.Button("check tag is binding", GUILayout.Width(150), GUILayout.Height(50)))
                    {
                        JPushBinding.CheckTagBindState(callbackId++, "addtag1");
                        Debug.Log("Alias 将在 OnJPushTagOperateResult 中回调");
                    }
                }
                GUILayout.EndVertical();
            }
            GUILayout.EndHorizontal();
        }

        private void Show_Toggle()
        {
            GUILayout.BeginVertical();
            {
                if (GUILayout.Button("战斗引导", GUILayout.Width(150 * times), GUILayout.Height(50 * times)))
                {
                    // Turning battle guidance on also forces the master tutorial switch on, so
                    // this button never leaves battle guidance on with the master switch off.
                    TutorialMgr.instance.tutorialBattleToggle = !TutorialMgr.instance.tutorialBattleToggle;

                    if (TutorialMgr.instance.tutorialBattleToggle)
                    {
                        TutorialMgr.instance.tutorialToggle = true;
                    }

                    // Both values are saved after every click, so the stored pair matches what
                    // TutorialMgr holds.
                    LocalSave.SetBool("SLGTutorialBattleToggle", TutorialMgr.instance.tutorialBattleToggle);
                    LocalSave.SetBool("SLGTutorialToggle", TutorialMgr.instance.tutorialToggle);
                }

                if (GUILayout.Button("总引导", GUILayout.Width(150 * times), GUILayout.Height(50 * times)))
                {
                    // Turning the master switch off also turns battle guidance off and clears
                    // hideMainUI; turning it on changes nothing else.
                    TutorialMgr.instance.tutorialToggle = !TutorialMgr.instance.tutorialToggle;

                    if (!TutorialMgr.instance.tutorialToggle)
                    {
                        TutorialMgr.instance.tutorialBattleToggle = false;
                        TutorialMgr.instance.hideMainUI = false;

                        // The main window's animation and the unlock state are refreshed only
                        // while that window is showing.
                        if (GUIWndMain.instance.isShow)
                        {
                            GUIWndMain.instance.RefreshAnimMainSample();

                            Singleton<UnlockFunctionMgr>.instance.ShowUnlock(false);
                        }
                    }

                    LocalSave.SetBool("SLGTutorialBattleToggle", TutorialMgr.instance.tutorialBattleToggle);
                    LocalSave.SetBool("SLGTutorialToggle", TutorialMgr.instance.tutorialToggle);
                }

                if (GUILayout.Button("引导上传", GUILayout.Width(150 * times), GUILayout.Height(30 * times)))
                {
                    // The upload switch is independent of the other two and is saved under its own
                    // key.
                    TutorialMgr.instance.tutorialSeverToggle = !TutorialMgr.instance.tutorialSeverToggle;

                    LocalSave.SetBool("SLGTutorialServerToggle", TutorialMgr.instance.tutorialSeverToggle);
                }
            }
            GUILayout.EndVertical();

            GUILayout.BeginVertical();
            {
                // This is a read-only status block showing the current stage, scene and view types
                // plus the three switch values, redrawn on every pass.
                GUILayout.Label("stageType : " + _ATWCGBasicGameStage.curWCGGameStageType + " , sceneType : " + _AWCGBasicUIScene.curWCGUISceneType + ", viewType : " + _AWCGBasicUIScene.curWCGUIViewType);
                GUILayout.Label("战斗引导" + TutorialMgr.instance.tutorialBattleToggle);
                GUILayout.Label("引导" + TutorialMgr.instance.tutorialToggle);
                GUILayout.Label("引导上传" + TutorialMgr.instance.tutorialSeverToggle);
            }
            GUILayout.EndVertical();
        }

        private void Show_Tutorial()
        {
            GUILayout.BeginVertical();
            {
                GUILayout.BeginHorizontal();
                {
                    GUILayout.Label("引导ID: ", GUILayout.Width(60 * times), GUILayout.Height(30 * times));
                    // This one text field feeds the force, complete and reset-one buttons below,
                    // and each of them parses it only when clicked.
                    tutorialID = GUILayout.TextField(tutorialID, GUILayout.Width(80 * times), GUILayout.Height(30 * times));
                }
                GUILayout.EndHorizontal();

                if (GUILayout.Button("强制执行引导", GUILayout.Width(150 * times), GUILayout.Height(30 * times)))
                {
                    try
                    {
                        // A non-numeric ID throws in int.Parse before forceTutorialStartWith runs,
                        // and the catch only logs.
                        Singleton<WCGOutCombatTutorialMgr>.instance.forceTutorialStartWith(int.Parse(tutorialID));
                    }
                    catch
                    {
                        Debug.LogError("引导ID格式错误！");
                    }
                }

                if (GUILayout.Button("完成指定引导", GUILayout.Width(150 * times), GUILayout.Height(30 * times)))
                {
                    try
                    {
                        Singleton<TutorialMgr>.instance.AddTutorialInfo(int.Parse(tutorialID), true);
                    }
                    catch
                    {
                        Debug.LogError("引导ID格式错误！");
                    }
                }

                if (GUILayout.Button("完成所有引导", GUILayout.Width(150 * times), GUILayout.Height(30 * times)))
                {
                    // The quit message goes out before CompleteTutorial, so a running tutorial is
                    // told to stop before everything is marked complete.
                    SlgMsgSend.SendMsg(SlgMsgType.QUIT_CURRENT_TUTORIAL, null);
                    Singleton<TutorialMgr>.instance.CompleteTutorial();
                }

                if (GUILayout.Button("重置所有引导", GUILayout.Width(150 * times), GUILayout.Height(30 * times)))
                {
                    // The parameterless overload resets everything, while the button below resets
                    // only the ID typed in the field.
                    Singleton<TutorialMgr>.instance.ResetTutorial();
                }

                if (GUILayout.Button("重置指定引导", GUILayout.Width(150 * times), GUILayout.Height(30 * times)))
                {
                    try
                    {
                        Singleton<TutorialMgr>.instance.ResetTutorial(int.Parse(tutorialID));
                    }
                    catch
                    {
                        Debug.LogError("引导ID格式错误！");
                    }
                }

                if (GUILayout.Button("结束当前引导", GUILayout.Width(150 * times), GUILayout.Height(30 * times)))
                {
                    // This only sends the quit message and marks nothing complete.
                    SlgMsgSend.SendMsg(SlgMsgType.QUIT_CURRENT_TUTORIAL, null);
                }
            }
            GUILayout.EndVertical();
        }


        private void OpenSDKTest()
        {
            // An existing copy is re-activated here, and the prefab is still instantiated below
            // when it is assigned.
            if (SDK_Test.Instance != null)
            {
                SDK_Test.Instance.Show();
            }

            if (SDKTestObject != null)
            {
                GameObject go = null;

                // The new copy's Awake replaces SDK_Test.Instance, so the close button acts on the
                // most recently created copy.
                go = GameObject.Instantiate<GameObject>(SDKTestObject);
                if (go == null)
                {
                    return;
                }

                // If the prefab is saved inactive, Awake, and with it the Instance assignment,
                // runs only once this activates the copy.
                go.SetActive(true);
            }
        }

        private void CloseSDKTest()
        {
            // With no copy alive there is nothing to hide or destroy.
            if (SDK_Test.Instance == null)
            {
                return;
            }

            // Closing requires SDKTestObject to be assigned; without it the existing copy stays
            // alive and visible.
            if (SDKTestObject != null)
            {
                SDK_Test.Instance.Hide();
                // DestroyImmediate runs the copy's OnDestroy at once, clearing Instance, so the
                // next pass shows the open button again.
                GameObject.DestroyImmediate(SDK_Test.Instance.gameObject);
            }
        }
    }
}
