/*
 * Runs a scripted tutorial battle on a diamond-tiled map. It sets up UI, video and actor
 * containers on entry, and converts between grid cells and world positions. It stages timed march
 * animations, camera moves, a radial blur pulse and a stage switch. Soldier models load
 * asynchronously per soldier id; once the step counter reports every load done, the instances are
 * placed and set attacking with smoke and fire effects. OnEnter must come first: it runs Init once
 * and subscribes OnUpdate, which ticks actors and shows subtitles during video, while OnQuit
 * undoes it. Replacing overlay effects share the single sfxObj slot, and video playback waits for
 * both a request and AfterStageDone.
 */
using GarvaFen;
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using DG.Tweening;
using SLGGame.RefData;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Video;

namespace SLGGame
{
    public partial class TutorialMapMgr : Singleton<TutorialMapMgr>
    {
        /// <summary>
        /// Taken from the camera controller at construction; GetArrayCoordinates uses it to turn
        /// screen points into world points.
        /// </summary>
        private Camera camera;
        /// <summary>
        /// Horizontal world offset per grid step in either axis; GetFourPoint sets it to 1.28 when
        /// it is zero.
        /// </summary>
        private float width;
        /// <summary>
        /// Vertical world offset per grid step; GetFourPoint sets it to 0.64 when it is zero,
        /// giving the 2:1 diamond ratio.
        /// </summary>
        private float height;
        /// <summary>
        /// Filled from the tutorial map width and height constants; GetFourPoint uses each value
        /// minus one as the last cell index.
        /// </summary>
        private Vector2 rightUpCoordinate;         //画布右上角坐标(目前随便写的，因为一张图)
        /// <summary>
        /// Half the map size shifted one cell down in x, e.g. a 20 by 14 map gives (9, 7).
        /// </summary>
        private Vector2 centerCoordinate;          //中心点坐标(需要根据横纵方格数计算得到)
        /// <summary>
        /// Guards Init so OnEnter runs it once; OnQuit clears it so the next entry reruns Init, and
        /// RefreshCameraPos only oscillates while it is set.
        /// </summary>
        private bool isInit;
        private Vector2 cityVector;
        /// <summary>
        /// Grid object under the city info panel whose visibility RefreshBattle ties to isBattle.
        /// </summary>
        private Transform cityGrid;

        /// <summary>
        /// Delay after ShowSimulateMarch starts before isBattle is cleared and the grid hidden.
        /// </summary>
        private int battleTime = 60;
        /// <summary>
        /// Grid cell where the player's march starts and where the camera first moves.
        /// </summary>
        private Vector3 startVec = new Vector3(17, 12);
        /// <summary>
        /// Grid cell the player's march ends at; the camera pans here over passTime.
        /// </summary>
        private Vector3 endVec = new Vector3(10, 12);

        public bool isMoving;
        /// <summary>
        /// Drives cityGrid visibility; cleared by OnQuit and by the task scheduled battleTime after
        /// the march.
        /// </summary>
        public bool isBattle;
        /// <summary>
        /// True while the last RefrshActorState call was attack; the per-actor attack and idle loop
        /// checks it at each step, so any other state ends the loop.
        /// </summary>
        private bool actorAttack;
        /// <summary>
        /// Last camera target set by GoToPos; RefreshCameraPos offsets around it.
        /// </summary>
        private Vector3 curPos;
        VideoPlayer videoPlayer;
        AudioSource audioSource;
        /// <summary>
        /// Set by AfterStageDone and reset by OnEnter; PlayVideo only calls Play when it is true.
        /// </summary>
        private bool stageDone;
        /// <summary>
        /// Marks a pending or running video request: AfterStageDone replays a pending one, and the
        /// stop branch of PlayVideo acts only when it is set.
        /// </summary>
        private bool playVideo;
        /// <summary>
        /// Flips on each RefreshCameraPos step so the offset alternates between plus and minus.
        /// </summary>
        private bool cameraAdd;
        /// <summary>
        /// Must be true together with isInit for the camera to oscillate; otherwise the camera is
        /// recentred.
        /// </summary>
        private bool moveCamera;
        /// <summary>
        /// The one current overlay effect; each PlaySfx case discards it before playing a
        /// replacement.
        /// </summary>
        private ManekiObj sfxObj;

        public TutorialMapMgr()
        {
            // The controller instance must exist when this singleton is first created, since the
            // camera is read here once.
            camera = WCGCameraController.instance.controlCamera;
            rightUpCoordinate = new Vector2(DmConstant.TutorialMapWidth, DmConstant.TutorialMapHeight);
            centerCoordinate = rightUpCoordinate / 2 + new Vector2(-1, 0);
        }

