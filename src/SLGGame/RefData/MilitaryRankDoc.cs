/*
 * Gives typed, read-only access to one military rank record in a FlatBuffers table, plus static
 * helpers that build such records. The record has 13 slots: scalar ints, a name string, and
 * vectors of inline structs for icons, rewards and buffs, each with an indexed getter and a Length
 * property. To build a record, create its strings and vectors first, then call
 * StartMilitaryRankDoc, the Add methods and EndMilitaryRankDoc, or use CreateMilitaryRankDoc in
 * one call. CreateSortedVectorOfMilitaryRankDoc and __lookup_by_key work as a pair: the first
 * stores records by ascending Id and the second finds one by binary search.
 */
#line hidden
namespace SLGGame.RefData
{
    using System;

    public struct MilitaryRankDoc : FlatBuffers.IFlatbufferObject
    {
        private FlatBuffers.Table __p;
        public FlatBuffers.ByteBuffer ByteBuffer
        {
            get { return __p.bb; }
        }
        public static MilitaryRankDoc GetRootAsMilitaryRankDoc(FlatBuffers.ByteBuffer _bb) { return GetRootAsMilitaryRankDoc(_bb, new MilitaryRankDoc()); }
        /// <summary>
        /// The root position equals the int stored at Position plus Position itself. For example,
        /// Position 0 holding 12 puts the table at byte 12.
        /// </summary>
        public static MilitaryRankDoc GetRootAsMilitaryRankDoc(FlatBuffers.ByteBuffer _bb, MilitaryRankDoc obj) { return (obj.__assign(_bb.GetInt(_bb.Position) + _bb.Position, _bb)); }
        public void __init(int _i, FlatBuffers.ByteBuffer _bb) { __p.bb_pos = _i; __p.bb = _bb; }
        public MilitaryRankDoc __assign(int _i, FlatBuffers.ByteBuffer _bb) { __init(_i, _bb); return this; }

        /// <summary>
        /// Every getter returns 0 or null when its vtable entry is 0, so an unwritten field is
        /// indistinguishable from one written with the default value.
        /// </summary>
        public int Id { get { int o = __p.__offset(4); return o != 0 ? __p.bb.GetInt(o + __p.bb_pos) : (int)0; } }
        public string RankName { get { int o = __p.__offset(6); return o != 0 ? __p.__string(o + __p.bb_pos) : null; } }
        public ArraySegment<byte>? GetRankNameBytes() { return __p.__vector_as_arraysegment(6); }
        /// <summary>
        /// Each icon struct occupies 8 bytes inline, so element 2 starts 16 bytes after the vector
        /// data. The index is not range-checked against MilitaryRankIconLength.
        /// </summary>
        public StructCommonResource? MilitaryRankIcon(int j) { int o = __p.__offset(8); return o != 0 ? (StructCommonResource?)(new StructCommonResource()).__assign(__p.__vector(o) + j * 8, __p.bb) : null; }
        public int MilitaryRankIconLength { get { int o = __p.__offset(8); return o != 0 ? __p.__vector_len(o) : 0; } }
        public StructCommonResource? MilitaryRankIconNumber(int j) { int o = __p.__offset(10); return o != 0 ? (StructCommonResource?)(new StructCommonResource()).__assign(__p.__vector(o) + j * 8, __p.bb) : null; }
        public int MilitaryRankIconNumberLength { get { int o = __p.__offset(10); return o != 0 ? __p.__vector_len(o) : 0; } }
        public int PlayerLv { get { int o = __p.__offset(12); return o != 0 ? __p.bb.GetInt(o + __p.bb_pos) : (int)0; } }
        public int Feats { get { int o = __p.__offset(14); return o != 0 ? __p.bb.GetInt(o + __p.bb_pos) : (int)0; } }
        public int Ruse { get { int o = __p.__offset(16); return o != 0 ? __p.bb.GetInt(o + __p.bb_pos) : (int)0; } }
        /// <summary>
        /// Reward entries use the same 8-byte stride as the icon structs.
        /// </summary>
        public StructRewardItemlList? RewardDayId(int j) { int o = __p.__offset(18); return o != 0 ? (StructRewardItemlList?)(new StructRewardItemlList()).__assign(__p.__vector(o) + j * 8, __p.bb) : null; }
        public int RewardDayIdLength { get { int o = __p.__offset(18); return o != 0 ? __p.__vector_len(o) : 0; } }
        public StructRewardItemlList? RewardUpId(int j) { int o = __p.__offset(20); return o != 0 ? (StructRewardItemlList?)(new StructRewardItemlList()).__assign(__p.__vector(o) + j * 8, __p.bb) : null; }
        public int RewardUpIdLength { get { int o = __p.__offset(20); return o != 0 ? __p.__vector_len(o) : 0; } }
        /// <summary>
        /// Amount sits at vtable offset 22, which is slot 9 by (22 - 4) / 2, the slot that
        /// AddAmount writes.
        /// </summary>
        public int Amount { get { int o = __p.__offset(22); return o != 0 ? __p.bb.GetInt(o + __p.bb_pos) : (int)0; } }
        public int FeatsPunish { get { int o = __p.__offset(24); return o != 0 ? __p.bb.GetInt(o + __p.bb_pos) : (int)0; } }
        public StructAttributeType? BuffAbility(int j) { int o = __p.__offset(26); return o != 0 ? (StructAttributeType?)(new StructAttributeType()).__assign(__p.__vector(o) + j * 8, __p.bb) : null; }
        public int BuffAbilityLength { get { int o = __p.__offset(26); return o != 0 ? __p.__vector_len(o) : 0; } }
        /// <summary>
        /// BuffEffect elements are 12 bytes wide, the only stride here other than 8, matching
        /// StartBuffEffectVector.
        /// </summary>
        public StructPassiveEffectType? BuffEffect(int j) { int o = __p.__offset(28); return o != 0 ? (StructPassiveEffectType?)(new StructPassiveEffectType()).__assign(__p.__vector(o) + j * 12, __p.bb) : null; }
        public int BuffEffectLength { get { int o = __p.__offset(28); return o != 0 ? __p.__vector_len(o) : 0; } }

