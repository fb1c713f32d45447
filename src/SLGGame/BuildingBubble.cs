/*
 * Manages the clickable bubble shown over a city building and routes clicks on it to the matching
 * action. SetModel takes a pooled GameObject, and ClearModel hands it back to BuildingBubbleMgr's
 * bubble factory under its ResourcesBubbleIndex. While both the view and a model object exist,
 * Update keeps the object at the view's bubble point. On click, the building's type and the
 * bubble's BubbleType decide whether to send a collect request, send a free speed-up request, or
 * open a window.
 */
using UnityEngine;
using BuildingInfo = SLGGame.RefData.BuildingInfo;
using EnumBuildingType = SLGGame.RefData.EnumBuildingType;
using ArmyApparatus = SLGGame.RefData.ArmyApparatus;
using ScienceDoc = SLGGame.RefData.ScienceDoc;
using GarvaFen;
using AstrologyDoc = SLGGame.RefData.AstrologyDoc;



namespace SLGGame
{
    public partial class BuildingBubble
    {
        public BaseBuildingModel info;
        ResourcesBubbleIndex _m_miModelIndex;

        CityBuildingView view;
        public BuildingBubbleType BubbleType;


        public BuildingBubble(BaseBuildingModel _info, CityBuildingView _view)
        {
            this.info = _info;
            this.view = _view;
        }
        public ResourcesBubbleIndex ModelIndex
        {
            get { return _m_miModelIndex; }
        }
        public GameObject Go
        {
            get { return go; }
        }
        /// <summary>
        /// A null object is ignored and leaves the current model in place. Otherwise the old object
        /// goes back to the cache first, so a bubble holds at most one pooled object.
        /// </summary>
        public void SetModel(ResourcesBubbleIndex _modelIndex, GameObject _go)
        {
            if (null == _go)
            {
                return;
            }
            ClearModel();
            _m_miModelIndex = _modelIndex;
            ALUGUICommon.setGameObjEnable(_go, true);
            go = _go;
            // A BoxCollider is added only if one is missing, so reused pooled objects don't
            // collect duplicates. The object is also tagged as a building bubble.
            WCGCommon.AddMissingComponent<BoxCollider>(go);
            go.tag = "BuildingBubble";
        }
        public void SetVisible(bool isVisible)
        {
            if (null == go)
            {
                return;
            }
            ALUGUICommon.setGameObjEnable(go, isVisible);
        }
        /// <summary>
        /// This is meant to be called repeatedly and does nothing until both the view and a model
        /// object exist.
        /// </summary>
        public void Update()
        {
            if (view != null && go != null)
            {
                go.transform.position = view.GetBubblePoint();
            }
        }
        public void Discard()
        {
            Clear();
        }
        public void Clear()
        {
            ClearModel();
        }

        /// <summary>
        /// go is set to null after it is returned, so a repeated call cannot push the same object
        /// into the cache twice. The index is reset even when there was no object.
        /// </summary>
        public void ClearModel()
        {
            if (null != go)
            {
                Singleton<BuildingBubbleMgr>.instance.bubbleFactory.PushBackBubbleCacheItem(_m_miModelIndex, go);
                go = null;
            }
            _m_miModelIndex = null;
        }

        public void OnClick()
        {
            SkipWinByBuildingType();
        }
        
        private void SkipWinByBuildingType()
        {
            switch (info.RefData.BuildingType)
            {
                case EnumBuildingType.GoldMine:
                case EnumBuildingType.Sawmill:
                case EnumBuildingType.Quarry:
                case EnumBuildingType.Smelt:
                case EnumBuildingType.Farm:
                    // The cast assumes every building of these five types uses a
                    // ResourcesBuildingModel. Any other model type would throw
                    // InvalidCastException.
                    ResourcesBuildingModel rebm = (ResourcesBuildingModel)info;
                    // The full-storage tip only informs the player. The gain request below is sent
                    // whether or not collection is possible.
                    if (!rebm.IsCanCollect())
                    {
                        SLGBasicUIWnd<GUIWndTipMessage, GUIMonoTipMessage>.instance.showTextInfo(
                            SLGLanguageSqlite.instance.GetLanguage("ResourceFull")
                        );
                    }

                    WCGGSClientListener.instance.sendMesByLog(Writer_003_CityBuild.make_011_GainResources(
                        info.BuildingUid, 2));
                    break;
                case EnumBuildingType.Ordnance:
                    // A free bubble sends a free speed-up (1, -1, 0) for the first entry of the
                    // apparatus upgrade queue, and does nothing when the queue is empty. Any other
                    // bubble type opens the apparatus window instead.
                    if (BubbleType == BuildingBubbleType.ApparatusFree)
                    {
                        if (Singleton<ApparatusModel>.instance.upgradeQueue.Count > 0)
                        {
                            var apparatus = Singleton<ApparatusModel>.instance.upgradeQueue[0];

                            WCGGSClientListener.instance.sendMesByLog(Writer_003_CityBuild.make_003_013_SpeedApparatus(
                                apparatus.RefData.Id, 1, -1, 0));
                        }
                    }
                    else
                    {
                        SLGBasicUIWnd<GUIWndBuildingApparatus, GUIMonoBuildingApparatus>.instance.showWnd();
                    }
                    break;
                case EnumBuildingType.Institute:
                    // This follows the same pattern as Ordnance, using the science upgrade queue
                    // and the science window.
                    if (BubbleType == BuildingBubbleType.ScienceFree)
                    {
                        if (Singleton<ScienceModel>.instance.upgradeQueue.Count > 0)
                        {
                            var science = Singleton<ScienceModel>.instance.upgradeQueue[0];

                            WCGGSClientListener.instance.sendMesByLog(Writer_015_Science.make_015_002_SpeedUpScience(
                                science.RefData.Id, 1, -1, 0));

                        }
                    }
                    else
                    {
                        SLGBasicUIWnd<GUIWndScience, GUIMonoScience>.instance.showWnd();
                    }
                    break;
                case EnumBuildingType.PetSchool:
                    // The same pattern applies to astrology, and the request uses the same
                    // arguments as AstrologySpeedUpInterface.onClickFreeBtn.
                    if (BubbleType == BuildingBubbleType.PetSchoolFree)
                    {
                        if (Singleton<AstrologyModel>.instance.upgradeQueue.Count > 0)
                        {
                            var astrology = Singleton<AstrologyModel>.instance.upgradeQueue[0];

                            WCGGSClientListener.instance.sendMesByLog(Writer_017_Astrology.make_017_002_SpeedUpAstrologySkill(
                                astrology.RefData.Id, 1, -1, 0));
                        }
                    }
                    else
                    {
                        SLGBasicUIWnd<GUIWndAstrologyTree, GUIMonoAstrologyTree>.instance.showWnd();
                    }
                    break;
                // These three types ignore the bubble type and open the soldier list for this
                // building's uid.
                case EnumBuildingType.Barracks:
                case EnumBuildingType.Hospital:
                case EnumBuildingType.MagicBarracks:
                    QuickSkipUi.OpenSoliderListWnd(info.BuildingUid);
                    break;
                case EnumBuildingType.Altar:
                    SLGBasicUIWnd<GUIWndAltar ,GUIMonoAltar>.instance.showWnd();
                    break;
                // Clicks on any other building type do nothing.
                default:
                    break;
            }
        }

    }
}
