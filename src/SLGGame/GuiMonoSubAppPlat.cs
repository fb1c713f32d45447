using UnityEngine;
using GarvaFen;
using UnityEngine.UI;

namespace SLGGame
{
    /// <summary>
    /// A platform of the app change window.
    /// </summary>
    public class GuiMonoSubAppPlat : _AALBasicUIWndMono
    {
        // One platform entry: its buttons, the two app icons, the title and the login text.
        public GameObject btnClose;
        public GameObject btnBlind;
        public GameObject btnLogin;
        public GameObject btnDeviceLogin;
        public Image appImg1;
        public Image appImg2;
        public Text txtTitle;
        public Text txtLogin;


    }
}
