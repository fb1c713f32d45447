// Main city rows (buildings, the city map, the player's level): the castle at level 1 (BuildingInfo), the first
// area of the city map (CityMap), the exp of level 1 (PlayerExp, read each time the main window shows).

namespace DataMaker
{
    public static partial class Program
    {
        private static void _city(string _dir)
        {
            _buildingInfo();
            _write(_dir, "CityMap.bytes", _cityMap());
            _playerExp();
        }

        private static void _buildingInfo()
        {
            _addRows(b => new[] { BuildingInfo.CreateBuildingInfo(b,
                id: StandInStartingCity.CASTLE_REF_ID,
                buildingType: EnumBuildingType.Castle,
                buildingNameOffset: b.CreateString("Castle"),
                maxLevel: 1,
                sizeX: 3,
                sizeY: 3,
                modelOffset: _castleModel(b),
                mainBubbleOffset: _noBubble(b),
                subBubbleOffset: _noBubble(b),
                flyBubbleOffset: _noBubble(b)) });
        }

        /// <summary> the first area of the city map, the one the starting city unlocks (its terrain: terrain/terrain_1) </summary>
        private static byte[] _cityMap()
        {
            FlatBufferBuilder b = new FlatBufferBuilder(1024);
            Offset<CityMap> area = CityMap.CreateCityMap(b,
                id: StandInStartingCity.CITY_AREA_ID,
                playerLevel: 1,
                nameOffset: b.CreateString("City"),
                mainCtiyLevel: 1,
                mapTagOffset: b.CreateString("city_" + StandInStartingCity.CITY_AREA_ID),
                fileNameOffset: StructCommonResource.CreateStructCommonResource(b, 1, 1));
            VectorOffset rows = CityMap.CreateSortedVectorOfCityMap(b, new[] { area });
            CityMapRefData.FinishCityMapRefDataBuffer(b, CityMapRefData.CreateCityMapRefData(b, rows));
            return b.SizedByteArray();
        }

        /// <summary> the castle's model (the main city reads entry 0): 1/1 </summary>
        private static VectorOffset _castleModel(FlatBufferBuilder _b)
        {
            BuildingInfo.StartModelVector(_b, 1);
            StructCommonResource.CreateStructCommonResource(_b, 1, 1);
            return _b.EndVector();
        }

        /// <summary> a bubble list of one entry 0/0: no bubble (the main city reads entry 0 of each list) </summary>
        private static VectorOffset _noBubble(FlatBufferBuilder _b)
        {
            BuildingInfo.StartMainBubbleVector(_b, 1);
            StructCommonResource.CreateStructCommonResource(_b, 0, 0);
            return _b.EndVector();
        }

        /// <summary> the exp that finishes level 1, the starting account's level (it starts at 0 exp) </summary>
        private static void _playerExp()
        {
            _addRows(b => new[] { PlayerExp.CreatePlayerExp(b, id: 1, exp: 100) });
        }
    }
}
