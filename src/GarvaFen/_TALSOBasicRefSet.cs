/*
 * ScriptableObject holding a list of objects that are looked up by their _refId.
 */
using System.Collections.Generic;
using UnityEngine;
/**
* Basic _reference ScriptableObject Set
* 可以通过id引用的组
*/

namespace GarvaFen
{
    public class _TALSOBasicRefSet<T> : ScriptableObject where T:_IALBasicRefObj
    {
        public List<T> refList;
        
        public T searchRef(long _id)
        {
            // Linear scan returns the first match, or default(T) when no entry matches.
            for (int i = 0; i < refList.Count; i++)
            {
                var _obj = refList[i];
                if (_obj._refId == _id)
                    return refList[i];
            }
            return default(T);
        }
    }
}
