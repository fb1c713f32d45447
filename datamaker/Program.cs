// Makes the config-table data of the starting city with the tables' generated builder methods:
// the castle at level 1 (BuildingInfo) and the starting VIP level (Vip), the rows the game server stand-in's
// starting city names. Output (committed): UnityData/Data/Resources/RefData/V2/Output/fb_data.
//   dotnet run --project datamaker [-- OUTDIR]
using System;
using System.IO;
using FlatBuffers;
using SLGGame.RefData;
using StandInServers;

namespace DataMaker
{
    public static class Program
    {
        public static int Main(string[] _args)
        {
            string dir = _args.Length > 0 ? _args[0] : Path.Combine("UnityData", "Data", "Resources", "RefData", "V2", "Output", "fb_data");
            Directory.CreateDirectory(dir);
            _write(dir, "BuildingInfo.bytes", _buildingInfo());
            _write(dir, "Vip.bytes", _vip());
            return 0;
        }

        private static void _write(string _dir, string _name, byte[] _bytes)
        {
            File.WriteAllBytes(Path.Combine(_dir, _name), _bytes);
            Console.WriteLine(_name + ": " + _bytes.Length + " bytes");
        }

        private static byte[] _buildingInfo()
        {
            FlatBufferBuilder b = new FlatBufferBuilder(1024);
            Offset<BuildingInfo> castle = BuildingInfo.CreateBuildingInfo(b,
                id: StandInStartingCity.CASTLE_REF_ID,
                buildingType: EnumBuildingType.Castle,
                buildingNameOffset: b.CreateString("Castle"),
                maxLevel: 1,
                sizeX: 3,
                sizeY: 3);
            VectorOffset rows = BuildingInfo.CreateSortedVectorOfBuildingInfo(b, new[] { castle });
            BuildingInfoRefData.FinishBuildingInfoRefDataBuffer(b, BuildingInfoRefData.CreateBuildingInfoRefData(b, rows));
            return b.SizedByteArray();
        }

        private static byte[] _vip()
        {
            FlatBufferBuilder b = new FlatBufferBuilder(1024);
            Offset<Vip> vip0 = Vip.CreateVip(b,
                id: StandInStartingCity.VIP_LEVEL,
                vipNameOffset: b.CreateString("VIP " + StandInStartingCity.VIP_LEVEL),
                vipBuildingQueueNum: 1,
                vipScienceQueueNum: 1,
                vipEnergyLimit: 100);
            VectorOffset rows = Vip.CreateSortedVectorOfVip(b, new[] { vip0 });
            VipRefData.FinishVipRefDataBuffer(b, VipRefData.CreateVipRefData(b, rows));
            return b.SizedByteArray();
        }
    }
}
