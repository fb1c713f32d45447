// The view's UI fields that its windows use (the other half of GUIMonoSubGuildViewInfo).
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using GarvaFen;

namespace SLGGame
{
    public partial class GUIMonoSubGuildViewInfo
    {
        public GameObject btnAssistDefense;
        public GameObject btnClose;
        public GameObject btnJobChange;
        public GameObject btnKickoutGuild;
        public GameObject btnSendMail;
        public GameObject btnViewInfo;
        public RectTransform goRect;
    }
}
