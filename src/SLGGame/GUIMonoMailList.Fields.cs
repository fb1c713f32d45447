// The view's UI fields that its windows use (the other half of GUIMonoMailList).
using System.Collections.Generic;
using UnityEngine.UI;

namespace SLGGame
{
    public partial class GUIMonoMailList
    {
        /// <summary> the tabs, one a MailMainType from System on (System, WarReport, Letter, Collect) </summary>
        public List<Toggle> mainTypeTogs;
        public GUIMonoMailListContainer mailListContainer;
    }
}
