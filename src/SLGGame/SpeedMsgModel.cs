/*
 * Four message types each pair a time value with one item model (apparatus, science, astrology or
 * crystal). Each constructor sets the time field declared on SpeedMsgModel and stores the model
 * reference as given. Apart from the model's type, the four classes are built the same way.
 */
using SLGGame.RefData;

namespace SLGGame
{
	public class SpeedApparatusMsgModel : SpeedMsgModel
	{
		public ApparatusItemModel info;
		public SpeedApparatusMsgModel(long _time, ApparatusItemModel _model)
		{
			// time is declared on the base type, and every subclass here assigns it directly in
			// the same way.
			time = _time;
			info = _model;
		}
	}

	public class SpeedScienceMsgModel : SpeedMsgModel
	{
		public ScienceItemModel info;
		public SpeedScienceMsgModel(long _time, ScienceItemModel _model)
		{
			time = _time;
			info = _model;
		}
	}

	public class SpeedAstrologyMsgModel : SpeedMsgModel
	{
		public AstrologyItemModel info;
		public SpeedAstrologyMsgModel(long _time, AstrologyItemModel _model)
		{
			time = _time;
			info = _model;
		}
	}

	public class SpeedCrystalMsgModel : SpeedMsgModel
	{
		public CrystalItemModel info;
		public SpeedCrystalMsgModel(long _time, CrystalItemModel _model)
		{
			time = _time;
			info = _model;
		}
	}

}