        public static FlatBuffers.Offset<MilitaryRankDoc> CreateMilitaryRankDoc(FlatBuffers.FlatBufferBuilder builder,
            int id = 0,
            FlatBuffers.StringOffset rankNameOffset = default(FlatBuffers.StringOffset),
            FlatBuffers.VectorOffset militaryRankIconOffset = default(FlatBuffers.VectorOffset),
            FlatBuffers.VectorOffset militaryRankIconNumberOffset = default(FlatBuffers.VectorOffset),
            int playerLv = 0,
            int feats = 0,
            int ruse = 0,
            FlatBuffers.VectorOffset rewardDayIdOffset = default(FlatBuffers.VectorOffset),
            FlatBuffers.VectorOffset rewardUpIdOffset = default(FlatBuffers.VectorOffset),
            int Amount = 0,
            int FeatsPunish = 0,
            FlatBuffers.VectorOffset BuffAbilityOffset = default(FlatBuffers.VectorOffset),
            FlatBuffers.VectorOffset BuffEffectOffset = default(FlatBuffers.VectorOffset))
        {
            // All 13 fields are 4 bytes wide, so adding them in reverse slot order causes no
            // padding. Ints equal to 0 and offsets of 0 are left unwritten, and the getters read
            // them back as defaults.
            builder.StartObject(13);
            MilitaryRankDoc.AddBuffEffect(builder, BuffEffectOffset);
            MilitaryRankDoc.AddBuffAbility(builder, BuffAbilityOffset);
            MilitaryRankDoc.AddFeatsPunish(builder, FeatsPunish);
            MilitaryRankDoc.AddAmount(builder, Amount);
            MilitaryRankDoc.AddRewardUpId(builder, rewardUpIdOffset);
            MilitaryRankDoc.AddRewardDayId(builder, rewardDayIdOffset);
            MilitaryRankDoc.AddRuse(builder, ruse);
            MilitaryRankDoc.AddFeats(builder, feats);
            MilitaryRankDoc.AddPlayerLv(builder, playerLv);
            MilitaryRankDoc.AddMilitaryRankIconNumber(builder, militaryRankIconNumberOffset);
            MilitaryRankDoc.AddMilitaryRankIcon(builder, militaryRankIconOffset);
            MilitaryRankDoc.AddRankName(builder, rankNameOffset);
            MilitaryRankDoc.AddId(builder, id);
            return MilitaryRankDoc.EndMilitaryRankDoc(builder);
        }

