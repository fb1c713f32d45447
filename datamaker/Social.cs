// Guild, mail, chat, the lord, items: the lord's portrait (MasterIconDoc), the length of the lord's name (General).

namespace DataMaker
{
    public static partial class Program
    {
        private static void _social(string _dir)
        {
            _write(_dir, "MasterIconDoc.bytes", _masterIconDoc());
            // the lord's name: 2 to 16 characters
            _addGeneral(b => g => { General.AddMasterNameMin(g, 2); General.AddMasterNameMax(g, 16); });
        }

        /// <summary> the lord's portrait </summary>
        private static byte[] _masterIconDoc()
        {
            FlatBufferBuilder b = new FlatBufferBuilder(1024);
            MasterIconDoc.StartMasterIconDoc(b);
            MasterIconDoc.AddId(b, StandInStartingCity.ICON_ID);
            MasterIconDoc.AddMasterIcon(b, StructCommonResource.CreateStructCommonResource(b, 1, 1));
            Offset<MasterIconDoc> icon = MasterIconDoc.EndMasterIconDoc(b);
            VectorOffset rows = MasterIconDoc.CreateSortedVectorOfMasterIconDoc(b, new[] { icon });
            MasterIconDocRefData.FinishMasterIconDocRefDataBuffer(b, MasterIconDocRefData.CreateMasterIconDocRefData(b, rows));
            return b.SizedByteArray();
        }
    }
}
