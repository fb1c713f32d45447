/*
 * Registers the response handlers for main order 3, the city-building replies: create, upgrade,
 * move, speed up, cancel and remove buildings, plus recruit, apparatus, cure and
 * resource-gathering results.
 */
using ALBasicProtocolPack;
namespace SLGGame
{
	//请求创建建筑
	public class GSMainDealer_003_CityBuild : ALBasicProtocolMainOrderDealer
	{
		/// <summary>
		/// The base receives main order id 3 and the value 20 as given; each regDealer call below
		/// adds one sub-order response handler to this dealer.
		/// </summary>
		public GSMainDealer_003_CityBuild() : base(3, 20)
		{
		    regDealer(new GSSubDealer_003_001_CreateBuildingRes());
		    regDealer(new GSSubDealer_003_002_UpdateBuildingRes());
		    regDealer(new GSSubDealer_003_003_MoveBuildingRes());
		    regDealer(new GSSubDealer_003_004_SpeedBuildingRes());
		    regDealer(new GSSubDealer_003_005_CancelBuildingRes());
		    regDealer(new GSSubDealer_003_006_RecruitRes());
		    regDealer(new GSSubDealer_003_007_CancelRecruitRes());
		    regDealer(new GSSubDealer_003_008_SpeedRecruitRes());
		    regDealer(new GSSubDealer_003_011_GainResourcesRes());
		    regDealer(new GSSubDealer_003_012_UpApparatusRes());
		    regDealer(new GSSubDealer_003_013_SpeedApparatusRes());
		    regDealer(new GSSubDealer_003_014_CancelUpApparatusRes());
		    regDealer(new GSSubDealer_003_015_ApparatusInfosRes());
		    regDealer(new GSSubDealer_003_016_Cure());
		    regDealer(new GSSubDealer_003_017_CancelCure());
		    regDealer(new GSSubDealer_003_018_SpeedCureRes());
		    regDealer(new GSSubDealer_003_019_RemoveBldgRes());
		}
	}
}
