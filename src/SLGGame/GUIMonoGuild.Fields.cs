// The view's UI fields that its windows use (the other half of GUIMonoGuild).
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

namespace SLGGame
{
    public partial class GUIMonoGuild
    {
        /// <summary>
        /// Holds the references of GUIMonoGuild: a close button, three red-icon GameObjects, five
        /// guild sub-view components, and four Toggles for apply, city, info and member. A Toggle
        /// keeps its on or off state in isOn and raises onValueChanged when that state changes.
        /// </summary>
        public GameObject btnClose;
        public GameObject goRedIconGuildApply;
        public GameObject goRedIconGuildInfo;
        public GameObject goRedIconNewCity;
        public GUIMonoSubApplyGuildMember monoApplyMember;
        public GUIMonoSubGuildCity monoGuildCity;
        public GUIMonoSubGuildInfo monoGuildInfo;
        public GUIMonoSubGuildMember monoGuildMember;
        public GUIMonoSubGuildViewInfo monoViewInfo;
        public Toggle togApply;
        public Toggle togCity;
        public Toggle togInfo;
        public Toggle togMember;
    }
}
