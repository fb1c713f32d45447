// The view's UI fields that its windows use (the other half of GUIMonoLeaderBoard).
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

namespace SLGGame
{
    public partial class GUIMonoLeaderBoard
    {
        /// <summary>
        /// Holds the references of GUIMonoLeaderBoard: a close button, three GameObjects for the
        /// arena, guild and player toggle sets, a detail view and a grid, nine Toggles for the
        /// board categories, and a value tip label.
        /// </summary>
        public GameObject btnClose;
        public GameObject goArenaToggle;
        public GameObject goGuildToggle;
        public GameObject goPlayerToggle;
        public GUIMonoLeaderBoardDetail LeaderBoardDetail;
        public GUIMonoLeaderBoardGrid LeaderBoardGridMono;
        public Toggle tgArena;
        public Toggle tgBronzeArena;
        public Toggle tgDonate;
        public Toggle tgGuild;
        public Toggle tgGuildForce;
        public Toggle tgGuildPower;
        public Toggle tgPerson;
        public Toggle tgRank;
        public Toggle tgTopPower;
        public Text txtValueTip;
    }
}
