using System.Collections.Generic;

namespace SLGGame
{
    public partial class GUIWndGuildCityItem
    {
        private List<GUIWndSubSkillIcon> citySkillList;
        /// <summary> the city of the row, and its sciences </summary>
        private GuildCityInfo info;
        private List<int> scienceList;
    }
}
