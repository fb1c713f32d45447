/*
 * Reads and writes one FlatBuffers table of five int fields over a shared ByteBuffer, without
 * copying the data out. The GetRootAs methods place the struct on the buffer's root table, and
 * __assign/__init point it at any table offset. Each property looks its field up through the
 * vtable and returns 0 when the field is absent. Writers call StartSkillActiveEffectGroup, then
 * the Add methods, then EndSkillActiveEffectGroup, or use the one-shot Create method.
 * CreateSortedVectorOfSkillActiveEffectGroup orders tables by Id so that __lookup_by_key can
 * binary-search them.
 */
using FlatBuffers;

namespace SLGGame.RefData
{
	public struct SkillActiveEffectGroup : IFlatbufferObject
	{
		private Table __p;
		public ByteBuffer ByteBuffer { get { return __p.bb; } }
		public static SkillActiveEffectGroup GetRootAsSkillActiveEffectGroup(ByteBuffer _bb) {
			return GetRootAsSkillActiveEffectGroup(_bb, new SkillActiveEffectGroup());
		}

		public static SkillActiveEffectGroup GetRootAsSkillActiveEffectGroup(ByteBuffer _bb, SkillActiveEffectGroup obj) {
			// The root uoffset stored at Position is relative to that position, so adding Position
			// gives the absolute start of the table.
			return (obj.__assign(_bb.GetInt(_bb.Position) + _bb.Position, _bb));
		}

		public void __init(int _i, ByteBuffer _bb) {
			__p.bb_pos = _i;
			__p.bb = _bb;
		}

		public SkillActiveEffectGroup __assign(int _i, ByteBuffer _bb) {
			__init(_i, _bb);
			return this;
		}

		/// <summary>
		/// Vtable slot 4 is the first field. __offset returns 0 when the table omits it, which is
		/// the case for any value written equal to the default 0.
		/// </summary>
		public int Id { get { int o = __p.__offset(4); return o != 0 ? __p.bb.GetInt(o + __p.bb_pos) : (int)0; } }
		public int Level { get { int o = __p.__offset(6); return o != 0 ? __p.bb.GetInt(o + __p.bb_pos) : (int)0; } }
		public int GroupId { get { int o = __p.__offset(8); return o != 0 ? __p.bb.GetInt(o + __p.bb_pos) : (int)0; } }
		public int TriggerTime { get { int o = __p.__offset(10); return o != 0 ? __p.bb.GetInt(o + __p.bb_pos) : (int)0; } }
		public int Chance { get { int o = __p.__offset(12); return o != 0 ? __p.bb.GetInt(o + __p.bb_pos) : (int)0; } }
		public static Offset<SkillActiveEffectGroup> CreateSkillActiveEffectGroup(FlatBufferBuilder builder,
			int id = 0,
			int level = 0,
			int group_id = 0,
			int trigger_time = 0,
			int chance = 0) {
			// Every Add call must come between StartObject and EndObject, and the five slots cover
			// the field indexes 0 to 4 used by the Add methods.
			builder.StartObject(5);
			SkillActiveEffectGroup.AddChance(builder, chance);
			SkillActiveEffectGroup.AddTriggerTime(builder, trigger_time);
			SkillActiveEffectGroup.AddGroupId(builder, group_id);
			SkillActiveEffectGroup.AddLevel(builder, level);
			SkillActiveEffectGroup.AddId(builder, id);
			return SkillActiveEffectGroup.EndSkillActiveEffectGroup(builder);
		}

		public static void StartSkillActiveEffectGroup(FlatBufferBuilder builder) { builder.StartObject(5); }
		public static void AddId(FlatBufferBuilder builder, int id) { builder.AddInt(0, id, 0); }
		public static void AddLevel(FlatBufferBuilder builder, int level) { builder.AddInt(1, level, 0); }
		public static void AddGroupId(FlatBufferBuilder builder, int groupId) { builder.AddInt(2, groupId, 0); }
		public static void AddTriggerTime(FlatBufferBuilder builder, int triggerTime) { builder.AddInt(3, triggerTime, 0); }
		public static void AddChance(FlatBufferBuilder builder, int chance) { builder.AddInt(4, chance, 0); }
		public static Offset<SkillActiveEffectGroup> EndSkillActiveEffectGroup(FlatBufferBuilder builder) {
			int o = builder.EndObject();
			return new Offset<SkillActiveEffectGroup>(o);
		}
		public static VectorOffset CreateSortedVectorOfSkillActiveEffectGroup(FlatBufferBuilder builder, Offset<SkillActiveEffectGroup>[] offsets) {
			// Builder offsets count from the end of the data, which is the form the static
			// Table.__offset expects. Sorting by the Id field in ascending order is the
			// precondition for __lookup_by_key.
			System.Array.Sort(offsets, (Offset<SkillActiveEffectGroup> o1, Offset<SkillActiveEffectGroup> o2) => builder.DataBuffer.GetInt(Table.__offset(4, o1.Value, builder.DataBuffer)).CompareTo(builder.DataBuffer.GetInt(Table.__offset(4, o2.Value, builder.DataBuffer))));
			return builder.CreateVectorOfTables(offsets);
		}

		public static SkillActiveEffectGroup? __lookup_by_key(int vectorLocation, int key, ByteBuffer bb) {
			// The vector's element count is stored in the 4 bytes just before its first element.
			int span = bb.GetInt(vectorLocation - 4);
			int start = 0;
			// This is a binary search over [start, start+span). For Ids 1,3,5,7,9 and key 7, it
			// probes index 2 (5, go right: start 3, span 2), then index 4 (9, span 1), then index
			// 3 (match).
			while (span != 0) {
				int middle = span / 2;
				int tableOffset = Table.__indirect(vectorLocation + 4 * (start + middle), bb);
				// bb.Length - tableOffset turns the absolute table position into the end-relative
				// position that the static __offset takes.
				int comp = bb.GetInt(Table.__offset(4, bb.Length - tableOffset, bb)).CompareTo(key);
				if (comp > 0) {
					span = middle;
				} else if (comp < 0) {
					middle++;
					start += middle;
					span -= middle;
				} else {
					return new SkillActiveEffectGroup().__assign(tableOffset, bb);
				}
			}
			// This is also reached for an empty vector, where span starts at 0.
			return null;
		}

	}
}
