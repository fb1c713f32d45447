using UnityEngine;

namespace SLGGame
{
    public partial class GUIWndGeneralTextInput
    {
        /// <summary> what the name is for (role, guild, guild code); picks limits, texts and the check </summary>
        private CreateNameType createType;
        /// <summary> run once when the window hides </summary>
        private System.Action hideEvent;
        /// <summary> the last check result, local or from the server; null until one arrives </summary>
        private SlgMsgNameCheck nameCheck;
        private string title;
        private string tips;
        // the allowed length of the name, in bytes
        private int charMin;
        private int charMax;
        /// <summary> the last name drawn by the dice; a typed name that differs is checked again </summary>
        private string randomName;
        private Color origInputColor;
    }
}
