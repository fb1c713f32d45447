/*
 * Root table of the PlayerBuffDoc data, holding one vector of PlayerBuffDoc tables. Readers index
 * that vector by position or by Id. Writers build the records, pack their offsets into a vector,
 * wrap it in this table and finish the buffer so GetRootAsPlayerBuffDocRefData can locate it.
 */
namespace SLGGame.RefData
{

using global::System;
using global::FlatBuffers;

public struct PlayerBuffDocRefData : IFlatbufferObject
{
  private Table __p;
  public ByteBuffer ByteBuffer { get { return __p.bb; } }
  public static PlayerBuffDocRefData GetRootAsPlayerBuffDocRefData(ByteBuffer _bb) { return GetRootAsPlayerBuffDocRefData(_bb, new PlayerBuffDocRefData()); }
  public static PlayerBuffDocRefData GetRootAsPlayerBuffDocRefData(ByteBuffer _bb, PlayerBuffDocRefData obj) { return (obj.__assign(_bb.GetInt(_bb.Position) + _bb.Position, _bb)); }
  public void __init(int _i, ByteBuffer _bb) { __p.bb_pos = _i; __p.bb = _bb; }
  public PlayerBuffDocRefData __assign(int _i, ByteBuffer _bb) { __init(_i, _bb); return this; }

  /// <summary>
  /// Each vector element is a 4-byte relative offset, so element j sits at vector start + j × 4 and
  /// is followed to its table; j is not checked against PlayerBuffDocsLength here.
  /// </summary>
  public PlayerBuffDoc? PlayerBuffDocs(int j) { int o = __p.__offset(4); return o != 0 ? (PlayerBuffDoc?)(new PlayerBuffDoc()).__assign(__p.__indirect(__p.__vector(o) + j * 4), __p.bb) : null; }
  public int PlayerBuffDocsLength { get { int o = __p.__offset(4); return o != 0 ? __p.__vector_len(o) : 0; } }
  /// <summary>
  /// Binary search by Id, which finds records only if the vector was built with
  /// CreateSortedVectorOfPlayerBuffDoc.
  /// </summary>
  public PlayerBuffDoc? PlayerBuffDocsByKey(int key) { int o = __p.__offset(4); return o != 0 ? PlayerBuffDoc.__lookup_by_key(__p.__vector(o), key, __p.bb) : null; }

  public static Offset<PlayerBuffDocRefData> CreatePlayerBuffDocRefData(FlatBufferBuilder builder,
      VectorOffset PlayerBuffDocsOffset = default(VectorOffset)) {
    builder.StartObject(1);
    PlayerBuffDocRefData.AddPlayerBuffDocs(builder, PlayerBuffDocsOffset);
    return PlayerBuffDocRefData.EndPlayerBuffDocRefData(builder);
  }

  public static void StartPlayerBuffDocRefData(FlatBufferBuilder builder) { builder.StartObject(1); }
  public static void AddPlayerBuffDocs(FlatBufferBuilder builder, VectorOffset PlayerBuffDocsOffset) { builder.AddOffset(0, PlayerBuffDocsOffset.Value, 0); }
  /// <summary>
  /// Adds offsets from last to first because the builder writes back to front, which leaves data[0]
  /// first in the finished vector.
  /// </summary>
  public static VectorOffset CreatePlayerBuffDocsVector(FlatBufferBuilder builder, Offset<PlayerBuffDoc>[] data) { builder.StartVector(4, data.Length, 4); for (int i = data.Length - 1; i >= 0; i--) builder.AddOffset(data[i].Value); return builder.EndVector(); }
  public static void StartPlayerBuffDocsVector(FlatBufferBuilder builder, int numElems) { builder.StartVector(4, numElems, 4); }
  public static Offset<PlayerBuffDocRefData> EndPlayerBuffDocRefData(FlatBufferBuilder builder) {
    int o = builder.EndObject();
    return new Offset<PlayerBuffDocRefData>(o);
  }
  /// <summary>
  /// Writes the root offset that GetRootAsPlayerBuffDocRefData reads at the buffer start.
  /// </summary>
  public static void FinishPlayerBuffDocRefDataBuffer(FlatBufferBuilder builder, Offset<PlayerBuffDocRefData> offset) { builder.Finish(offset.Value); }
};


}
