/*
 * Collects fresh lists of the ParticleSystem, Animation or Animator components on this object and
 * its children. Each Load method replaces its list outright, so calling it again after children
 * change rebuilds the list rather than appending to it.
 */
using System.Collections.Generic;
using UnityEngine;

public partial class ParticleSystemList : MonoBehaviour
{
    public List<ParticleSystem> particleSystemList;
    public List<Animation> effectAnimation;
    public List<Animator> effectAnimator;
    public void LoadParticleSystem()
    {
        particleSystemList = new List<ParticleSystem>();
        // GetComponentsInChildren includes this object's own components and, by default, skips
        // inactive children.
        ParticleSystem[] particleSystems = GetComponentsInChildren<ParticleSystem>();
        foreach (var i in particleSystems)
        {
            particleSystemList.Add(i);
        }
    }

    public void LoadEffectAnimation()
    {
        effectAnimation = new List<Animation>();
        Animation[] effectAnimations = GetComponentsInChildren<Animation>();
        foreach (var i in effectAnimations)
        {
            effectAnimation.Add(i);
        }
    }

    public void LoadEffectAnimator()
    {
        effectAnimator = new List<Animator>();
        Animator[] effectAnimations = GetComponentsInChildren<Animator>();
        foreach (var i in effectAnimations)
        {
            effectAnimator.Add(i);
        }
    }
}
