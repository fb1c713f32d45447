/*
 * Runs a loading window on the top UI layer. It picks a hero to feature, fills in that hero's
 * portrait data and optional animated model, and animates a progress bar. Callers start it with
 * ShowWndInit or ShowWndInTime, which set the level, show the window and tween a progress value
 * from 10 to 100; OnUpdateVale copies that value to the slider and label, and SetSldVale lets
 * callers drive the bar directly. HideWndWatiNextFrame pins the bar at 100%, blocks further
 * updates through isNeedClose and hides the window shortly after, which destroys the hero model.
 */
using GarvaFen;
using DG.Tweening;
using FixedPointMath;
using GameFramework;
using static SLGGame.HeroModule;
using Spine;
using Spine.Unity;
using UnityEngine;
using SLGGame.RefData;

namespace SLGGame
{
    public partial class GUIWndLoading : SLGBasicUIWnd<GUIWndLoading, GUIMonoLoading>
    {
        /// <summary>
        /// The resource list container is created once here and lives as long as the window;
        /// ActorUICallBack creates hero assets into it and _onHideWnd discards it.
        /// </summary>
        public GUIWndLoading()
            : base(GarvaFen.EALUIWndLayer.TOP)
        {
            _m_alResObjList = new ALResObjListContainer();
        }

        protected override string _monoAssetPath
        {
            get { return GUIMonoLoading.assetPath; }
        }

        protected override string _monoObjName
        {
            get { return GUIMonoLoading.objName; }
        }

        protected override ALResourceCore _resourceCore
        {
            get { return SLGGameResModule.instance; }
        }

        /// <summary>
        /// Each optional image on the prefab gets a sprite wrapper only when it exists, so every
        /// later use of these wrappers is guarded by a null check.
        /// </summary>
        protected override void _onWndInitDone()
        {
            if (null != wnd.styleImg)
            {
                _m_wArmyType = new WCGGuiWndSprite(wnd.styleImg);
            }

            if (null != wnd.campImg)
            {
                _m_wCampType = new WCGGuiWndSprite(wnd.campImg);
            }

            if (wnd.bgImg != null)
            {
                bg = new WCGGuiWndSprite(wnd.bgImg);
            }

            if (null != wnd.imgEvaluateAtk )
            {
                _m_wSptAtk = new WCGGuiWndSprite(wnd.imgEvaluateAtk);
            }

            if (null != wnd.imgEvaluateDef)
            {
                _m_wSptDef = new WCGGuiWndSprite(wnd.imgEvaluateDef);
            }

            if (null != wnd.imgEvaluateAux )
            {
                _m_wSptAux = new WCGGuiWndSprite(wnd.imgEvaluateAux);
            }

            if (null != wnd.imgEvaluateStrategy )
            {
                _m_wSptStrategy = new WCGGuiWndSprite(wnd.imgEvaluateStrategy);
            }

            if (null != wnd.imgEvaluateInterior)
            {
                _m_wSptInterior = new WCGGuiWndSprite(wnd.imgEvaluateInterior);
            }


            if (null != wnd.imgEvaluateCharm)
            {
                _m_wSpCharm = new WCGGuiWndSprite(wnd.imgEvaluateCharm);
            }




        }

        protected override void _onDiscard()
        {
            if (_m_wArmyType != null)
            {
                _m_wArmyType.discard();
            }

            if (_m_wCampType != null)
            {
                _m_wCampType.discard();
            }

            if (bg != null)
            {
                bg.discard();
            }

            _m_wArmyType = null;
            _m_wCampType = null;
            bg = null;


            if (_m_wSptAtk != null)
            {
                _m_wSptAtk.discard();
            }

            if (_m_wSptDef != null)
            {
                _m_wSptDef.discard();
            }

            if (_m_wSptAux !=null)
            {
                _m_wSptAux.discard();
            }

            if (_m_wSptStrategy !=null)
            {
                _m_wSptStrategy.discard();
            }
            if (_m_wSptInterior !=null)
            {
                _m_wSptInterior.discard();
            }
            if (_m_wSpCharm !=null)
            {
                _m_wSpCharm.discard();
            }
            
            _m_wSptAtk = null;
            _m_wSptDef = null;
            _m_wSptAux = null;
            _m_wSptStrategy = null;
            _m_wSptInterior = null;
            _m_wSpCharm = null;
        }

        protected override void _onHideWnd()
        {
            // heroGo is only ever set by ActorUICallBack, so the asset list that fed it is
            // discarded together with it.
            if (heroGo != null)
            {
                GameObject.Destroy(heroGo);
                heroGo = null;
                _m_alResObjList.discard();
            }
            // Resetting the level means a later show without a level id picks from the general
            // hero pool instead of the level's own list.
            levelId = 0;
            
        }

