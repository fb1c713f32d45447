// Main city rows (buildings, the city map, the player's level): the starting city's buildings (BuildingInfo: the
// castle, a sawmill, a gold mine, the warehouse, a tree, and the farm the shop builds), their upgrades
// (BuildingUpgrade: key 10000 + ref id * 100 + level), what the resource buildings hold (BuildingResource) and
// store (BuildingWarehouse), the resources' items (Item), the first area of the city map (CityMap), the exp of
// the lord's levels (PlayerExp, read each time the main window shows), the free build queue's icon (General, the upgrade window's
// condition list).

namespace DataMaker
{
    public static partial class Program
    {
        private static void _city(string _dir)
        {
            _buildingInfo();
            _buildingUpgrade();
            _resourceItems();
            _write(_dir, "CityMap.bytes", _cityMap());
            _write(_dir, "BuildingResource.bytes", _buildingResource());
            _write(_dir, "BuildingWarehouse.bytes", _buildingWarehouse());
            _playerExp();
            // what an instant costs (PriceExchangeMgr): a diamond a minute of the time left (up to 30 days), and a diamond for
            // 100 of each resource missing
            _addRows(b => new[] { TimePriceExchange.CreateTimePriceExchange(b, id: 1, minValue: 1, price: 1, maxValue: 30 * 86400) });
            _addRows(b => System.Array.ConvertAll(new[] { StandInCity.GOLD_ITEM, StandInCity.WOOD_ITEM, StandInCity.STONE_ITEM, StandInCity.IRON_ITEM, StandInCity.GRAIN_ITEM },
                item => ResourcePriceExchange.CreateResourcePriceExchange(b, id: item, itemId: item, minValue: 1, maxValue: int.MaxValue, price: 0.01f)));
            _addGeneral(b => g => General.AddIconFreeBuildingQueue(g, StructGuildFlag.CreateStructGuildFlag(g, 1, 1)));
        }

        /// <summary> the starting city's buildings, at most level 2 (upgradable), and the farm the shop builds </summary>
        private static void _buildingInfo()
        {
            _addRows(b => new[] {
                _building(b, StandInStartingCity.CASTLE_REF_ID, EnumBuildingType.Castle, EnumBuildAttributeType.None, "Castle", 3, false),
                _building(b, StandInCity.WAREHOUSE_REF_ID, EnumBuildingType.Warehouse, EnumBuildAttributeType.Economy, "Warehouse", 2, false),
                _building(b, StandInCity.SAWMILL_REF_ID, EnumBuildingType.Sawmill, EnumBuildAttributeType.Economy, "Sawmill", 2, false),
                _building(b, StandInCity.GOLD_MINE_REF_ID, EnumBuildingType.GoldMine, EnumBuildAttributeType.Economy, "Gold mine", 2, false),
                _building(b, StandInCity.TREE_REF_ID, EnumBuildingType.Tree, EnumBuildAttributeType.Decorate, "Tree", 1, false),
                _building(b, StandInCity.FARM_REF_ID, EnumBuildingType.Farm, EnumBuildAttributeType.Economy, "Farm", 2, true) });
        }

        private static Offset<BuildingInfo> _building(FlatBufferBuilder _b, int _id, EnumBuildingType _type, EnumBuildAttributeType _attribute,
            string _name, int _size, bool _buildAble)
        {
            StringOffset name = _b.CreateString(_name);
            StringOffset des = _b.CreateString(_name + " (description)");
            bool tree = _type == EnumBuildingType.Tree;
            return BuildingInfo.CreateBuildingInfo(_b,
                id: _id,
                buildingType: _type,
                buildAttributeType: _attribute,
                buildingNameOffset: name,
                buildingIconOffset: _resource(_b),
                buildAble: _buildAble,
                modelOffset: _resource(_b),
                mainBubbleOffset: _noBubble(_b),
                subBubbleOffset: _noBubble(_b),
                flyBubbleOffset: _noBubble(_b),
                maxLevel: tree ? 1 : 2,
                sizeX: _size,
                sizeY: _size,
                updateAble: !tree,
                moveAble: true,
                buildingDesOffset: des);
        }

        /// <summary> each building's upgrades from level 0 (a build) and 1, and its last level's row (read at the top level):
        /// the time of StandInCity.upgradeSeconds, the lord's exp of StandInCity.upgradeExp; the warehouse's costs more stone than the account holds </summary>
        private static void _buildingUpgrade()
        {
            _addRows(b =>
            {
                var rows = new System.Collections.Generic.List<Offset<BuildingUpgrade>>();
                foreach (int id in new[] { StandInStartingCity.CASTLE_REF_ID, StandInCity.WAREHOUSE_REF_ID, StandInCity.SAWMILL_REF_ID,
                    StandInCity.GOLD_MINE_REF_ID, StandInCity.TREE_REF_ID, StandInCity.FARM_REF_ID })
                    for (int level = 0; level <= 2; level++)
                    {
                        bool warehouse = id == StandInCity.WAREHOUSE_REF_ID;
                        BuildingUpgrade.StartBuildingUpgradeCostVector(b, 1);
                        StructBuildingUpgradeCost.CreateStructBuildingUpgradeCost(b, warehouse ? StandInCity.STONE_ITEM : StandInCity.WOOD_ITEM, warehouse ? 1000000 : 100);
                        VectorOffset cost = b.EndVector();
                        rows.Add(BuildingUpgrade.CreateBuildingUpgrade(b, id: 10000 + id * 100 + level,
                            costTime: StandInCity.upgradeSeconds(id), buildingUpgradeCostOffset: cost, playerExp: StandInCity.upgradeExp(id)));
                    }
                return rows.ToArray();
            });
        }