        /// <summary>
        /// Counts finished soldier model loads; PlaySolider resets it and sets the total to the
        /// number of distinct soldier ids.
        /// </summary>
        private ALStepCounter _m_scStepCounter = new ALStepCounter();
        /// <summary>
        /// Looks up scene objects by name; if UICanvas or its children are missing, the panel, grid
        /// and PreDeath references stay unset and the calls that depend on them check for null.
        /// </summary>
        void Init()
        {
            cityVector = new UnityEngine.Vector2(7, 8);
            var uiCanvas = GameObject.Find("UICanvas");
            goMainCity = GameObject.Find("prefab_11105_11105");
            if (uiCanvas != null)
            {
                var traCityPointInfo = uiCanvas.transform.Find("Go_WordlCityInfo");
                if (traCityPointInfo != null)
                {
                    cityPointInfo =
                        new GUIWndWorldCityPointInfo(traCityPointInfo.GetComponent<GUIMonoWorldCityPointInfo>());
                    cityGrid = traCityPointInfo.Find("Go_Grid");
                    // Applies the current isBattle state to the grid as soon as the grid is found.
                    RefreshBattle();
                }

                Transform tran = uiCanvas.transform.Find("PreDeath");
                if (null != tran)
                {
                    goPreDeath = tran.gameObject;
                    goPreDeath.SetActive(false);
                }
            }

            videoPlayer = Singleton<WCGGame>.instance.mainCamera.GetComponent<VideoPlayer>();
            audioSource = Singleton<WCGGame>.instance.mainCamera.GetComponent<AudioSource>();
            if (videoPlayer != null) 
            {
                // Preparing here loads the clip ahead of time, so a later Play does not wait on
                // loading.
                videoPlayer.Prepare();
            }
            // Containers are recreated on every Init because OnQuit sets them to null.
            actorDic = new Dictionary<int, List<GameObject>>();
            actorList = new List<WCGActorModel>();
            actorAttack = false;
        }

        /// <summary>
        /// With _play true and a clip, records the request but only plays once stageDone is set;
        /// otherwise AfterStageDone calls back in. A missing player or clip, or an exception, sends
        /// the COMMON tutorial step message at once so the tutorial advances without video. With
        /// _play false, it ends a running video: it restores music, hides subtitles, stops
        /// playback, optionally disables the audio source, stops the cloud effect and sends the
        /// step message.
        /// </summary>
        public void PlayVideo(bool _play = true, bool _audio = false)
        {
            if (_play)
            {
                try
                {
                    if (videoPlayer != null && videoPlayer.clip != null)
                    {
                        playVideo = true;
                        if (stageDone)
                        {
                            videoPlayer.Play();
                            // When the clip ends, the clip stops itself through PlayVideo(false),
                            // which also advances the tutorial.
                            videoPlayer.loopPointReached += (VideoPlayer x) =>
                            {
                                PlayVideo(false);
                            };
                        }
                    }
                    else
                    {
                        SlgMsgSend.SendMsg(SlgMsgType.CONTROL_TUROTIAL_SETP, new SlgMsgTutorialTriggerType(SLGTutorialTriggerType.COMMON));
                    }
                }
                catch
                {
                    SlgMsgSend.SendMsg(SlgMsgType.CONTROL_TUROTIAL_SETP, new SlgMsgTutorialTriggerType(SLGTutorialTriggerType.COMMON));
                }
            }
            else
            {
                // Because playVideo is cleared inside, the stop steps and the step message happen
                // once per playback even if both the loop-end handler and a manual call arrive.
                if (playVideo && videoPlayer != null)
                {
                    PlayAudioMgr.instance.playOldBackgroundMusic();
                    playVideo = false;
                    GUIWndNoviceGuideSubtitle.instance.hideWnd();
                    videoPlayer.Stop();
                    // Only callers passing _audio disable the audio source; the loop-end handler
                    // passes false and leaves it enabled.
                    if (_audio && null != audioSource) 
                    {
                        audioSource.enabled = false;
                    }
                    TransitionUtil.PlayerCloudSfx(false);
                    SlgMsgSend.SendMsg(SlgMsgType.CONTROL_TUROTIAL_SETP, new SlgMsgTutorialTriggerType(SLGTutorialTriggerType.COMMON));
                }
            }
        }

        /// <summary>
        /// Shows the grid only while isBattle is true; it needs both the panel and the grid found
        /// by Init.
        /// </summary>
        private void RefreshBattle()
        {
            if (cityPointInfo != null && cityGrid != null)
            {
                ALUGUICommon.setGameObjEnable(cityGrid.gameObject, isBattle);
            }
        }

        /// <summary>
        /// Runs on every UPDATE message while registered by OnEnter. The M key replays the march.
        /// On the first frame the video reports playing, it shows subtitles, stops background music
        /// and enables the audio source; the isShow check keeps this from repeating each frame.
        /// Last, it ticks every actor's state machine.
        /// </summary>
        private void OnUpdate(object _obj)
        {
            if (Input.GetKeyDown(KeyCode.M))
            {
                RefreshBattle();
                Singleton<TutorialMapMgr>.instance.ShowSimulateMarch();
            }
            if (null != videoPlayer && videoPlayer.isPlaying && !GUIWndNoviceGuideSubtitle.instance.isShow)
            {
                GUIWndNoviceGuideSubtitle.instance.showWnd();
                PlayAudioMgr.instance.stopBackgroundMusic();
                if (null != audioSource)
                {
                    audioSource.enabled = true;
                }
            }
            if (actorList != null)
            {
                for (int i = 0; i < actorList.Count; i++)
                {
                    actorList[i].FSM.deal();
                }
            }
        }