        protected override void _onShowWnd()
        {
            // Clears the close flag left by HideWndWatiNextFrame so progress updates take effect
            // again.
            isNeedClose = false;


            // Unity's integer Random.Range excludes its upper bound, so with SkipInterfaceTipsNum
            // of 5 the tip key ends in 1 to 4.
            int random =
                Random.Range(1, GeneralTable.Instance.SkipInterfaceTipsNum);
            ALUGUICommon.setLabelTxt(wnd.txtTip,
                SLGLanguageSqlite.instance.GetLanguage("SkipInterface_tips" + random));

            // Hero choice order: a new player gets one from the internal loading list, no level
            // gets a random row of the fight loading hero table, and a level uses its own
            // first-time or repeat list.
            if (Singleton<CharacterMgr>.instance.IsNewBird)
            {
                heroId = GeneralTable.Instance.InternalLoadingHero(Random.Range(0,
                    GeneralTable.Instance.InternalLoadingHeroLength));
                ShowHero(heroId);
            }
            else if (levelId == 0)
            {
                heroId = FightloadingHeroTable.FightloadingHeros(Random.Range(0, FightloadingHeroTable.Count)).Id;
                ShowHero(heroId);
            }
            else
            {
                var Fighload = FightloadingTable.FightloadingsByKey(levelId);

                LevelProgressInfo _info = SLGGame.Singleton<LevelMgr>.instance.GetLevelProgress(levelId);


                // A level with a stored progress entry and a positive evaluation counts as played
                // before and uses the repeat list; otherwise the first-time list is used.
                if (_info != null && _info.evaluate > 0)
                {
                    heroId = Fighload.Otherloading(Random.Range(0, Fighload.OtherloadingLength));
                    ShowHero(heroId);

                }
                else
                {
                    heroId = Fighload.Firstloading(Random.Range(0, Fighload.FirstloadingLength));
                    ShowHero(heroId);
                }
                
            }
        }

        /// <summary>
        /// Starts at 10 percent and tweens linearly to 100 over a fixed 1.5 seconds; the immediate
        /// OnUpdateVale call shows the starting value before the first tween update.
        /// </summary>
        public void ShowWndInit(int _level = 0)
        {
            levelId = _level;

            showWnd();
            _m_Progress = 10;
            OnUpdateVale();
            DOTween.To(() => _m_Progress, x => _m_Progress = x, 100, 1.5f).SetEase(Ease.Linear)
                .OnUpdate(OnUpdateVale);
        }


        /// <summary>
        /// Same as ShowWndInit but with a caller-supplied duration; here the tween is created
        /// before the window is shown, and OnUpdateVale then paints the first value once wnd
        /// exists.
        /// </summary>
        public void ShowWndInTime(float _time, int _level = 0)
        {
            levelId = _level;
            _m_LoadingTime = _time;
            _m_Progress = 10;
            DOTween.To(() => _m_Progress, x => _m_Progress = x, 100, _m_LoadingTime).SetEase(Ease.Linear)
                .OnUpdate(OnUpdateVale);

            showWnd();
            OnUpdateVale();
        }

        /// <summary>
        /// Mirrors the tweened progress onto the label and slider, so a value of 55 sets the slider
        /// to 0.55. It does nothing before the prefab is loaded or once closing has begun.
        /// </summary>
        private void OnUpdateVale()
        {
            if (wnd == null || isNeedClose)
            {
                return;
            }


            using (zstring.Block())
            {
                ALUGUICommon.setLabelTxt(wnd.txtSldVale, zstring.Concat(_m_Progress, "%").Intern());
            }

            wnd.SldLoading.value = _m_Progress * 0.01f;
        }
        /// <summary>
        /// Takes a fraction from 0 to 1 rather than a percentage: 0.35 puts the slider at 0.35 and
        /// the label at 35 percent. A running tween keeps writing its own value through
        /// OnUpdateVale, so both sources can alternate on screen.
        /// </summary>
        public void SetSldVale(float _vale)
        {
            if (wnd != null && !isNeedClose)
            {
                using (zstring.Block())
                {
                    ALUGUICommon.setLabelTxt(wnd.txtSldVale, zstring.Concat(_vale*100, "%").Intern());
                }
                wnd.SldLoading.value =  _vale;
                
                
            }
        }

        