        /// <summary> the resources as items (100/5 and the upgrade costs name them) </summary>
        private static void _resourceItems()
        {
            _addRows(b => new[] {
                _resourceItem(b, StandInCity.GOLD_ITEM, EnumItemType.Gold, "Gold"),
                _resourceItem(b, StandInCity.WOOD_ITEM, EnumItemType.Wood, "Wood"),
                _resourceItem(b, StandInCity.STONE_ITEM, EnumItemType.Stone, "Stone"),
                _resourceItem(b, StandInCity.IRON_ITEM, EnumItemType.Iron, "Iron"),
                _resourceItem(b, StandInCity.GRAIN_ITEM, EnumItemType.Grain, "Grain") });
        }

        /// <summary> a resource as an item, with its icon and names (the shops' and the costs' windows show them) </summary>
        private static Offset<Item> _resourceItem(FlatBufferBuilder _b, int _id, EnumItemType _type, string _name)
        {
            return Item.CreateItem(_b, id: _id, itemType: _type, iconOffset: _resource(_b), nameKeyOffset: _b.CreateString(_name),
                desOffset: _b.CreateString(_name), itemNameOffset: _b.CreateString(_name));
        }

        /// <summary> what a resource building holds at levels 1 and 2 (twice what the account's buildings start with) </summary>
        private static byte[] _buildingResource()
        {
            FlatBufferBuilder b = new FlatBufferBuilder(1024);
            var rows = new System.Collections.Generic.List<Offset<BuildingResource>>();
            foreach (int id in new[] { StandInCity.SAWMILL_REF_ID, StandInCity.GOLD_MINE_REF_ID, StandInCity.FARM_REF_ID })
                for (int level = 0; level <= 2; level++)
                    rows.Add(BuildingResource.CreateBuildingResource(b, id: 10000 + id * 100 + level, capacity: 2 * StandInCity.RESERVES, productionSpeed: 1f));
            VectorOffset all = BuildingResource.CreateSortedVectorOfBuildingResource(b, rows.ToArray());
            BuildingResourceRefData.FinishBuildingResourceRefDataBuffer(b, BuildingResourceRefData.CreateBuildingResourceRefData(b, all));
            return b.SizedByteArray();
        }

        /// <summary> the warehouse's storage limit by level: below the account's 1000 of each resource at level 1, so
        /// only gold (no limit) is collected, and above it at level 2 </summary>
        private static byte[] _buildingWarehouse()
        {
            FlatBufferBuilder b = new FlatBufferBuilder(1024);
            var rows = new System.Collections.Generic.List<Offset<BuildingWarehouse>>();
            for (int level = 1; level <= 2; level++)
                rows.Add(BuildingWarehouse.CreateBuildingWarehouse(b, id: 10000 + StandInCity.WAREHOUSE_REF_ID * 100 + level,
                    markOffset: b.CreateString("Level " + level), warehouseProtected: 100 * level, capacity: level == 1 ? 500 : 5000, crystalProtected: 10 * level));
            VectorOffset all = BuildingWarehouse.CreateSortedVectorOfBuildingWarehouse(b, rows.ToArray());
            BuildingWarehouseRefData.FinishBuildingWarehouseRefDataBuffer(b, BuildingWarehouseRefData.CreateBuildingWarehouseRefData(b, all));
            return b.SizedByteArray();
        }

        /// <summary> the first area of the city map, the one the starting city unlocks (its terrain: terrain/terrain_1), and the
        /// second, locked (the lord's area unlock) </summary>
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
            // the second area, still locked (its camera point: where its unlock button stands)
            StringOffset name = b.CreateString("Outskirts"), tag = b.CreateString("city_" + StandInLord.LOCKED_AREA_ID);
            CityMap.StartCityMap(b);
            CityMap.AddId(b, StandInLord.LOCKED_AREA_ID);
            CityMap.AddPlayerLevel(b, 1);
            CityMap.AddName(b, name);
            CityMap.AddCameraPos(b, StructBulletPos.CreateStructBulletPos(b, 0, 0, 0));
            CityMap.AddMainCtiyLevel(b, 1);
            CityMap.AddMapTag(b, tag);
            CityMap.AddFileName(b, StructCommonResource.CreateStructCommonResource(b, 1, 1));
            Offset<CityMap> locked = CityMap.EndCityMap(b);
            VectorOffset rows = CityMap.CreateSortedVectorOfCityMap(b, new[] { area, locked });
            CityMapRefData.FinishCityMapRefDataBuffer(b, CityMapRefData.CreateCityMapRefData(b, rows));
            return b.SizedByteArray();
        }

        /// <summary> a model, icon or sprite list of one resource 1/1 (the readers take entry 0); every part's rows use it </summary>
        private static VectorOffset _resource(FlatBufferBuilder _b)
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

        /// <summary> the exp that finishes each of the lord's levels, up to his last (the profile's bar, the level-up window) </summary>
        private static void _playerExp()
        {
            _addRows(b =>
            {
                Offset<PlayerExp>[] levels = new Offset<PlayerExp>[StandInCity.LORD_MAX_LEVEL];
                for (int i = 0; i < levels.Length; i++)
                    levels[i] = PlayerExp.CreatePlayerExp(b, id: i + 1, exp: StandInCity.lordLevelExp(i + 1), heroLv: i + 1);
                return levels;
            });
        }
    }
}