        /// <summary>
        /// Used when actors switch to the death state.
        /// </summary>
        private void ShakeCamera()
        {
            Singleton<TutorialMapCameraControl>.instance.ShakeCamera(1f);
        }
        /// <summary>
        /// Converts the cell to world units, lowers it by 0.32, centres the camera there and keeps
        /// it in curPos for RefreshCameraPos.
        /// </summary>
        private void GoToPos(Vector2 _coordinate)
        {
            var vector = GetArrayToScreenCoordinates(_coordinate);
            curPos = new Vector3(vector.x, vector.y - 0.32f);
            Singleton<TutorialMapCameraControl>.instance.setPos(curPos);
        }

        //将数组内的位置转化为屏幕坐标
        public Vector2 GetArrayToScreenCoordinates(Vector2 _vec)
        {
            // Each x step moves right and down, each y step right and up; with width 1.28 and
            // height 0.64, cell (2, 1) maps to (3.84, -0.64). The result is in the map's world
            // units.
            var posX = (_vec.x + _vec.y) * width;
            var posY = (_vec.y - _vec.x) * height;
            return new Vector2(posX, posY);
        }

        //屏幕坐标转化为数组坐标，这个格子地图操作比较独特， 传入世界坐标会有问题
        public Vector2 GetArrayCoordinates(Vector2 _pos, bool _isWorldPoint = false)
        {
            var pos = Vector2.zero;
            if (_isWorldPoint)
            {
                pos = _pos;
            }
            else
            {
                // The z component of the returned point is dropped when it is stored in the
                // Vector2.
                pos = camera.ScreenToWorldPoint(_pos);
            }
            //让pos稍稍偏离原位置，防止点击的位置正好处于菱形的中间，导致程序无法判断点击位置具体处于哪个格子中
            var offest = 0.000001f;
            if (pos.x < 0)
            {
                pos.x = pos.x - offest;
            }
            else
            {
                pos.x = pos.x + offest;
            }
            if (pos.y < 0)
            {
                pos.y = pos.y - offest;
            }
            else
            {
                pos.y = pos.y + offest;
            }
            //所有菱形左边的x值、上边的Y值
            var minNumX = (int)(pos.x / width) * width;
            // A cast truncates toward zero, so one cell is subtracted for negatives to get the
            // floor; the nudge makes exact multiples inexact, so e.g. y = -0.64 becomes -0.640001
            // and floors to -1.28, not -0.64.
            if (pos.x < 0)
            {
                minNumX -= width;
            }
            var minNumY = (int)(pos.y / height) * height;
            if (pos.y < 0)
            {
                minNumY -= height;
            }
            //得到数组坐标
            if ((int)(Mathf.Round(Mathf.Abs(minNumX) / width) % 2f + Mathf.Round(Mathf.Abs(minNumY) / height) % 2f) % 2 == 0) //偶对偶和奇对奇
            {
                //把菱形分割成左上和右下的0,2的菱形，判断x,y值所在的菱形中有点击点
                var XCount = minNumX + width - pos.x;  //2区域的x方向偏移
                // Even parity means the bottom-left and top-right corners are cell centres; the
                // line runs from the bottom-right corner to the top-left corner, and a point above
                // it is nearer the top-right corner.
                var comYNum = XCount * height / width + minNumY; //x偏移对应的y值
                if (comYNum < pos.y)//第2个菱形包括点击点
                {
                    minNumX += width;
                    minNumY += height;
                }
            }
            else//奇对偶和偶对奇
            {
                //把菱形分割成左下和右上的1.3的菱形，判断x,y值所在的菱形中有点击点
                var XCount = pos.x - minNumX;  //1区域的x方向偏移
                // Odd parity means the top-left and bottom-right corners are cell centres; the
                // line runs from the bottom-left to the top-right corner, with above choosing
                // top-left and below choosing bottom-right.
                var comYNum = XCount * height / width + minNumY; //x偏移对应的y值
                if (comYNum < pos.y)//第1个菱形包括点击点
                {
                    minNumY += height;
                }
                else
                {
                    minNumX += width;
                }
            }
            // Undoes x + y and y - x: e.g. the point (3.84, -0.64) ends at corner counts 3 and -1,
            // giving x = (3 - (-1)) / 2 = 2 and y = -1 + 2 = 1.
            int _x = (int)((Mathf.Round(minNumX / width) - Mathf.Round(minNumY / height)) / 2f);
            int _y = (int)(Mathf.Round(minNumY / height) + _x);
            return new Vector2(_x, _y);
        }

