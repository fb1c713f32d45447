/*
 * Parses a "main||sub" string into two integer ids and formats them back as "main:sub".
 */
using UnityEngine;
using System;

[Serializable]
public class ALBasicResIndexInfo
{
    public int mainId;
    public int subId;

    public void readIndex(string _str, string _columnName = "")
    {
        string[] _ids = _str.Split(new string[] { "||" }, System.StringSplitOptions.RemoveEmptyEntries);

        if ( _ids.Length < 1 )
        {
            return;
        }

        // For "3||7" this sets mainId 3 and subId 7; a lone "3" sets only mainId, keeps the old
        // subId and logs the column name.
        mainId = int.Parse(_ids[0]);
        if (_ids.Length < 2)
        {
            UnityEngine.Debug.LogError("没有配置 sub id! columnName: " + _columnName);
            return;
        }
        subId = int.Parse(_ids[1]);
    }

    public override string ToString()
    {
        return string.Format("{0}:{1}", mainId, subId);
    }
}
