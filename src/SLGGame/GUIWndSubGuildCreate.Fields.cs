// The window's own fields that its methods use (the other half of GUIWndSubGuildCreate).
namespace SLGGame
{
    using GarvaFen;
    using SLGGame.RefData;
    using UnityEngine;
    using UnityEngine.UI;

    public partial class GUIWndSubGuildCreate
    {
        private string _m_wCreateGuildName;
        private string _m_wCreateGuildCode;
        private bool isGuildNameLegal;
        private string _m_wCreateGuildFlag;
        private bool isGuildCodeLegal;
        private string _m_wCreateGuildLang;
        private bool isFreeMode;
        private GUIWndSubGuildFlag wndFlag;
    }
}
