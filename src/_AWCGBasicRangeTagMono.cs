using UnityEngine;
using slg = SLGGame;
using GarvaFen;
public abstract partial class _AWCGBasicRangeTagMono : MonoBehaviour
{
    /// <summary>
    /// Every hook defaults to a no-op, so a shape overrides only what it uses.
    /// </summary>
    /// <summary>
    /// Places the tag at a world position; shapes that keep a cached root transform override it.
    /// </summary>
    public virtual void setPos(Vector3 _pos)
    {
        transform.position = _pos;
    }

    public virtual void setTargetRelativePos(Vector3 _pos, float _minDis = 0f)
    {

    }
    public virtual void setForward(Vector3 _forward)
    {

    }

    public virtual void setWidth(float _width)
    {

    }
    public virtual void setLength(float _length)
    {

    }
    public virtual void setAngle(float _angle)
    {

    }

    public virtual void setLimitMode(bool limitMode)
    {
    }

    /// <summary>
    /// The cache calls this when an item is returned.
    /// </summary>
    public virtual void reset()
    {

    }

    // Destroys the tag's object when its cache discards it.
    public virtual void releaseGameObj()
    {
        ALCommon.releaseGameObj(this);
    }

    public virtual void setMaxWidth(float _width)
    {

    }

}
