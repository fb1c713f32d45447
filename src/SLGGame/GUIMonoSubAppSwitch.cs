using UnityEngine;
using GarvaFen;
using UnityEngine.UI;

namespace SLGGame
{
    /// <summary>
    /// An app of the app switch list.
    /// </summary>
    public class GUIMonoSubAppSwitch : _AALBasicUIWndMono
    {
        // One app entry: its button, icon and title.
        public GameObject btnApp;
        public Image imgApp;
        public Text txtApp;


    }
}
