// The view's UI fields that its windows use (the other half of GUIMonoSubGuildMember).
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using GarvaFen;

namespace SLGGame
{
    public partial class GUIMonoSubGuildMember
    {
        public GameObject goBasicInfo;
        public GameObject goMoreInfo;
        public GUIMonoGuildInternalMemberGrid monoMemberGrid;
        public List<GUIMonoSubMemberSortTab> monoTabList;
        public Toggle togBasicInfo;
        public Toggle togMoreInfo;
        public Text txtMemberNum;
    }
}
