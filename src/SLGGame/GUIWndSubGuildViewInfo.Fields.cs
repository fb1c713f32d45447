// The window's own fields that its methods use (the other half of GUIWndSubGuildViewInfo).
namespace SLGGame
{
    using UnityEngine;
    using SLGGame.RefData;
    using GarvaFen;

    public partial class GUIWndSubGuildViewInfo
    {
        private GuildMemberInfo memberInfo;
        private GuildMemberBasicInfo basicInfo;
    }
}
