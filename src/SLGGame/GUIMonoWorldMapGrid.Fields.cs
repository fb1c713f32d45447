// The view's UI fields that its windows use (the other half of GUIMonoWorldMapGrid).
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using GarvaFen;

namespace SLGGame
{
    public partial class GUIMonoWorldMapGrid
    {
        public Animation aniEnemy;
        public Animation aniGuild;
        public Animation aniNormal;
        public GameObject goEnemy;
        public GameObject goEnemyFlag;
        public GameObject goFlag;
        public GameObject goGrid;
        public GameObject goGuild;
        public GameObject goGuildFlag;
        public GameObject goNormal;
        public GameObject goSelfFlag;
        public Text txtNum;
    }
}