        /// <summary>
        /// For each attack city row, after that row's AttackDelay, it shows a march from castle to
        /// siege point and schedules the return march. In parallel, the camera moves to startVec,
        /// zooms, then pans to endVec alongside the player's march, pulsing a radial blur just
        /// before arrival and switching to the GUIDE stage on arrival. After battleTime, the battle
        /// grid is hidden.
        /// </summary>
        public void ShowSimulateMarch()
        {
            if (cityPointInfo != null)
            {
                cityPointInfo.BeginTutorial();
            }

            var attackDelay = 1f;
            for (int i = 0; i < AttackCityTable.Count; i++)
            {
                // Declared inside the loop, so each scheduled closure keeps its own row.
                var info = AttackCityTable.AttackCitys(i);
                ALMonoTaskMgr.instance.addMonoTask(new ALCommonActionMonoTask(() =>
                {
                    MarchInfo.ShowMarch(
                        new Vector2(info.CastlePosition(0), info.CastlePosition(1)),
                        new Vector2(info.SiegePosition(0), info.SiegePosition(1)), true, true);
                    // Travel time at 0.35 distance units per unit of delay; e.g. a distance of 7
                    // gives 20, so the return march starts 21 after the outbound one.
                    var delay1 = Singleton<WorldMapResource>.instance.GetDistance(
                            new Vector2(info.CastlePosition(0), info.CastlePosition(1)),
                            new Vector2(info.SiegePosition(0), info.SiegePosition(1))) / 0.35f;
                    ALMonoTaskMgr.instance.addMonoTask(new ALCommonActionMonoTask(() =>
                    {
                        MarchInfo.ShowMarch(
                            new Vector2(info.SiegePosition(0), info.SiegePosition(1)),
                            new Vector2(info.CastlePosition(0), info.CastlePosition(1)), true, true);
                    }), attackDelay + delay1);
                }), info.AttackDelay);
            }

            // Each spendTime assignment precedes the camera call it pairs with: 0.3 for the move
            // to startVec, 0.4 for the zoom and passTime for the pan.
            Singleton<TutorialMapCameraControl>.instance.spendTime = 0.3f;
            Singleton<TutorialMapCameraControl>.instance.MoveFocuUniform(GetArrayToScreenCoordinates(startVec));
            ALMonoTaskMgr.instance.addMonoTask(new ALCommonActionMonoTask(() =>
                {
                    var passTime = 2.7f;
                    Singleton<TutorialMapCameraControl>.instance.spendTime = 0.4f;
                    Singleton<TutorialMapCameraControl>.instance.ScaleCameraEx();
                    ALMonoTaskMgr.instance.addMonoTask(new ALCommonActionMonoTask(() =>
                        {
                            MarchInfo.ShowMarch(startVec, endVec, true);
                            Singleton<TutorialMapCameraControl>.instance.spendTime = passTime;
                            Singleton<TutorialMapCameraControl>.instance.MoveFocuUniform(
                                GetArrayToScreenCoordinates(endVec));
                            // Adds the blur component to the main camera if it is absent and
                            // assigns its shader each run.
                            _radialBlurEffect = WCGCommon.AddMissingComponent<RadialBlurEffect2>(Singleton<WCGGame>.instance.mainCamera);
                            _radialBlurEffect.shader = Shader.Find("ApcShader/PostEffect/RadialBlurShader2");
                            
                            // Fires 0.5 before the pan ends. It ramps blurFactor from 0 to 0.08
                            // over 0.2 seconds, then RecoverBlurFactor eases it to 0.02;
                            // SetUpdate(true) makes both tweens ignore Time.timeScale.
                            ALMonoTaskMgr.instance.addMonoTask(new ALCommonActionMonoTask(() =>
                            {
                                _radialBlurEffect.enabled = true;
                                _radialBlurEffect.blurFactor = 0f;
                                Singleton<PlayAudioMgr>.instance.playOneShotClip(20127);
                                DOTween.To(() => { return _radialBlurEffect.blurFactor; }, (x) => { _radialBlurEffect.blurFactor = x; }, 0.08f, 0.2f).SetEase(Ease.Linear).SetUpdate(true).OnComplete(RecoverBlurFactor);
                                Singleton<TutorialMapCameraControl>.instance.ScaleCameraEnter();
                            }), passTime - 0.5f);
                            // Fires as the pan ends: it turns off and zeroes the blur and switches
                            // the tutorial to the GUIDE stage.
                            ALMonoTaskMgr.instance.addMonoTask(new ALCommonActionMonoTask(() =>
                            {
                                _radialBlurEffect.enabled = false;
                                _radialBlurEffect.blurFactor = 0;
                                TutorialMgr.switchStage(SLGStageType.GUIDE, SLGUIViewType.NONE);
                            }), passTime);
                        }),
                        0.6f);
                }),
                0.3f);
            ALMonoTaskMgr.instance.addMonoTask(new ALCommonActionMonoTask(() =>
            {
                isBattle = false;
                RefreshBattle();
            }), battleTime);
        }

        /// <summary>
        /// Second half of the blur pulse, chained from the ramp's OnComplete; the blur stays at
        /// 0.02 until the arrival task disables it.
        /// </summary>
        private void RecoverBlurFactor()
        {
            DOTween.To(() => { return _radialBlurEffect.blurFactor; }, (x) => { _radialBlurEffect.blurFactor = x; }, 0.02f, 0.2f).SetEase(Ease.Linear).SetUpdate(true);
        }

