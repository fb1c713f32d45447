/*
 * Declares a partial window class for city hegemony info; its constructor does nothing and its
 * members live in other partial declarations.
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
    public partial class GUIMonoSubCityHegemonyInfo : _AALBasicUIWndMono
    {
        public GUIMonoSubCityHegemonyInfo()
        {
        }
    }
}
