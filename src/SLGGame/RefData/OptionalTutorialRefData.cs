/*
 * Root table of the optional tutorial data, holding a single vector of offsets to OptionalTutorial
 * rows. Readers reach rows by index or by binary search on Id. The static helpers build the same
 * shape, and FinishOptionalTutorialRefDataBuffer writes the root offset that
 * GetRootAsOptionalTutorialRefData reads back.
 */
namespace SLGGame.RefData
{

using global::System;
using global::FlatBuffers;

/// <summary>
/// 可选新手引导
/// </summary>
public struct OptionalTutorialRefData : IFlatbufferObject
{
  private Table __p;
  public ByteBuffer ByteBuffer { get { return __p.bb; } }
  public static OptionalTutorialRefData GetRootAsOptionalTutorialRefData(ByteBuffer _bb) { return GetRootAsOptionalTutorialRefData(_bb, new OptionalTutorialRefData()); }
  /// <summary>
  /// The root offset is stored as the first int at Position and is relative to it.
  /// </summary>
  public static OptionalTutorialRefData GetRootAsOptionalTutorialRefData(ByteBuffer _bb, OptionalTutorialRefData obj) { return (obj.__assign(_bb.GetInt(_bb.Position) + _bb.Position, _bb)); }
  public void __init(int _i, ByteBuffer _bb) { __p.bb_pos = _i; __p.bb = _bb; }
  public OptionalTutorialRefData __assign(int _i, ByteBuffer _bb) { __init(_i, _bb); return this; }

  /// <summary>
  /// Element j is a 4-byte offset at the vector start plus j * 4, and __indirect follows it to the
  /// row table.
  /// </summary>
  public OptionalTutorial? OptionalTutorials(int j) { int o = __p.__offset(4); return o != 0 ? (OptionalTutorial?)(new OptionalTutorial()).__assign(__p.__indirect(__p.__vector(o) + j * 4), __p.bb) : null; }
  /// <summary>
  /// Returns 0 when the field is absent, so a missing vector looks like an empty table.
  /// </summary>
  public int OptionalTutorialsLength { get { int o = __p.__offset(4); return o != 0 ? __p.__vector_len(o) : 0; } }
  /// <summary>
  /// Returns null both when the vector is absent and when no row has the key. Results are only
  /// right if the vector is ascending by Id.
  /// </summary>
  public OptionalTutorial? OptionalTutorialsByKey(int key) { int o = __p.__offset(4); return o != 0 ? OptionalTutorial.__lookup_by_key(__p.__vector(o), key, __p.bb) : null; }

  public static Offset<OptionalTutorialRefData> CreateOptionalTutorialRefData(FlatBufferBuilder builder,
      VectorOffset OptionalTutorialsOffset = default(VectorOffset)) {
    builder.StartObject(1);
    OptionalTutorialRefData.AddOptionalTutorials(builder, OptionalTutorialsOffset);
    return OptionalTutorialRefData.EndOptionalTutorialRefData(builder);
  }

  public static void StartOptionalTutorialRefData(FlatBufferBuilder builder) { builder.StartObject(1); }
  public static void AddOptionalTutorials(FlatBufferBuilder builder, VectorOffset OptionalTutorialsOffset) { builder.AddOffset(0, OptionalTutorialsOffset.Value, 0); }
  /// <summary>
  /// Offsets go in from the last element because the builder grows toward the front, leaving
  /// data[0] first.
  /// </summary>
  public static VectorOffset CreateOptionalTutorialsVector(FlatBufferBuilder builder, Offset<OptionalTutorial>[] data) { builder.StartVector(4, data.Length, 4); for (int i = data.Length - 1; i >= 0; i--) builder.AddOffset(data[i].Value); return builder.EndVector(); }
  public static void StartOptionalTutorialsVector(FlatBufferBuilder builder, int numElems) { builder.StartVector(4, numElems, 4); }
  public static Offset<OptionalTutorialRefData> EndOptionalTutorialRefData(FlatBufferBuilder builder) {
    int o = builder.EndObject();
    return new Offset<OptionalTutorialRefData>(o);
  }
  public static void FinishOptionalTutorialRefDataBuffer(FlatBufferBuilder builder, Offset<OptionalTutorialRefData> offset) { builder.Finish(offset.Value); }
}


}
