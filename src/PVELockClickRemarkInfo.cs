/// <summary>
/// Keeps one "has new" flag for a single client data type and stores it as one byte, 1 for true and
/// 0 for false, through _makeData. _readData ignores null or empty input and treats any nonzero
/// first byte as true. SetHasNew and SetClickNew change the flag and call saveData at once.
/// </summary>
public class PVELockClickRemarkInfo : _AWCGRemarkInfo
{
    private bool _m_hasNew;

    public PVELockClickRemarkInfo() : base(EWCGClientDataType.PVE_NEW_CHAPTER_LOCK_CLICK)
    {
        _m_hasNew = false;
    }

    public bool HasNew
    {
        get
        {
            return _m_hasNew;
        }
    }

    protected override byte[] _makeData()
    {
        byte[] retData = new byte[1];
        if (_m_hasNew)
        {
            retData[0] = 1;
        }
        else
        {
            retData[0] = 0;
        }
        return retData;
    }

    protected override void _readData(byte[] _data)
    {
        if (_data == null)
        {
            return;
        }
        if (_data.Length < 1)
        {
            return;
        }

        _m_hasNew = _data[0] != 0;
    }

    public void SetHasNew()
    {
        _m_hasNew = true;
        saveData();
    }

    public void SetClickNew()
    {
        _m_hasNew = false;
        saveData();
    }
}
