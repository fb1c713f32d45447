using UnityEngine;
using Spine.Unity;
using UnityEngine.UI;

namespace SLGGame
{
public partial class SpineActorMono
{
    /// <summary>Animation names set in the prefab: 0 is the looping idle, 1.. are tap animations.</summary>
    public string[] SkeletonAnimName;
    SkeletonGraphic skeleton;
    Button btnClick;
    int _LocalHeroID;
    bool showEffect = true;
    bool viewAudio;
    Material material;
    System.Collections.Generic.List<ManekiObj> _manekiObj;
}
}
