// Guild, mail, chat, the lord, items: the lord's portrait (MasterIconDoc), the length of the lord's name (General).

namespace DataMaker
{
    public static partial class Program
    {
        private static void _social(string _dir)
        {
            _addRows(b => new[] { _masterIconDoc(b) });
            // the lord's name: 2 to 16 characters
            _addGeneral(b => g => { General.AddMasterNameMin(g, 2); General.AddMasterNameMax(g, 16); });
        }

        /// <summary> the lord's portrait </summary>
        private static Offset<MasterIconDoc> _masterIconDoc(FlatBufferBuilder b)
        {
            MasterIconDoc.StartMasterIconDoc(b);
            MasterIconDoc.AddId(b, StandInStartingCity.ICON_ID);
            MasterIconDoc.AddMasterIcon(b, StructCommonResource.CreateStructCommonResource(b, 1, 1));
            return MasterIconDoc.EndMasterIconDoc(b);
        }
    }
}
