/*
 * Implements IJsonService by passing objects and strings straight to Unity's JsonUtility in both
 * directions.
 */
using UnityEngine;

namespace SLGBattle
{
    public class UnityJsonService : IJsonService
    {
        public string ToJson(object obj)
        {
            return JsonUtility.ToJson(obj);
        }

        public T FromJson<T>(string json)
        {
            return JsonUtility.FromJson<T>(json);
        }
    }
}
