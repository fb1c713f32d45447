using System;

using FlatBuffers;

namespace SLGGame.RefData
{

public partial struct General : IFlatbufferObject
{
  public StructGuildFlag? RankIcon2 { get { int o = __p.__offset(406); return o != 0 ? (StructGuildFlag?)(new StructGuildFlag()).__assign(o + __p.bb_pos, __p.bb) : null; } }
  public StructGuildFlag? RankIcon3 { get { int o = __p.__offset(408); return o != 0 ? (StructGuildFlag?)(new StructGuildFlag()).__assign(o + __p.bb_pos, __p.bb) : null; } }
  public StructGuildFlag? RankRewardIcon1 { get { int o = __p.__offset(410); return o != 0 ? (StructGuildFlag?)(new StructGuildFlag()).__assign(o + __p.bb_pos, __p.bb) : null; } }
  public StructGuildFlag? RankRewardIcon2 { get { int o = __p.__offset(412); return o != 0 ? (StructGuildFlag?)(new StructGuildFlag()).__assign(o + __p.bb_pos, __p.bb) : null; } }
  public StructGuildFlag? RankRewardIcon3 { get { int o = __p.__offset(414); return o != 0 ? (StructGuildFlag?)(new StructGuildFlag()).__assign(o + __p.bb_pos, __p.bb) : null; } }
  public StructGuildFlag? RankRewardIcon4 { get { int o = __p.__offset(416); return o != 0 ? (StructGuildFlag?)(new StructGuildFlag()).__assign(o + __p.bb_pos, __p.bb) : null; } }
  public StructGuildFlag? RankBg0 { get { int o = __p.__offset(418); return o != 0 ? (StructGuildFlag?)(new StructGuildFlag()).__assign(o + __p.bb_pos, __p.bb) : null; } }
  public StructGuildFlag? RankBg1 { get { int o = __p.__offset(420); return o != 0 ? (StructGuildFlag?)(new StructGuildFlag()).__assign(o + __p.bb_pos, __p.bb) : null; } }
  public StructGuildFlag? RankBg2 { get { int o = __p.__offset(422); return o != 0 ? (StructGuildFlag?)(new StructGuildFlag()).__assign(o + __p.bb_pos, __p.bb) : null; } }
  public StructGuildFlag? RankBg3 { get { int o = __p.__offset(424); return o != 0 ? (StructGuildFlag?)(new StructGuildFlag()).__assign(o + __p.bb_pos, __p.bb) : null; } }
  public StructGuildFlag? RankBg4 { get { int o = __p.__offset(426); return o != 0 ? (StructGuildFlag?)(new StructGuildFlag()).__assign(o + __p.bb_pos, __p.bb) : null; } }
  public int AbandonGuildCityLimit { get { int o = __p.__offset(428); return o != 0 ? __p.bb.GetInt(o + __p.bb_pos) : (int)0; } }
  public int WorldCityWarTime { get { int o = __p.__offset(430); return o != 0 ? __p.bb.GetInt(o + __p.bb_pos) : (int)0; } }
  public int AbandonedCityProtectTime { get { int o = __p.__offset(432); return o != 0 ? __p.bb.GetInt(o + __p.bb_pos) : (int)0; } }
  public float CollectSpeedByCity { get { int o = __p.__offset(434); return o != 0 ? __p.bb.GetFloat(o + __p.bb_pos) : (float)0f; } }
  public int BGMCity { get { int o = __p.__offset(436); return o != 0 ? __p.bb.GetInt(o + __p.bb_pos) : (int)0; } }
  public int BGMWorld { get { int o = __p.__offset(438); return o != 0 ? __p.bb.GetInt(o + __p.bb_pos) : (int)0; } }
  public int BGMGuild { get { int o = __p.__offset(440); return o != 0 ? __p.bb.GetInt(o + __p.bb_pos) : (int)0; } }
  public int BGMPvP { get { int o = __p.__offset(442); return o != 0 ? __p.bb.GetInt(o + __p.bb_pos) : (int)0; } }
  public int BGMPvE { get { int o = __p.__offset(444); return o != 0 ? __p.bb.GetInt(o + __p.bb_pos) : (int)0; } }
  public EnumGiftType GiftBag(int j) { int o = __p.__offset(446); return o != 0 ? (EnumGiftType)__p.bb.GetSbyte(__p.__vector(o) + j) : (EnumGiftType)0; }
  public int GiftBagLength { get { int o = __p.__offset(446); return o != 0 ? __p.__vector_len(o) : 0; } }
  #if ENABLE_SPAN_T
  public Span<byte> GetGiftBagBytes() { return __p.__vector_as_span(446); }
  #else
  public ArraySegment<byte>? GetGiftBagBytes() { return __p.__vector_as_arraysegment(446); }
  #endif
  public int AbandonGuildCityCountDown { get { int o = __p.__offset(448); return o != 0 ? __p.bb.GetInt(o + __p.bb_pos) : (int)0; } }
  public int GuildApplyLimit { get { int o = __p.__offset(450); return o != 0 ? __p.bb.GetInt(o + __p.bb_pos) : (int)0; } }
  public int GuildAppliedLimit { get { int o = __p.__offset(452); return o != 0 ? __p.bb.GetInt(o + __p.bb_pos) : (int)0; } }
  public int GuildAutoDisbandedDay { get { int o = __p.__offset(454); return o != 0 ? __p.bb.GetInt(o + __p.bb_pos) : (int)0; } }
  public int GuildAutoDisbandedLimit { get { int o = __p.__offset(456); return o != 0 ? __p.bb.GetInt(o + __p.bb_pos) : (int)0; } }
  public int GuildUnlockLevel { get { int o = __p.__offset(458); return o != 0 ? __p.bb.GetInt(o + __p.bb_pos) : (int)0; } }
  public int RecallTokenGoodId { get { int o = __p.__offset(460); return o != 0 ? __p.bb.GetInt(o + __p.bb_pos) : (int)0; } }
  public int MarchSpeedUpGoodId { get { int o = __p.__offset(462); return o != 0 ? __p.bb.GetInt(o + __p.bb_pos) : (int)0; } }
  public StructRewardItemlList? PlayerInitial(int j) { int o = __p.__offset(464); return o != 0 ? (StructRewardItemlList?)(new StructRewardItemlList()).__assign(__p.__vector(o) + j * 8, __p.bb) : null; }
  public int PlayerInitialLength { get { int o = __p.__offset(464); return o != 0 ? __p.__vector_len(o) : 0; } }
  public int Defaulthospitalsoldiers(int j) { int o = __p.__offset(466); return o != 0 ? __p.bb.GetInt(__p.__vector(o) + j * 4) : (int)0; }
  public int DefaulthospitalsoldiersLength { get { int o = __p.__offset(466); return o != 0 ? __p.__vector_len(o) : 0; } }
  #if ENABLE_SPAN_T
  public Span<byte> GetDefaulthospitalsoldiersBytes() { return __p.__vector_as_span(466); }
  #else
  public ArraySegment<byte>? GetDefaulthospitalsoldiersBytes() { return __p.__vector_as_arraysegment(466); }
  #endif
  public int Defaulthospitalnum(int j) { int o = __p.__offset(468); return o != 0 ? __p.bb.GetInt(__p.__vector(o) + j * 4) : (int)0; }
  public int DefaulthospitalnumLength { get { int o = __p.__offset(468); return o != 0 ? __p.__vector_len(o) : 0; } }
  #if ENABLE_SPAN_T
  public Span<byte> GetDefaulthospitalnumBytes() { return __p.__vector_as_span(468); }
  #else
  public ArraySegment<byte>? GetDefaulthospitalnumBytes() { return __p.__vector_as_arraysegment(468); }
  #endif
  public int GuideGoodsHero { get { int o = __p.__offset(470); return o != 0 ? __p.bb.GetInt(o + __p.bb_pos) : (int)0; } }
  public StructGuildFlag? White { get { int o = __p.__offset(472); return o != 0 ? (StructGuildFlag?)(new StructGuildFlag()).__assign(o + __p.bb_pos, __p.bb) : null; } }
  public StructGuildFlag? Green { get { int o = __p.__offset(474); return o != 0 ? (StructGuildFlag?)(new StructGuildFlag()).__assign(o + __p.bb_pos, __p.bb) : null; } }
  public StructGuildFlag? Blue { get { int o = __p.__offset(476); return o != 0 ? (StructGuildFlag?)(new StructGuildFlag()).__assign(o + __p.bb_pos, __p.bb) : null; } }
  public StructGuildFlag? Purple { get { int o = __p.__offset(478); return o != 0 ? (StructGuildFlag?)(new StructGuildFlag()).__assign(o + __p.bb_pos, __p.bb) : null; } }
  public StructGuildFlag? Orange { get { int o = __p.__offset(480); return o != 0 ? (StructGuildFlag?)(new StructGuildFlag()).__assign(o + __p.bb_pos, __p.bb) : null; } }
  public StructGuildFlag? Red { get { int o = __p.__offset(482); return o != 0 ? (StructGuildFlag?)(new StructGuildFlag()).__assign(o + __p.bb_pos, __p.bb) : null; } }
  public StructGuildFlag? Gold { get { int o = __p.__offset(484); return o != 0 ? (StructGuildFlag?)(new StructGuildFlag()).__assign(o + __p.bb_pos, __p.bb) : null; } }
  public StructGuildFlag? WhiteLvBg { get { int o = __p.__offset(486); return o != 0 ? (StructGuildFlag?)(new StructGuildFlag()).__assign(o + __p.bb_pos, __p.bb) : null; } }
  public StructGuildFlag? GreenLvBg { get { int o = __p.__offset(488); return o != 0 ? (StructGuildFlag?)(new StructGuildFlag()).__assign(o + __p.bb_pos, __p.bb) : null; } }
  public StructGuildFlag? BlueLvBg { get { int o = __p.__offset(490); return o != 0 ? (StructGuildFlag?)(new StructGuildFlag()).__assign(o + __p.bb_pos, __p.bb) : null; } }
  public StructGuildFlag? PurpleLvBg { get { int o = __p.__offset(492); return o != 0 ? (StructGuildFlag?)(new StructGuildFlag()).__assign(o + __p.bb_pos, __p.bb) : null; } }
  public StructGuildFlag? OrangeLvBg { get { int o = __p.__offset(494); return o != 0 ? (StructGuildFlag?)(new StructGuildFlag()).__assign(o + __p.bb_pos, __p.bb) : null; } }
  public StructGuildFlag? RedLvBg { get { int o = __p.__offset(496); return o != 0 ? (StructGuildFlag?)(new StructGuildFlag()).__assign(o + __p.bb_pos, __p.bb) : null; } }
  public StructGuildFlag? GoldLvBg { get { int o = __p.__offset(498); return o != 0 ? (StructGuildFlag?)(new StructGuildFlag()).__assign(o + __p.bb_pos, __p.bb) : null; } }
  public StructGuildFlag? HeroBgWhite { get { int o = __p.__offset(500); return o != 0 ? (StructGuildFlag?)(new StructGuildFlag()).__assign(o + __p.bb_pos, __p.bb) : null; } }
  public StructGuildFlag? HeroBgGreen { get { int o = __p.__offset(502); return o != 0 ? (StructGuildFlag?)(new StructGuildFlag()).__assign(o + __p.bb_pos, __p.bb) : null; } }
  public StructGuildFlag? HeroBgBlue { get { int o = __p.__offset(504); return o != 0 ? (StructGuildFlag?)(new StructGuildFlag()).__assign(o + __p.bb_pos, __p.bb) : null; } }
  public StructGuildFlag? HeroBgPurple { get { int o = __p.__offset(506); return o != 0 ? (StructGuildFlag?)(new StructGuildFlag()).__assign(o + __p.bb_pos, __p.bb) : null; } }
  public StructGuildFlag? HeroBgOrange { get { int o = __p.__offset(508); return o != 0 ? (StructGuildFlag?)(new StructGuildFlag()).__assign(o + __p.bb_pos, __p.bb) : null; } }
  public StructGuildFlag? HeroBgRed { get { int o = __p.__offset(510); return o != 0 ? (StructGuildFlag?)(new StructGuildFlag()).__assign(o + __p.bb_pos, __p.bb) : null; } }
  public StructGuildFlag? HeroBgGold { get { int o = __p.__offset(512); return o != 0 ? (StructGuildFlag?)(new StructGuildFlag()).__assign(o + __p.bb_pos, __p.bb) : null; } }
  public StructGuildFlag? HeroFrameWhite { get { int o = __p.__offset(514); return o != 0 ? (StructGuildFlag?)(new StructGuildFlag()).__assign(o + __p.bb_pos, __p.bb) : null; } }
  public StructGuildFlag? HeroFrameGreen { get { int o = __p.__offset(516); return o != 0 ? (StructGuildFlag?)(new StructGuildFlag()).__assign(o + __p.bb_pos, __p.bb) : null; } }
  public StructGuildFlag? HeroFrameBlue { get { int o = __p.__offset(518); return o != 0 ? (StructGuildFlag?)(new StructGuildFlag()).__assign(o + __p.bb_pos, __p.bb) : null; } }
  public StructGuildFlag? HeroFramePurple { get { int o = __p.__offset(520); return o != 0 ? (StructGuildFlag?)(new StructGuildFlag()).__assign(o + __p.bb_pos, __p.bb) : null; } }
  public StructGuildFlag? HeroFrameOrange { get { int o = __p.__offset(522); return o != 0 ? (StructGuildFlag?)(new StructGuildFlag()).__assign(o + __p.bb_pos, __p.bb) : null; } }
  public StructGuildFlag? HeroFrameRed { get { int o = __p.__offset(524); return o != 0 ? (StructGuildFlag?)(new StructGuildFlag()).__assign(o + __p.bb_pos, __p.bb) : null; } }
  public StructGuildFlag? HeroFrameGold { get { int o = __p.__offset(526); return o != 0 ? (StructGuildFlag?)(new StructGuildFlag()).__assign(o + __p.bb_pos, __p.bb) : null; } }
  public StructGuildFlag? HeroLvBgWhite { get { int o = __p.__offset(528); return o != 0 ? (StructGuildFlag?)(new StructGuildFlag()).__assign(o + __p.bb_pos, __p.bb) : null; } }
  public StructGuildFlag? HeroLvBgGreen { get { int o = __p.__offset(530); return o != 0 ? (StructGuildFlag?)(new StructGuildFlag()).__assign(o + __p.bb_pos, __p.bb) : null; } }
  public StructGuildFlag? HeroLvBgBlue { get { int o = __p.__offset(532); return o != 0 ? (StructGuildFlag?)(new StructGuildFlag()).__assign(o + __p.bb_pos, __p.bb) : null; } }
  public StructGuildFlag? HeroLvBgPurple { get { int o = __p.__offset(534); return o != 0 ? (StructGuildFlag?)(new StructGuildFlag()).__assign(o + __p.bb_pos, __p.bb) : null; } }
  public StructGuildFlag? HeroLvBgOrange { get { int o = __p.__offset(536); return o != 0 ? (StructGuildFlag?)(new StructGuildFlag()).__assign(o + __p.bb_pos, __p.bb) : null; } }
  public StructGuildFlag? HeroLvBgRed { get { int o = __p.__offset(538); return o != 0 ? (StructGuildFlag?)(new StructGuildFlag()).__assign(o + __p.bb_pos, __p.bb) : null; } }
  public StructGuildFlag? HeroLvBgGold { get { int o = __p.__offset(540); return o != 0 ? (StructGuildFlag?)(new StructGuildFlag()).__assign(o + __p.bb_pos, __p.bb) : null; } }
  public StructGuildFlag? ItemFrameWhite { get { int o = __p.__offset(542); return o != 0 ? (StructGuildFlag?)(new StructGuildFlag()).__assign(o + __p.bb_pos, __p.bb) : null; } }
  public StructGuildFlag? ItemFrameGreen { get { int o = __p.__offset(544); return o != 0 ? (StructGuildFlag?)(new StructGuildFlag()).__assign(o + __p.bb_pos, __p.bb) : null; } }
  public StructGuildFlag? ItemFrameBlue { get { int o = __p.__offset(546); return o != 0 ? (StructGuildFlag?)(new StructGuildFlag()).__assign(o + __p.bb_pos, __p.bb) : null; } }
}

}
