using GarvaFen;
using System;
using UnityEngine.UI;
using UnityEngine;

namespace SLGGame
{
    /// <summary>
    /// Same nested names as GUIMonoHospital, with no prefab names of its own.
    /// </summary>
    public class GUIMonoSubHospital : _AALBasicUIWndMono
    {
        [Serializable]
        public class ManagingInfo
        {
        }

        [Serializable]
        public class ReadyManageInfo
        {
        }

        [Serializable]
        public class ManagingFunction
        {
        }

        [Serializable]
        public class ReadyManageFunction
        {
        }
    }
}
