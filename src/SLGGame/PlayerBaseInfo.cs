/*
 * Plain data holder for one player's identity, ranks, power and guild membership, with no
 * behaviour.
 */
namespace SLGGame
{
	public class PlayerBaseInfo
	{
	    public long uid;
	    public string name;
	    public int level;
	    public int vipLevel;
	    public int icon;
	    public long power;
	    public long guildId;
	    public string guildCode;
	    public string guildName;
	    public int militaryRank;
	}
}
