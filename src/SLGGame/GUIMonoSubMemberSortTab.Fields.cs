// The view's UI fields that its windows use (the other half of GUIMonoSubMemberSortTab).
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using GarvaFen;

namespace SLGGame
{
    public partial class GUIMonoSubMemberSortTab
    {
        public GuildMemberSortType armyType;
        public GameObject goBtn;
        public GameObject goDownArrow;
        public GameObject goSelected;
        public GameObject goUpArrow;
    }
}
