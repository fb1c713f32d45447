using GarvaFen;
using System;
using UnityEngine.UI;
using UnityEngine;

namespace SLGGame
{
    /// <summary>
    /// Same nested names as GUIMonoHospital, with no prefab names of its own.
    /// </summary>
    public partial class GUIMonoSubHospital : _AALBasicUIWndMono
    {
        [Serializable]
        public partial class ManagingInfo
        {
        }

        [Serializable]
        public partial class ReadyManageInfo
        {
        }

        [Serializable]
        public partial class ManagingFunction
        {
        }

        [Serializable]
        public partial class ReadyManageFunction
        {
        }
    }
}