        /// <summary>
        /// Fills the window from the actor row and the fight loading hero row for this id. The
        /// model loads separately through ActorUICallBack, and only when actor UI asset bundle
        /// loading is enabled; without it no model is shown.
        /// </summary>
        private void ShowHero(int _heroID)
        {
            if (GarvaFen.ALSOGlobalSetting.Instance.isActorUILoadAB)
            {
                SLGActorUIResCore.instance.loadObj(_heroID, _heroID, this.ActorUICallBack);
            }

            Actor _actorDate = ActorTable.ActorsByKey(_heroID);

            if (_m_wArmyType != null)
            {
                _m_wArmyType.setTexture(BizHero.GetArmyTypeSprite(_actorDate.ArmyKindtype));

            }
            if (_m_wCampType != null)
            {

                _m_wCampType.setTexture(BizHero.GetCampTypeSprite(_actorDate.ActorCampType));

            }


             FightloadingHero _loading=FightloadingHeroTable.FightloadingHerosByKey(_heroID);


            // Only the first background entry of the hero's loading row is used.
            bg.setTexture(_loading.Background(0).Value.MainId,_loading.Background(0).Value.SubId);
            ALUGUICommon.setLabelTxt(wnd.nameTxt,SLGLanguageSqlite.instance.GetLanguage(_actorDate.Name));
            
            ALUGUICommon.setLabelTxt(wnd.desTxt, SLGLanguageSqlite.instance.GetLanguage(_loading.Desc));
            
            
            if (_m_wSptAtk !=null)
            {
                // All six evaluation icons share the first texture argument 40000 and differ only
                // by the actor's rating in that category.
                _m_wSptAtk.setTexture(40000,_actorDate.ActorEvaluateAtk);
                
            }
           

            if (_m_wSptDef!=null)
            {
                _m_wSptDef.setTexture(40000,_actorDate.ActorEvaluateDef);
            }
            

            if (_m_wSptAux != null)
            {
                _m_wSptAux.setTexture(40000,_actorDate.ActorEvaluateAux);
            }
            
            if (_m_wSptStrategy != null)
            {
                _m_wSptStrategy.setTexture(40000,_actorDate.ActorEvaluateStrategy);
            }
            
            if (_m_wSptInterior != null)
            {
                _m_wSptInterior.setTexture(40000,_actorDate.ActorEvaluateInterior);
            }
            
            if (_m_wSpCharm!=null)
            {
                _m_wSpCharm.setTexture(40000,_actorDate.ActorEvaluateCharm);
            }

        }

        private void ActorUICallBack(_ATALObjResObj<UnityEngine.GameObject> _obj)
        {
            if (_obj == null)
            {
                return;
            }

           // Creating the object through _m_alResObjList ties the loaded asset to the list that
           // _onHideWnd discards.
           GameObject _gameObject = _obj.createObj(_m_alResObjList, true);
            ActorUICallBack(_gameObject);
        }
        private void ActorUICallBack(GameObject _go)
        {
            if (_go == null)
            {
                return;
            }

            // Reads the heroId field rather than the id that was loaded, so the loading row
            // matches whichever hero _onShowWnd chose last.
            FightloadingHero _loading = FightloadingHeroTable.FightloadingHerosByKey(heroId);
            // Any previous model is destroyed first, so repeated callbacks leave only one copy
            // under the anchor.
            if (heroGo != null)
            {
                GameObject.Destroy(heroGo);
            }
            heroGo = GameObject.Instantiate(_go);
            heroGo.transform.SetParent(wnd.heroGo.transform);
            heroGo.transform.localPosition = Vector3.zero;
            // Scale comes from the hero's loading row on x and y; z stays 1.
            heroGo.transform.localScale = new Vector3(_loading.ModelShowScale, _loading.ModelShowScale, 1f);
            heroGo.SetActive(true);
            
             var skeleton = heroGo.GetComponent<SkeletonGraphic>();
            if (skeleton != null)
            {
                // Advances the Spine animation by two seconds and then freezes the skeleton, so
                // the model shows a fixed pose instead of playing.
                skeleton.AnimationState.Update(2f);
                skeleton.freeze = true;   
            }
          



        }

        /// <summary>
        /// Pins the display at 100% and sets isNeedClose so tween updates and SetSldVale stop
        /// overwriting it. It then schedules hideWnd through the mono task manager after 0.1
        /// seconds.
        /// </summary>
        public void HideWndWatiNextFrame()
        {
            isNeedClose = true;
            
            wnd.SldLoading.value = 1;
            ALUGUICommon.setLabelTxt(wnd.txtSldVale,"100%");
            ALMonoTaskMgr.instance.addMonoTask(new GarvaFen.ALCommonActionMonoTask(() => { hideWnd(); }), 0.1f);
        }
    }
}
