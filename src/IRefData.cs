/// <summary>
/// A config table that registers with CLRefDataModule and reads its FlatBuffers data in Init.
/// </summary>
public interface IRefData
{
    void Init();
}
