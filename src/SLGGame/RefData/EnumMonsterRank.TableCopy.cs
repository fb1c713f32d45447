/*
 * Monster rank codes stored as sbyte, with explicit values None 0, Normal 1, Elite 2.
 */
namespace SLGGame.RefData
{
	public enum EnumMonsterRank : sbyte
	{
		//MonsterRank_MonsterType
		None = 0,//无
		Normal = 1,//
		Elite = 2,//
	}
}
