// World map rows: the guide monster and resource point that the config tables' init places
// (GrandMapMonster, GrandMapResource).

namespace DataMaker
{
    public static partial class Program
    {
        private static void _worldMap(string _dir)
        {
            _write(_dir, "GrandMapMonster.bytes", _grandMapMonster());
            _write(_dir, "GrandMapResource.bytes", _grandMapResource());
        }

        /// <summary> the world map's guide monster (level 1, sprite 1/1), which the config tables' init places </summary>
        private static byte[] _grandMapMonster()
        {
            FlatBufferBuilder b = new FlatBufferBuilder(1024);
            StringOffset name = b.CreateString("#bandits");
            GrandMapMonster.StartSpriteVector(b, 1);
            StructCommonResource.CreateStructCommonResource(b, 1, 1);
            VectorOffset sprite = b.EndVector();
            Offset<GrandMapMonster> monster = GrandMapMonster.CreateGrandMapMonster(b, id: 1, level: 1, spriteOffset: sprite, nameKeyOffset: name);
            VectorOffset rows = GrandMapMonster.CreateSortedVectorOfGrandMapMonster(b, new[] { monster });
            GrandMapMonsterRefData.FinishGrandMapMonsterRefDataBuffer(b, GrandMapMonsterRefData.CreateGrandMapMonsterRefData(b, rows));
            return b.SizedByteArray();
        }

        /// <summary> the world map's guide resource point, which the config tables' init places (gathered at 1 a second) </summary>
        private static byte[] _grandMapResource()
        {
            FlatBufferBuilder b = new FlatBufferBuilder(1024);
            Offset<GrandMapResource> resource = GrandMapResource.CreateGrandMapResource(b, id: 1, speed: 1f);
            VectorOffset rows = GrandMapResource.CreateSortedVectorOfGrandMapResource(b, new[] { resource });
            GrandMapResourceRefData.FinishGrandMapResourceRefDataBuffer(b, GrandMapResourceRefData.CreateGrandMapResourceRefData(b, rows));
            return b.SizedByteArray();
        }
    }
}