        /// <summary>
        /// Material of effect 107, whose dissolve amount the tween drives through TimeSizeUpdate.
        /// </summary>
        private Material material;
        private float dissolveValue;
        private string changeName;
        private float tempTimeScale;
        /// <summary>
        /// Attack soldier rows grouped by soldier id; rebuilt by each PlaySolider and matched
        /// against loaded model names in LoadActorCallBack.
        /// </summary>
        private Dictionary<int, List<SLGGame.RefData.AttackSoldier>> soldierDic;
        /// <summary>
        /// Called on each dissolve tween update to push the tweened value into the material.
        /// </summary>
        void TimeSizeUpdate()
        {
            if (null != material)
            {
                material.SetFloat(changeName, dissolveValue);
            }
        }

        /// <summary>
        /// Each step flips cameraAdd and moves the focus 0.35 up-right or down-left of curPos. It
        /// registers RefreshCameraDone on the focus-done message, so arrival triggers the next
        /// step, and the loop continues while isInit and moveCamera hold. Otherwise the camera
        /// returns to the map centre. OnQuit unregisters the message.
        /// </summary>
        void RefreshCameraPos()
        {
            if (isInit && moveCamera)
            {
                cameraAdd = !cameraAdd;
                Vector3 pos;
                if (cameraAdd)
                {
                    pos = curPos + new Vector3(0.35f, 0.35f, 0);
                }
                else
                {
                    pos = curPos - new Vector3(0.35f, 0.35f, 0);
                }

                SlgMsgSend.RegisterMsg(SlgMsgType.MOVE_CAMERA_FOCUS_DOWN, RefreshCameraDone);
                Singleton<TutorialMapCameraControl>.instance.MoveFocuUniform(pos);
            }
            else
            {
                //摄像头归位
                GoToPos(centerCoordinate);
            }
        }

        void RefreshCameraDone(System.Object _obj)
        {
            RefreshCameraPos();
        }

        /// <summary>
        /// Chooses an effect by index. 104 and 0 only discard the current effect. 105 plays effect
        /// 105 on the main city from a zero-delay task, with a sound. 106 plays effect 106 there at
        /// once. 107 plays a dissolving effect on the current tutorial window's Go_BG. Any other
        /// index does nothing.
        /// </summary>
        public void PlaySfx(int _index)
        {
            if (_index == 104 && sfxObj != null)
            {
                sfxObj.forceDiscard();
                sfxObj = null;
            }
            if (_index == 105)
            {
                if (sfxObj != null)
                {
                    sfxObj.forceDiscard();
                    sfxObj = null;
                }
                PreShutdown(false);
                ALMonoTaskMgr.instance.addMonoTask(new ALCommonActionMonoTask(() =>
                {
                    // The callback stores the created effect in sfxObj so a later PlaySfx call can
                    // discard it.
                    Singleton<ManekiMgr>.instance.PlaySfx(goMainCity.transform.position, 6000, 105,
                    (_obj) =>
                    {
                        sfxObj = _obj;
                        _obj.setScale(1);
                        _obj.sfxMono.setLayer(0);
                        _obj.sfxMono.setOrder(500);
                        _obj.setLocalPosition(new Vector3(-0.25f, 5.84f, 0));
                        Singleton<PlayAudioMgr>.instance.playOneShotClip(20128);
                    }, goMainCity);
                }), 0f);
            }
            if (_index == 106)
            {
                if (sfxObj != null)
                {
                    sfxObj.forceDiscard();
                    sfxObj = null;
                }
                Singleton<ManekiMgr>.instance.PlaySfx(goMainCity.transform.position, 6000, 106,
                (_obj) =>
                {
                    sfxObj = _obj;
                    _obj.setScale(1);
                    _obj.sfxMono.setLayer(0);
                    _obj.sfxMono.setOrder(500);
                    _obj.setLocalPosition(new Vector3(-0.25f, 5.84f, 0));
                }, goMainCity);
            }
            if (_index == 107)
            {
                if (sfxObj != null)
                {
                    sfxObj.forceDiscard();
                    sfxObj = null;
                }
                // Without a current tutorial window, nothing is played, though the previous effect
                // has already been discarded.
                if (WCGGGUIAddSceneOutCombatTutorial.instance.currentTutorial != null)
                {
                    // A missing Go_BG child or window object throws inside this block; it is
                    // logged rather than propagated.
                    try
                    {
                        var transform = WCGGGUIAddSceneOutCombatTutorial.instance.currentTutorial.Wnd.getGameObj()
                            .transform.Find("Go_BG");
                        var parent = transform.gameObject;
                        Singleton<ManekiMgr>.instance.PlaySfx(Vector3.zero, 6000, 107,
                        (_obj) =>
                        {
                            sfxObj = _obj;
                            _obj.setLocalPosition(new Vector3(0, 0, 0));
                            if (sfxObj != null)
                            {
                                // The dissolve runs only if the effect's Image carries a material.
                                material = sfxObj.sfxMono.GetComponent<Image>().material;
                                if (null != material)
                                {
                                    changeName = "_DissolveAmount";
                                    dissolveValue = material.GetFloat(changeName);
                                    // Tweens from the material's current dissolve amount to 1 over
                                    // 8 seconds, pushing each value through TimeSizeUpdate, then
                                    // discards the effect.
                                    DOTween.To(() => { return dissolveValue; }, x => { dissolveValue = x; }, 1, 8).SetEase(Ease.Linear).
                                    OnUpdate(TimeSizeUpdate).
                                    OnComplete(() =>
                                    {
                                        // Rechecked because another PlaySfx call may have cleared
                                        // the slot during the 8 seconds.
                                        if (sfxObj != null)
                                        {
                                            sfxObj.forceDiscard();
                                            sfxObj = null;
                                        }
                                    });
                                }
                            }
                        }, parent);
                    }
                    catch (Exception e)
                    {
                        Debug.LogError("Play SFX 6000_107 Error: " + e.Message);
                    }
                }
            }
            if (_index == 0)
            {
                if (sfxObj != null)
                {
                    sfxObj.forceDiscard();
                    sfxObj = null;
                }
            }
        }

