/*
 * Extension method that type-tests a component against a generic type.
 */
using UnityEngine;
namespace DG.Tweening
{
    /// <summary>
    /// 更改结构体：
    /// 1.增加IsSameOrSubclassOf
    /// </summary>
    public static class DOTweenAnimationExtensions
    {
        public static bool IsSameOrSubclassOf<T>(this Component t)
        {
            // A null component yields false.
            return t is T;
        }
    }
}
