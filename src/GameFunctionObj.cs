/// <summary>
/// Immutable pair holding a game function id and whether that function is enabled, both fixed by
/// the constructor and exposed read-only.
/// </summary>
public class GameFunctionObj
{
    private EWCGPHPGameFunctionId _m_eGameFunctionId;
    private bool _m_bIsEnable;

    public GameFunctionObj(EWCGPHPGameFunctionId _gameFunctionId, bool _isEnable)
    {
        _m_eGameFunctionId = _gameFunctionId;
        _m_bIsEnable = _isEnable;
    }
    public EWCGPHPGameFunctionId gameFunctionId { get { return _m_eGameFunctionId; } }
    public bool isEnable { get { return _m_bIsEnable; } }
}
