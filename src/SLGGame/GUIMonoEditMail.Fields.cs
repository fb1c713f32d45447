// The view's UI fields that its windows use (the other half of GUIMonoEditMail).
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

namespace SLGGame
{
    public partial class GUIMonoEditMail
    {
        public GameObject btnClose;
        public GameObject btnSend;
        public InputField inputContent;
        public Text inputFriend;
        public Text txtTitle;
    }
}
