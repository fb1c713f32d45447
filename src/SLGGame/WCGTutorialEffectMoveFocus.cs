/*
 * Holds three effect classes built from config strings. Two of them read a camera target position,
 * and one reads a building type. Unlike the other effect parsers, each readVariable here still
 * returns an effect when parsing fails: it logs the error and leaves the field at Vector3.zero or
 * the enum's default value. The two position classes parse with identical private Parse copies, so
 * any change to the accepted format has to be made in both.
 */
using UnityEngine;
using System;
using System.Globalization;

namespace SLGGame
{
    public class WCGTutorialEffectMoveFocus : _AWCGTutorialEffectInfo
    {
        private Vector3 _m_vTargetVector;
        public Vector3 TargetVector
        {
            get { return _m_vTargetVector; }
        }
        public WCGTutorialEffectMoveFocus()
        {

        }
        public override SLGTutorialEffectType effectType
        {
            get { return SLGTutorialEffectType.MOVE_FOCUS; }
        }
        public static WCGTutorialEffectMoveFocus readVariable(string _str)
        {
            var _add_effect = new WCGTutorialEffectMoveFocus();
            try
            {
                
                // A null string throws inside Parse and a bad number throws from float.Parse;
                // either way the catch keeps the target at Vector3.zero.
                _add_effect._m_vTargetVector = Parse(_str);
                return _add_effect;

            }
            catch (Exception)
            {
                
                UnityEngine.Debug.LogError("Error Format for WCGTutorialEffectMoveFocus -  example: long.... Error Str: " + _str);
                
                return _add_effect;
            }
        }

        /// <summary>
        /// Strips parentheses, then splits on commas. For example, "(1.5, 0, -2)" becomes "1.5, 0,
        /// -2" and then ["1.5", " 0", " -2"], giving (1.5, 0, -2), because float.Parse accepts
        /// leading spaces by default. Any parts after the third are ignored.
        /// </summary>
        private static Vector3 Parse(string _str)
        {
            _str = _str.Replace("(",string.Empty).Replace(")",string.Empty);
            var _strs = _str.Split(',');
            // Too few parts is not an error. For example, "1,2" returns Vector3.zero without
            // logging.
            if (_strs.Length < 3)
            {
                return Vector3.zero;
            }
            var _vec3 = new Vector3(float.Parse(_strs[0], CultureInfo.InvariantCulture), float.Parse(_strs[1], CultureInfo.InvariantCulture), float.Parse(_strs[2], CultureInfo.InvariantCulture));

            return _vec3;
        }
    }

    public class WCGTutorialEffectMoveFocusBuilding : _AWCGTutorialEffectInfo
    {
        private RefData.EnumBuildingType _m_vBuildingType;
        public RefData.EnumBuildingType BuildingType
        {
            get { return _m_vBuildingType; }
        }
        public WCGTutorialEffectMoveFocusBuilding()
        {

        }
        public override SLGTutorialEffectType effectType
        {
            // This reports MOVE_FOCUS, the same type as WCGTutorialEffectMoveFocus.
            get { return SLGTutorialEffectType.MOVE_FOCUS; }
        }
        public static WCGTutorialEffectMoveFocusBuilding readVariable(string _str)
        {
            var _add_effect = new WCGTutorialEffectMoveFocusBuilding();
            try
            {
                // This Enum.Parse call is case-sensitive. It takes a member name or a numeric
                // string, and a number not defined in the enum still parses without error.
                _add_effect._m_vBuildingType = (RefData.EnumBuildingType)Enum.Parse(typeof(RefData.EnumBuildingType), _str);
                return _add_effect;
            }
            catch (Exception)
            {
                UnityEngine.Debug.LogError("Error Format for WCGTutorialEffectMoveFocusBuilding -  example: EnumBuildingType.... Error Str: " + _str);
                return _add_effect;
            }
        }
    }

    public class WCGTutorialEffectMoveFocusImmediately : _AWCGTutorialEffectInfo
    {
        private Vector3 _m_vTargetVector;
        public Vector3 TargetVector
        {
            get { return _m_vTargetVector; }
        }
        public WCGTutorialEffectMoveFocusImmediately()
        {

        }
        public override SLGTutorialEffectType effectType
        {
            // The parsing is the same as WCGTutorialEffectMoveFocus; only the reported effect type
            // differs.
            get { return SLGTutorialEffectType.SWITCH_FOCUS_IMMEDIATELY; }
        }
        public static WCGTutorialEffectMoveFocusImmediately readVariable(string _str)
        {
            var _add_effect = new WCGTutorialEffectMoveFocusImmediately();
            try
            {

                _add_effect._m_vTargetVector = Parse(_str);
                return _add_effect;

            }
            catch (Exception)
            {

                UnityEngine.Debug.LogError("Error Format for WCGTutorialEffectMoveFocusImmediately -  example: long.... Error Str: " + _str);

                return _add_effect;
            }
        }

        private static Vector3 Parse(string _str)
        {
            _str = _str.Replace("(", string.Empty).Replace(")", string.Empty);
            var _strs = _str.Split(',');
            if (_strs.Length < 3)
            {
                return Vector3.zero;
            }
            var _vec3 = new Vector3(float.Parse(_strs[0], CultureInfo.InvariantCulture), float.Parse(_strs[1], CultureInfo.InvariantCulture), float.Parse(_strs[2], CultureInfo.InvariantCulture));

            return _vec3;
        }
    }
}
