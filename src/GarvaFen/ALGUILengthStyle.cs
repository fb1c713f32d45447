/*
 * Holds one length setting and resolves it against a parent length as a fixed number, the parent
 * minus a number, or a percentage of the parent.
 */
using UnityEngine;

namespace GarvaFen {
public class ALGUILengthStyle {
    public ALGUILengthType lengthType = ALGUILengthType.NUM;
    // 这个是数字， 单位有lengthType 说明
    public float num = 0;

    public ALGUILengthStyle()
    {
    }
    
    public ALGUILengthStyle(ALGUILengthStyle _src)
    {
        this.lengthType = _src.lengthType;
        this.num = _src.num;
    }

    public void setNum(int _num)
    {
        this.lengthType = ALGUILengthType.NUM;
        this.num = _num;
    }

    public void setPercent(int _percent)
    {
        this.lengthType = ALGUILengthType.PARENT_PERCENT;
        this.num = _percent;
    }
    
    public float getLength(float _parentLen) {
        if (this.lengthType == ALGUILengthType.NUM) {
            return this.num;
        } else if(this.lengthType == ALGUILengthType.CUT_NUM) {
            return _parentLen - this.num;
        }
        // Reached by PARENT_PERCENT and any type other than NUM or CUT_NUM; num 25 with a parent
        // of 200 gives 50.
        return this.num * _parentLen/100;
    }

}

}
