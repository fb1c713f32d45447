/*
 * On start, copies this component's totalCount onto the required LoopScrollRect and refills its
 * cells from index zero.
 */
using UnityEngine;
using UnityEngine.UI;

namespace SG
{
[RequireComponent (typeof (LoopScrollRect))]
[DisallowMultipleComponent]
public partial class InitOnStart : MonoBehaviour
{
    // Use this for initialization
    void Start ()
    {
        LoopScrollRect ls = GetComponent<LoopScrollRect> ();
        ls.totalCount = totalCount;
        ls.RefillCells (0);
    }
}
}
