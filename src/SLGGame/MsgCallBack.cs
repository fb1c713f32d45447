/*
 * A delegate type whose callbacks take one object and return nothing.
 */
using UnityEngine;
using UnityEngine.Video;
using UnityEngine.SceneManagement;
using DG.Tweening;

namespace SLGGame
{
    public delegate void MsgCallBack(object _objs);
}
