/*
 * Declares a partial window class for the skill icon with an empty constructor; its members sit in
 * other partial declarations.
 */
using GarvaFen;
using ALProtocol.Define;
using ALProtocol.Define.Enum;
using ALProtocol.Message;
using ALUF.UI;
using UnityEngine;
using UnityEngine.UI;

namespace SLGGame
{
    public partial class GUIMonoSubSkillIcon : _AALBasicUIWndMono
    {
        public GUIMonoSubSkillIcon()
        {
        }
    }
}
