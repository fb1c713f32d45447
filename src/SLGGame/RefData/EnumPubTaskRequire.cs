namespace SLGGame.RefData
{
	/// <summary>
	/// Codes 1 to 7 require a star level equal to the code.
	/// </summary>
	public enum EnumPubTaskRequire : sbyte
	{
		//PubTaskRequire
		None = 0,//
		OneStar = 1,//1星级别需求
		TwoStars = 2,//2星级别需求
		ThreeStars = 3,//3星级别需求
		FourStars = 4,//4星级别需求
		FiveStars = 5,//5星级别需求
		SixStars = 6,//6星级别需求
		SevenStars = 7,//7星级别需求
		/// <summary>
		/// Codes 8 to 12 require a hero class; their order differs from EnumSkillTarget.
		/// </summary>
		Dwarf = 8,//战士需求
		Raider = 9,//勇士需求
		Wing = 10,//天羽需求
		Archer = 11,//弓手需求
		Witch = 12,//巫师需求
		/// <summary>
		/// Codes 13 to 16 are requirements of another kind; they are not star levels.
		/// </summary>
		Myth = 13,//神话需求
		Fantasy = 14,//传说需求
		History = 15,//历史需求
		Chaos = 16,//混沌需求
	}
}
