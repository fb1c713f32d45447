// The view's UI fields that its windows use (the other half of GUIMonoArenaDetails).
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

namespace SLGGame
{
    public partial class GUIMonoArenaDetails
    {
        public GameObject btnClosed;
        public GameObject btnLeft;
        public GameObject btnRight;
        public GameObject btnSimpleData;
        public GameObject btnSpecificData;
        /// <summary>
        /// EnemyArenaHeroDetailsItem and MyArenaHeroDetailsItem are Lists, one per side; their
        /// counts are not tied together, so an index valid in one may be out of range in the other.
        /// </summary>
        public List<GUIMonoArenaHeroDetailsItem> EnemyArenaHeroDetailsItem;
        public List<GUIMonoArenaHeroDetailsItem> MyArenaHeroDetailsItem;
        public Text txtEnemyPlayerName;
        public Text txtEnemyResult;
        public Text txtMyPlayerName;
        public Text txtMyResult;
        public Text txtWaveNumber;
    }
}
