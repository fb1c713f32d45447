/*
 * Base for containers that track resource objects through add and remove hooks, with a discard
 * call that ends their use.
 */
using GarvaFen;
/**
* 抽象ResObj的控制
* 
* 管理被 _AALResObj 关联的资源
* 
*/
public abstract class _AALResObjContainer
{
    abstract protected internal void _addReObj(_IALObjResObjInterface _resObj);
    abstract protected internal void _removeResObj(_IALObjResObjInterface _resObj);

    // 废弃，废弃后续不能调用_addReObj、_removeResObj等方法。
    // 如果资源管理其不在进行释放，务必掉用该方法
    public abstract void discard();
}
