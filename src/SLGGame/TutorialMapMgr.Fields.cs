/*
 * Declares TutorialMapMgr's private state: a list of actor models, object lists grouped under int
 * keys, and single references kept between calls.
 */
using System.Collections.Generic;
using UnityEngine;

namespace SLGGame
{
    public partial class TutorialMapMgr
    {
        private List<WCGActorModel> actorList;
        private Dictionary<int, List<GameObject>> actorDic;
        private GameObject goMainCity;
        private RadialBlurEffect2 _radialBlurEffect;
        private GUIWndWorldCityPointInfo cityPointInfo;
        private GameObject goPreDeath;
    }
}