        public void PreShutdown(bool _play)
        {
            if (_play)
            {
                
            }
        }

        /// <summary>
        /// Requests the model with the row's MainId and sub id SubId * 10 + 1, e.g. SubId 3 loads
        /// 31. A row without a model issues no load, so no done step is counted for that id.
        /// </summary>
        void ShowSolider(int _id)
        {
            var actorlvl = ActorLvlTable.ActorLvlsByKey(_id);
            if (actorlvl.Model != null)
            {
                int subId = actorlvl.Model.Value.SubId * 10 + 1;
                SLGModelResCore.instance.loadObj(actorlvl.Model.Value.MainId, subId,
                    LoadActorCallBack);
            }
        }

        /// <summary>
        /// Groups the attack soldier rows by id and sets the step counter total to the number of
        /// ids. It registers the all-done action: place one hidden instance per row, fix shadows,
        /// switch everyone to attack and start smoke and fire at five fixed points. It then
        /// requests one model per id. _delay is passed through to PlaySmokeAndFire.
        /// </summary>
        public void PlaySolider(bool _delay = true)
        {
            actorAttack = false;
            soldierDic = new Dictionary<int, List<SLGGame.RefData.AttackSoldier>>();
            for (int i = 0; i < AttackSoldierTable.Count; i++)
            {
                var info = AttackSoldierTable.AttackSoldiers(i);
                // Rows with ids 2033, 2033 and 2040 give two keys, one holding two rows, so the
                // counter expects two loads.
                if (!soldierDic.ContainsKey(info.SoldierID))
                {
                    soldierDic[info.SoldierID] = new List<AttackSoldier>();
                }
                soldierDic[info.SoldierID].Add(info);
            }

            _m_scStepCounter.resetStepInfo();
            _m_scStepCounter.chgTotalStepCount(soldierDic.Count);
            _m_scStepCounter.regAllDoneDelegate(() => {
                if (actorList != null)
                {
                    try
                    {
                        foreach (KeyValuePair<int, List<SLGGame.RefData.AttackSoldier>> keyValuePair in soldierDic)
                        {
                            if (actorDic != null && actorDic.ContainsKey(keyValuePair.Key) && actorDic[keyValuePair.Key] != null && keyValuePair.Value != null)
                            {

                                // Pairs the i-th instance with the i-th row of the same id; an
                                // instance without a matching row stays hidden.
                                for (int i = 0; i < actorDic[keyValuePair.Key].Count; i++)
                                {
                                    if (i < keyValuePair.Value.Count)
                                    {
                                        var actor = actorDic[keyValuePair.Key][i];
                                        var value = keyValuePair.Value[i];
                                        actor.SetActive(true);
                                        // Right equal to 1 selects UP_RIGHT, which RefreshActor
                                        // turns into a flipped sprite.
                                        RefreshActor(actor, new Vector3(value.SoldierPositionX, value.SoldierPositionY), (value.Right == 1 ? EWCGAnimDirection.UP_RIGHT : EWCGAnimDirection.DOWN_LEFT));
                                        Transform shadow = actor.transform.Find("shadow");
                                        if (shadow != null)
                                        {
                                            // Tilts the shadow and draws it at sorting order 200,
                                            // below the actor sprite's 305.
                                            shadow.localEulerAngles = new Vector3(50.35f, 0, 0);
                                            SpriteRenderer renderer = shadow.GetComponent<SpriteRenderer>();
                                            if (renderer != null)
                                            {
                                                renderer.sortingOrder = 200;
                                            }

                                            if (keyValuePair.Key == 2033 || keyValuePair.Key == 2034)
                                            {
                                                shadow.localPosition = new Vector3(0.04f, 0.3f, 0);
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                    catch (Exception e)
                    {
                        // An exception here skips the remaining placement, but the attack state
                        // and effects below still run.
                        Debug.LogError(e.StackTrace);
                    }
                }

                RefrshActorState(Actor2DAnimState.attack);
                PlaySmokeAndFire(new Vector3(-4.3f, 7.5f), _delay);
                PlaySmokeAndFire(new Vector3(-3f, 6.2f), _delay);
                PlaySmokeAndFire(new Vector3(0, 5), _delay);
                PlaySmokeAndFire(new Vector3(2.8f, 8.4f), _delay);
                PlaySmokeAndFire(new Vector3(4.6f, 7f), _delay);
            });
            foreach (KeyValuePair<int, List<SLGGame.RefData.AttackSoldier>> keyValuePair in soldierDic)
            {
                ShowSolider(keyValuePair.Key);
            }
        }

        /// <summary>
        /// With _delay, plays effect 119 at once and effect 1060 at the same spot after 3. Without
        /// it, plays 119 and 1042 together. All are placed at the given local position relative to
        /// the main city.
        /// </summary>
        void PlaySmokeAndFire(Vector3 _vec, bool _delay = true)
        {
            if (_delay)
            {
                Singleton<ManekiMgr>.instance.PlaySfx(goMainCity.transform.position, 6000, 119,
                (_obj) =>
                {
                    _obj.setScale(1);
                    _obj.setLocalPosition(_vec);
                    _obj.sfxMono.setLayer(0);
                    _obj.sfxMono.setOrder(500);
                }, goMainCity);
                ALMonoTaskMgr.instance.addMonoTask(new ALCommonActionMonoTask(() =>
                {
                    Singleton<ManekiMgr>.instance.PlaySfx(goMainCity.transform.position, 6000, 1060,
                        (_obj) =>
                        {
                            _obj.setScale(1);
                            _obj.setLocalPosition(_vec);
                            _obj.sfxMono.setLayer(0);
                            _obj.sfxMono.setOrder(500);
                        },
                        goMainCity);
                }), 3f);
            }
            else
            {
                Singleton<ManekiMgr>.instance.PlaySfx(goMainCity.transform.position, 6000, 119,
                (_obj) =>
                {
                    _obj.setScale(1);
                    _obj.setLocalPosition(_vec);
                    _obj.sfxMono.setLayer(0);
                    _obj.sfxMono.setOrder(500);
                }, goMainCity);
                Singleton<ManekiMgr>.instance.PlaySfx(goMainCity.transform.position, 6000, 1042,
                (_obj) =>
                {
                    _obj.setScale(1);
                    _obj.setLocalPosition(_vec);
                    _obj.sfxMono.setLayer(0);
                    _obj.sfxMono.setOrder(500);
                }, goMainCity);
            }
        }

        /// <summary>
        /// Initialises the actor and starts its state machine at double animation speed in Idle.
        /// Facing comes from the flip flag, since the direction is always set to UP_RIGHT. It
        /// registers the actor in actorList so OnUpdate ticks it, and sets layer 11, scale 0.8, a
        /// 45 degree x tilt and sprite order 305.
        /// </summary>
        void RefreshActor(GameObject _go, Vector3 _vec, EWCGAnimDirection _dir)
        {
            if (null != _go)
            {
                var transform = _go.transform;
                WCGActorModel AM = transform.GetComponent<WCGActorModel>();
                AM.init();
                AM.FSM.StartFSM();
                AM.changeAnimSpeed(2f);
                AM.setRelation(true);
                AM.FSM.Set2DAnimState(Actor2DAnimState.Idle);
                AM.FSM.setFlip(EWCGAnimDirection.UP_RIGHT == _dir);
                AM.FSM.setDirection(EWCGAnimDirection.UP_RIGHT);
                // Recreated here in case OnQuit nulled the list.
                if (actorList == null)
                {
                    actorList = new List<WCGActorModel>();
                }
                actorList.Add(AM);
                transform.gameObject.layer = 11;
                transform.localPosition = _vec;
                transform.localScale = Vector3.one * 0.8f;
                Vector3 eulerAngle = transform.localEulerAngles;
                eulerAngle.x = 45;
                transform.localRotation = Quaternion.Euler(eulerAngle);
                SpriteRenderer actorRenderer = transform.GetComponentInChildren<SpriteRenderer>();
                if (actorRenderer != null)
                {
                    actorRenderer.sortingOrder = 305;
                }
            }
        }

        //加载角色表现层对象
        void LoadActorCallBack(_ATALObjResObj<GameObject> obj)
        {
            // The first soldier id whose text appears in the model name claims this load, and one
            // hidden copy is made per row of that id. The step is counted even when no id matches,
            // but an exception skips the count.
            try
            {
                var resObj = obj as SLGModelResCore.SLGModelResObj;
                if (resObj == null)
                    return;
                // The resource object's GameObject is created on first use before it is copied.
                if (!resObj.Inited) resObj.createObj();
                int actorid = 0;
                foreach (var info in soldierDic)
                {
                    if (resObj.obj.name.Contains(info.Key.ToString()))
                    {
                        actorid = info.Key;
                        break;
                    }
                }

                if (actorid != 0)
                {
                    for (int i = 0; i < soldierDic[actorid].Count; i++)
                    {
                        var actor = UnityEngine.Object.Instantiate(resObj.obj);
                        actor.SetActive(false);
                        if (!actorDic.ContainsKey(actorid) || actorDic[actorid] == null)
                        {
                            actorDic[actorid] = new List<GameObject>();
                        }
                        actorDic[actorid].Add(actor);
                    }
                }
                _m_scStepCounter.addDoneStepCount();
            }
            catch (Exception e)
            {
                UnityEngine.Debug.LogError("创建角色表现层对象出错: " + e.StackTrace);
            }
        }

        /// <summary>
        /// Death also shakes the camera. Attack starts each actor after its own random delay of 0
        /// to 1.5, so they do not swing in unison. Any other state is applied to all actors at once
        /// and, with actorAttack false, stops pending attack loops.
        /// </summary>
        public void RefrshActorState(Actor2DAnimState _state)
        {
            if (_state == Actor2DAnimState.death)
            {
                ShakeCamera();
            }
            if (actorList != null)
            {
                actorAttack = _state == Actor2DAnimState.attack;
                for (int i = 0; i < actorList.Count; i++)
                {
                    if (actorAttack)
                    {
                        // Copied so each closure keeps its own index rather than the loop
                        // variable.
                        int index = i;
                        float delayTime = UnityEngine.Random.Range(0, 1.5f);
                        ALMonoTaskMgr.instance.addMonoTask(new ALCommonActionMonoTask(() =>
                        {
                            RefrshSingleActorState(index, _state);
                        }), delayTime);
                    }
                    else
                    {
                        actorList[i].FSM.Set2DAnimState(_state);
                    }
                }
            }
        }

        /// <summary>
        /// Applies the state to one actor; for attack it schedules idle after 0.4, then attack
        /// again after 0.25, repeating while actorAttack stays true. The index check covers a list
        /// that OnQuit has nulled or that has shrunk.
        /// </summary>
        private void RefrshSingleActorState(int index, Actor2DAnimState _state)
        {
            if (actorList != null && actorList.Count > index)
            {
                actorList[index].FSM.Set2DAnimState(_state);
                if (_state == Actor2DAnimState.attack && actorAttack)
                {
                    ALMonoTaskMgr.instance.addMonoTask(new ALCommonActionMonoTask(() =>
                    {
                        if (actorAttack)
                        {
                            RefrshSingleActorState(index, Actor2DAnimState.Idle);
                            ALMonoTaskMgr.instance.addMonoTask(new ALCommonActionMonoTask(() =>
                            {
                                if (actorAttack)
                                {
                                    RefrshSingleActorState(index, Actor2DAnimState.attack);
                                }
                            }), 0.25f);
                        }
                    }), 0.4f);
                }
            }
        }

        /// <summary>
        /// Lets PlayVideo proceed; a request made before this point is played now.
        /// </summary>
        public void AfterStageDone()
        {
            stageDone = true;
            if (playVideo)
            {
                PlayVideo();
            }
        }

        /// <summary>
        /// Init runs only on the first entry after a quit. Each entry resets stageDone, recentres
        /// the camera, hides PreDeath and subscribes OnUpdate.
        /// </summary>
        public void OnEnter()
        {
            stageDone = false;
            if (!isInit)
            {
                Init();
                isInit = true;
            }
            GoToPos(centerCoordinate);
            ALUGUICommon.setGameObjDisable(goPreDeath);
            SlgMsgSend.RegisterMsg(SlgMsgType.UPDATE, OnUpdate);
        }

        /// <summary>
        /// Reverses OnEnter: Init will run again next time, the grid is hidden, the update and
        /// camera focus messages are unregistered, and every actor is discarded before the lists
        /// are dropped.
        /// </summary>
        public void OnQuit()
        {
            isInit = false;
            isBattle = false;
            RefreshBattle();
            SlgMsgSend.UnregisterMsg(SlgMsgType.UPDATE, OnUpdate);
            if (actorList != null)
            {
                for (int i = 0; i < actorList.Count; i++)
                {
                    actorList[i].discard();
                }

                actorList = null;
            }

            if (actorDic != null)
            {
                foreach (KeyValuePair<int, List<GameObject>> keyValuePair in actorDic)
                {
                    keyValuePair.Value.Clear();
                }
                actorDic = null;
            }
            SlgMsgSend.UnregisterMsg(SlgMsgType.MOVE_CAMERA_FOCUS_DOWN, RefreshCameraDone);
        }

        /// <summary>
        /// Returns the map's corner cells in world units, ordered (0, 0), (last x, 0), (last x,
        /// last y), (0, last y) so consecutive points form the outline. With the default sizes and
        /// a 20 by 14 map, the second point is (19 * 1.28, -19 * 0.64) = (24.32, -12.16).
        /// </summary>
        public List<Vector2> GetFourPoint()
        {
            if (width == 0 || height == 0)
            {
                width = 1.28f;
                height = 0.64f;
            }
            var point1 = GetArrayToScreenCoordinates(new Vector2(0, 0));
            var point2 = GetArrayToScreenCoordinates(new Vector2(rightUpCoordinate.x - 1, 0));
            var point3 = GetArrayToScreenCoordinates(new Vector2(0, rightUpCoordinate.y - 1));
            var point4 = GetArrayToScreenCoordinates(new Vector2(rightUpCoordinate.x - 1, rightUpCoordinate.y - 1));
            var list = new List<Vector2>();
            list.Add(point1);
            list.Add(point2);
            // point4 is added before point3 to keep the perimeter order rather than the numbering.
            list.Add(point4);
            list.Add(point3);
            return list;
        }
    }
}
