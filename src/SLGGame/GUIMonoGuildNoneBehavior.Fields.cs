// The view's UI fields that its windows use (the other half of GUIMonoGuildNoneBehavior).
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

namespace SLGGame
{
    public partial class GUIMonoGuildNoneBehavior
    {
        public GameObject btnClose;
        public GameObject goInvitationRed;
        public GUIMonoSubGuildApplication subMonoApp;
        public GUIMonoSubGuildCreate subMonoCreate;
        public GUIMonoSubGuildInvitation subMonoInv;
        public GUIMonoSubGuildJoin subMonoJoin;
        public Toggle togApplication;
        public Toggle togCreateGuild;
        public Toggle togInvitation;
        public Toggle togJoinGuild;
    }
}
