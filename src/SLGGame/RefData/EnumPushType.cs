namespace SLGGame.RefData
{
	/// <summary>
	/// Push codes 1 to 21 are shared with the notice data, so keep them stable.
	/// </summary>
	public enum EnumPushType : sbyte
	{
		//EnumPushType
		None = 0,//
		SetBuildEnd = 1,//建造结束
		SetTimeEnd = 2,//研究结束
		SetSoldiersRecruitEnd = 3,//士兵招募结束
		SetSoldiersTreatmentEnd = 4,//士兵治疗结束
		SetTreasureEnd = 5,//宝物制造结束
		SetResourcesEnd = 6,//自动收集结束
		SetTimeShopEnd = 7,//限时商店刷新
		SetPubEnd = 8,//公会活动结束
		/// <summary>
		/// Codes 9 to 13 are single-message notices, so at most one of each is queued.
		/// </summary>
		SetExpeditionFull = 9,//机遇已满（只有一条信息）
		SetPhysicalStrengthFull = 10,//体力快满啦（只有一条信息）
		SetKillTokenFull = 11,//狩猎令要溢出啦（只有一条信息）
		SetKillArenaEnd = 12,//竞技场刷新（只有一条信息）
		SetFeudallordBuffEnd = 13,//领主特权结束提醒（只有一条信息）
		SetTroopsComeBcak = 14,//有队伍返回了
		SetBeAttacked = 15,//城市受到攻击
		/// <summary>
		/// Sent when one hour of the move protection is left, not when it ends.
		/// </summary>
		SetProtectEnd = 16,//迁城-保护时间剩余一小时
		SetPersonalMail = 17,//私人邮件
		SetLeaderMail = 18,//领主邮件
		SetImportantActivities = 19,//重大活动
		SetGameOpen = 20,//游戏开始
		/// <summary>
		/// One code covers several reward events; the event must be told apart in other data.
		/// </summary>
		SetAward = 21,//奖励领取（登陆游戏、返回城市、玩法开启、生产建筑开始生产、研究队列-解锁多队列、兵营-解锁培养-过关斩将）
	}
}
