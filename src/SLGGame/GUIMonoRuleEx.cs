/*
 * Opens the rule window for ruleID on click; Start falls back to the Button on this object when
 * btnEnter is unset, and wires nothing if neither exists.
 */
using UnityEngine;
using UnityEngine.UI;
using GarvaFen;
using XLua;

namespace SLGGame
{
    public partial class GUIMonoRuleEx : MonoBehaviour
    {

        private void Start()
        {
            if (null == btnEnter)
            {
                btnEnter = transform.GetComponent<Button>();
            }
            if (null == btnEnter)
            {
                return;
            }
            btnEnter.onClick.AddListener(OnClickEnter);
        }


        private void OnClickEnter()
        {
            GUIWndRule.instance.OpenWnd(ruleID);
        }
    }
}
