/*
 * Declares the hero windows and sub-panels as partial classes deriving from _AALBasicUIWndMono.
 * The six top-level windows expose static assetPath and objName literals. All of them point at the
 * one ui/ui_game bundle and use prefab names prefixed with Win_. Unlike the visit-team views,
 * which read their path from an ALUIBindComponent_AutoCreate attribute at runtime, these values
 * are fixed in code.
 */
using GarvaFen;
using UnityEngine;
using UnityEngine.Video;
using UnityEngine.UI;
using Spine.Unity;
using Entitas;
using SLGGame.HeroData;
using SLGGame.HeroDisplay;
using SLGGame.HeroTag;

namespace SLGGame
{
    /// <summary>
    /// Sub-panels carry no assetPath or objName, so they are never loaded as standalone windows
    /// from these descriptors.
    /// </summary>
    public partial class GUIMonoSubHeroSkill : _AALBasicUIWndMono
    {
    }
    public partial class GUIMonoSubSkillItem : _AALBasicUIWndMono
    {
    }
    /// <summary>
    /// Descriptor pairs locate a window: assetPath names the shared UI bundle, objName the prefab
    /// inside it; both must match the bundle contents.
    /// </summary>
    public partial class GUIMonoHeroAttributeDetai : _AALBasicUIWndMono
    {
        /// <summary>
        /// Every top-level window here repeats the same bundle literal, so moving them to another
        /// bundle means editing each assetPath.
        /// </summary>
        public static string assetPath { get { return "ui/ui_game"; } }
        public static string objName { get { return "Win_HeroAttributeDetai"; } }
    }
    public partial class GUIMonoHeroInfoNEW : _AALBasicUIWndMono
    {
        public static string assetPath { get { return "ui/ui_game"; } }
        /// <summary>
        /// The prefab name drops the class's NEW suffix, so renaming the class changes nothing
        /// here, and renaming the prefab requires editing this literal.
        /// </summary>
        public static string objName { get { return "Win_HeroInfo"; } }
    }

    public partial class GUIMonoHeroInfoPreviewNEW : _AALBasicUIWndMono
    {
        public static string assetPath { get { return "ui/ui_game"; } }
        /// <summary>
        /// Likewise no NEW suffix: Win_HeroInfoPreview.
        /// </summary>
        public static string objName { get { return "Win_HeroInfoPreview"; } }
    }

    public partial class GUIMonoHeroListNew : _AALBasicUIWndMono
    {
        public static string assetPath { get { return "ui/ui_game"; } }
        /// <summary>
        /// The class name ends in New but the prefab name does not.
        /// </summary>
        public static string objName { get { return "Win_HeroList"; } }
    }
    public partial class GUIMonoHeroUpgradeLevel : _AALBasicUIWndMono
    {
        public static string assetPath { get { return "ui/ui_game"; } }
        /// <summary>
        /// Each getter returns a literal on every call; nothing is cached or read from the bundle.
        /// </summary>
        public static string objName { get { return "Win_HeroUpgradeLevel"; } }
    }
    public partial class GUIMonoHeroUpStarSuccess : _AALBasicUIWndMono
    {
        public static string assetPath { get { return "ui/ui_game"; } }
        public static string objName { get { return "Win_HeroUpStarSuccess"; } }
    }
    public partial class GUIMonoSubHeroArtifact : _AALBasicUIWndMono
    {
    }
    public partial class GUIMonoSubHeroEquip : _AALBasicUIWndMono
    {
    }
    public partial class GUIMonoSubHeroPerSkillGrows : _AALBasicUIWndMono
    {
    }
    public partial class GUIMonoSubHeroPerStarGrows : _AALBasicUIWndMono
    {
    }
    public partial class GUIMonoSubHeroRune : _AALBasicUIWndMono
    {
    }
    public partial class GUIMonoSubHeroSkillDetail : _AALBasicUIWndMono
    {
    }
    public partial class GUIMonoSubHeroSkillInfo : _AALBasicUIWndMono
    {
    }
    public partial class GUIMonoSubHeroUpgradeStar : _AALBasicUIWndMono
    {
    }
    public partial class GUIMonoSubWndHeroFate : _AALBasicUIWndMono
    {
    }
}