        /// <summary>
        /// Starts a table with 13 slots. The Add calls may follow in any order, but any strings and
        /// vectors they reference must already be finished, because the builder rejects nested
        /// construction.
        /// </summary>
        public static void StartMilitaryRankDoc(FlatBuffers.FlatBufferBuilder builder) { builder.StartObject(13); }
        public static void AddId(FlatBuffers.FlatBufferBuilder builder, int id) { builder.AddInt(0, id, 0); }
        public static void AddRankName(FlatBuffers.FlatBufferBuilder builder, FlatBuffers.StringOffset rankNameOffset) { builder.AddOffset(1, rankNameOffset.Value, 0); }
        public static void AddMilitaryRankIcon(FlatBuffers.FlatBufferBuilder builder, FlatBuffers.VectorOffset militaryRankIconOffset) { builder.AddOffset(2, militaryRankIconOffset.Value, 0); }
        /// <summary>
        /// Takes element size 8 and alignment 4. The caller then writes numElems structs from last
        /// to first and closes with the builder's EndVector to get the VectorOffset.
        /// </summary>
        public static void StartMilitaryRankIconVector(FlatBuffers.FlatBufferBuilder builder, int numElems) { builder.StartVector(8, numElems, 4); }
        public static void AddMilitaryRankIconNumber(FlatBuffers.FlatBufferBuilder builder, FlatBuffers.VectorOffset militaryRankIconNumberOffset) { builder.AddOffset(3, militaryRankIconNumberOffset.Value, 0); }
        public static void StartMilitaryRankIconNumberVector(FlatBuffers.FlatBufferBuilder builder, int numElems) { builder.StartVector(8, numElems, 4); }
        public static void AddPlayerLv(FlatBuffers.FlatBufferBuilder builder, int playerLv) { builder.AddInt(4, playerLv, 0); }
        public static void AddFeats(FlatBuffers.FlatBufferBuilder builder, int feats) { builder.AddInt(5, feats, 0); }
        public static void AddRuse(FlatBuffers.FlatBufferBuilder builder, int ruse) { builder.AddInt(6, ruse, 0); }
        public static void AddRewardDayId(FlatBuffers.FlatBufferBuilder builder, FlatBuffers.VectorOffset rewardDayIdOffset) { builder.AddOffset(7, rewardDayIdOffset.Value, 0); }
        public static void StartRewardDayIdVector(FlatBuffers.FlatBufferBuilder builder, int numElems) { builder.StartVector(8, numElems, 4); }
        public static void AddRewardUpId(FlatBuffers.FlatBufferBuilder builder, FlatBuffers.VectorOffset rewardUpIdOffset) { builder.AddOffset(8, rewardUpIdOffset.Value, 0); }
        public static void StartRewardUpIdVector(FlatBuffers.FlatBufferBuilder builder, int numElems) { builder.StartVector(8, numElems, 4); }
        public static void AddAmount(FlatBuffers.FlatBufferBuilder builder, int Amount) { builder.AddInt(9, Amount, 0); }
        public static void AddFeatsPunish(FlatBuffers.FlatBufferBuilder builder, int FeatsPunish) { builder.AddInt(10, FeatsPunish, 0); }
        public static void AddBuffAbility(FlatBuffers.FlatBufferBuilder builder, FlatBuffers.VectorOffset BuffAbilityOffset) { builder.AddOffset(11, BuffAbilityOffset.Value, 0); }
        public static void StartBuffAbilityVector(FlatBuffers.FlatBufferBuilder builder, int numElems) { builder.StartVector(8, numElems, 4); }
        public static void AddBuffEffect(FlatBuffers.FlatBufferBuilder builder, FlatBuffers.VectorOffset BuffEffectOffset) { builder.AddOffset(12, BuffEffectOffset.Value, 0); }
        /// <summary>
        /// Uses a 12-byte element size, so a vector of 3 effects reserves 36 bytes of data.
        /// </summary>
        public static void StartBuffEffectVector(FlatBuffers.FlatBufferBuilder builder, int numElems) { builder.StartVector(12, numElems, 4); }
        public static FlatBuffers.Offset<MilitaryRankDoc> EndMilitaryRankDoc(FlatBuffers.FlatBufferBuilder builder)
        {
            // EndObject writes the vtable and returns the table's offset measured from the end of
            // the buffer, which the Offset wraps.
            int o = builder.EndObject();
            return new FlatBuffers.Offset<MilitaryRankDoc>(o);
        }
        public static FlatBuffers.VectorOffset CreateSortedVectorOfMilitaryRankDoc(FlatBuffers.FlatBufferBuilder builder, FlatBuffers.Offset<MilitaryRankDoc>[] offsets)
        {
            // Reads the Id of each table straight from the builder's buffer and sorts the array in
            // place, so __lookup_by_key can later halve its search range.
            Array.Sort(offsets, (FlatBuffers.Offset<MilitaryRankDoc> o1, FlatBuffers.Offset<MilitaryRankDoc> o2) => builder.DataBuffer.GetInt(FlatBuffers.Table.__offset(4, o1.Value, builder.DataBuffer)).CompareTo(builder.DataBuffer.GetInt(FlatBuffers.Table.__offset(4, o2.Value, builder.DataBuffer))));
            return builder.CreateVectorOfTables(offsets);
        }
        
        public static MilitaryRankDoc? __lookup_by_key(int vectorLocation, int key, FlatBuffers.ByteBuffer bb) {
            // Length prefix of the vector, stored 4 bytes before its first element. An empty
            // vector returns null without reading any table.
            int span = bb.GetInt(vectorLocation - 4);
            int start = 0;
            while (span != 0) {
                int middle = span / 2;
                // Element positions are start + middle within the current window, each 4 bytes
                // wide. __indirect turns the stored relative offset into an absolute table
                // position.
                int tableOffset = FlatBuffers.Table.__indirect(vectorLocation + 4 * (start + middle), bb);
                int comp = bb.GetInt(FlatBuffers.Table.__offset(4, bb.Length - tableOffset, bb)).CompareTo(key);
                if (comp > 0) {
                    span = middle;
                } else if (comp < 0) {
                    // Example with Ids 10, 20, 30, 40. For key 30, span 4 gives middle 2, which
                    // reads 30 and returns at once. For key 40, middle 2 reads 30, so start
                    // becomes 3 and span 1, and then middle 0 reads 40.
                    middle++;
                    start += middle;
                    span -= middle;
                } else {
                    return new MilitaryRankDoc().__assign(tableOffset, bb);
                }
            }
            // Reached when the window empties, meaning no record holds the key.
            return null;
        }
    }
}
