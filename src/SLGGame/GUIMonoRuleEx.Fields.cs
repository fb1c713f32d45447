// The view's UI fields that its windows use (the other half of GUIMonoRuleEx).
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using GarvaFen;

namespace SLGGame
{
    public partial class GUIMonoRuleEx
    {
        public Button btnEnter;
        public int ruleID;
    }
}
