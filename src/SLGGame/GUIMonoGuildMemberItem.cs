using UnityEngine;
using UnityEngine.UI;
using XLua;

namespace SLGGame
{
    /// <summary>
    /// Member row shared by the internal and applicant lists.
    /// </summary>
    public partial class GUIMonoGuildMemberItem : GarvaFen._TALUGUIMonoGridItem
    {
    }
}
