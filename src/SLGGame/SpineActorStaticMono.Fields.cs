using UnityEngine;
using Spine.Unity;
using UnityEngine.UI;

namespace SLGGame
{
public partial class SpineActorStaticMono
{
    /// <summary>Animation names set in the prefab: 0 is the looping idle, 1.. are tap animations.</summary>
    public string[] SkeletonAnimName;
    /// <summary>Hero shown by this prefab, set in the inspector.</summary>
    public int HeroId;
    SkeletonGraphic skeleton;
    Button btnClick;
    bool viewAudio;
    System.Collections.Generic.List<ManekiObj> _manekiObj;
}
}
