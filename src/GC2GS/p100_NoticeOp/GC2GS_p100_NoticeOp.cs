/*
 * Defines a family of notice messages, each carrying a result code plus one payload (an int, a
 * list of records, or mail additions and removals), and converts each to and from bytes through
 * ALProtocolBuf. Every class uses main order 100 and its own sub order from 36 to 46, and
 * makeFullPackage writes these as two leading bytes before the body. PutUnzipBuf and ReadUnzipBuf
 * handle the fields in one fixed order, so the two must change together. GetBufSize must match
 * what PutUnzipBuf writes, because the package methods size their buffers from it. readPackage
 * decodes a body only, so the two order bytes have to be consumed before it is called.
 */
using System;
using System.Collections.Generic;
using ALBasicProtocolPack;
namespace GC2GS.p100_NoticeOp
{
	//军衔信息单播消息
	public class GC2GS_100_036_MilitaryRankNoticeRes : _IALProtocolStructure
	{
		/// <summary>
		/// Result code of the notice. It is the first int of every body this class writes or reads.
		/// </summary>
		private int resultCode;
		private int militaryRankId;

		/// <summary>
		/// Both fields start at zero, so a notice sent without calling the setters carries zeros.
		/// </summary>
		public GC2GS_100_036_MilitaryRankNoticeRes()
		{
			resultCode = 0;
			militaryRankId = 0;

		}

		#region public method
		/// <summary>
		/// Main order byte; paired with getSubOrder it identifies the message. makeFullPackage
		/// writes the same literals rather than calling these getters, so changing one means
		/// changing both.
		/// </summary>
		public byte getMainOrder() { return 100; }
		public byte getSubOrder() { return 36; }

		public int getResultCode() { return resultCode; }
		public void setResultCode(int _resultCode) { resultCode = _resultCode; }


		public int getMilitaryRankId() { return militaryRankId; }
		public void setMilitaryRankId(int _militaryRankId) { militaryRankId = _militaryRankId; }



		/// <summary>
		/// Body length in bytes: two ints at four bytes each gives 8. If a field is added to
		/// PutUnzipBuf, this value must grow with it.
		/// </summary>
		public int GetBufSize()
		{
			int bufSize = 8;




			return bufSize;
		}
		/// <summary>
		/// Body plus the two order bytes: 8 + 2 = 10, the same length makeFullPackage allocates.
		/// </summary>
		public int GetFullPackBufSize()
		{
			int bufSize = 10;


			return bufSize;
		}


		/// <summary>
		/// Reads resultCode and then militaryRankId, the order PutUnzipBuf writes them. The buffer
		/// must be positioned at the start of the body, past any order bytes.
		/// </summary>
		public void ReadUnzipBuf(ALProtocolBuf _buf)
		{
			resultCode = _buf.getInt();
			militaryRankId = _buf.getInt();


		}

		public void PutUnzipBuf(ALProtocolBuf _buf)
		{
			_buf.putInt(resultCode);
			_buf.putInt(militaryRankId);

		}



		/// <summary>
		/// Builds a standalone packet. It allocates the body size plus 2, writes main order 100 and
		/// sub order 36, writes the body, and returns the buffer's bytes.
		/// </summary>
		public byte[] makeFullPackage()
		{
			int bufLen = GetBufSize() + 2;
			ALProtocolBuf buf = ALProtocolBuf.allocate(bufLen);

			buf.put(100);
			buf.put(36);
			PutUnzipBuf(buf);

			return buf.getBuf();
		}

		/// <summary>
		/// Writes the same header and body into a buffer the caller supplies, so several messages
		/// can share one buffer. A null buffer makes it return without writing anything.
		/// </summary>
		public void makeFullPackage(ALProtocolBuf _recBuf)
		{
			if (_recBuf == null)
			{
				return;
			}

			_recBuf.put(100);
			_recBuf.put(36);
			PutUnzipBuf(_recBuf);
		}


		/// <summary>
		/// Body only, with no order bytes; this is the form readPackage expects.
		/// </summary>
		public byte[] makePackage()
		{
			int bufLen = GetBufSize();
			ALProtocolBuf buf = ALProtocolBuf.allocate(bufLen);

			PutUnzipBuf(buf);
			return buf.getBuf();
		}
		/// <summary>
		/// Wraps the byte array and decodes it as a body. If the array still starts with the two
		/// order bytes, every field is read two bytes off.
		/// </summary>
		public void readPackage(byte[] _buf)
		{
			ALProtocolBuf buf = new ALProtocolBuf(_buf);
			ReadUnzipBuf(buf);
		}

		public void readPackage(ALProtocolBuf _buf)
		{
			ReadUnzipBuf(_buf);
		}



		#endregion
	}

	//驻扎信息单播消息
	public class GC2GS_100_037_GarrisonInfoNoticeRes : _IALProtocolStructure
	{
		private int resultCode;
		/// <summary>
		/// Team id, written after the result code. The layout is the same two-int body as the other
		/// single-value notices here; only sub order 37 differs.
		/// </summary>
		private int teamId;

		public GC2GS_100_037_GarrisonInfoNoticeRes()
		{
			resultCode = 0;
			teamId = 0;

		}

		#region public method
		public byte getMainOrder() { return 100; }
		public byte getSubOrder() { return 37; }

		public int getResultCode() { return resultCode; }
		public void setResultCode(int _resultCode) { resultCode = _resultCode; }


		public int getTeamId() { return teamId; }
		public void setTeamId(int _teamId) { teamId = _teamId; }



		/// <summary>
		/// 4 bytes for resultCode plus 4 for teamId.
		/// </summary>
		public int GetBufSize()
		{
			int bufSize = 8;




			return bufSize;
		}
		public int GetFullPackBufSize()
		{
			int bufSize = 10;


			return bufSize;
		}


		public void ReadUnzipBuf(ALProtocolBuf _buf)
		{
			resultCode = _buf.getInt();
			teamId = _buf.getInt();


		}

		public void PutUnzipBuf(ALProtocolBuf _buf)
		{
			_buf.putInt(resultCode);
			_buf.putInt(teamId);

		}



		/// <summary>
		/// Header bytes 100 and 37 precede the 8-byte body, giving a 10-byte array.
		/// </summary>
		public byte[] makeFullPackage()
		{
			int bufLen = GetBufSize() + 2;
			ALProtocolBuf buf = ALProtocolBuf.allocate(bufLen);

			buf.put(100);
			buf.put(37);
			PutUnzipBuf(buf);

			return buf.getBuf();
		}

		public void makeFullPackage(ALProtocolBuf _recBuf)
		{
			if (_recBuf == null)
			{
				return;
			}

			_recBuf.put(100);
			_recBuf.put(37);
			PutUnzipBuf(_recBuf);
		}


		public byte[] makePackage()
		{
			int bufLen = GetBufSize();
			ALProtocolBuf buf = ALProtocolBuf.allocate(bufLen);

			PutUnzipBuf(buf);
			return buf.getBuf();
		}
		/// <summary>
		/// Expects the 8-byte body with no header bytes.
		/// </summary>
		public void readPackage(byte[] _buf)
		{
			ALProtocolBuf buf = new ALProtocolBuf(_buf);
			ReadUnzipBuf(buf);
		}

		public void readPackage(ALProtocolBuf _buf)
		{
			ReadUnzipBuf(_buf);
		}



		#endregion
	}

	//赠礼信息单播消息
	public class GC2GS_100_038_GiftInfoNoticeRes : _IALProtocolStructure
	{
		private int resultCode;
		/// <summary>
		/// Gift id, the second int of the body.
		/// </summary>
		private int giftId;

		public GC2GS_100_038_GiftInfoNoticeRes()
		{
			resultCode = 0;
			giftId = 0;

		}

		#region public method
		public byte getMainOrder() { return 100; }
		public byte getSubOrder() { return 38; }

		public int getResultCode() { return resultCode; }
		public void setResultCode(int _resultCode) { resultCode = _resultCode; }


		public int getGiftId() { return giftId; }
		public void setGiftId(int _giftId) { giftId = _giftId; }



		public int GetBufSize()
		{
			int bufSize = 8;




			return bufSize;
		}
		public int GetFullPackBufSize()
		{
			int bufSize = 10;


			return bufSize;
		}


		/// <summary>
		/// This field order fixes the wire layout: resultCode first, giftId second.
		/// </summary>
		public void ReadUnzipBuf(ALProtocolBuf _buf)
		{
			resultCode = _buf.getInt();
			giftId = _buf.getInt();


		}

		public void PutUnzipBuf(ALProtocolBuf _buf)
		{
			_buf.putInt(resultCode);
			_buf.putInt(giftId);

		}



		public byte[] makeFullPackage()
		{
			int bufLen = GetBufSize() + 2;
			ALProtocolBuf buf = ALProtocolBuf.allocate(bufLen);

			buf.put(100);
			buf.put(38);
			PutUnzipBuf(buf);

			return buf.getBuf();
		}

		/// <summary>
		/// A null buffer returns with nothing written; otherwise 100, 38 and the body are appended.
		/// </summary>
		public void makeFullPackage(ALProtocolBuf _recBuf)
		{
			if (_recBuf == null)
			{
				return;
			}

			_recBuf.put(100);
			_recBuf.put(38);
			PutUnzipBuf(_recBuf);
		}


		public byte[] makePackage()
		{
			int bufLen = GetBufSize();
			ALProtocolBuf buf = ALProtocolBuf.allocate(bufLen);

			PutUnzipBuf(buf);
			return buf.getBuf();
		}
		public void readPackage(byte[] _buf)
		{
			ALProtocolBuf buf = new ALProtocolBuf(_buf);
			ReadUnzipBuf(buf);
		}

		public void readPackage(ALProtocolBuf _buf)
		{
			ReadUnzipBuf(_buf);
		}



		#endregion
	}

	//章节任务阶段消息
	public class GC2GS_100_039_ChapterTaskInfoNoticeRes : _IALProtocolStructure
	{
		/// <summary>
		/// Four ints travel in this notice: resultCode, chapterId, progress and rewardStage, in
		/// that wire order.
		/// </summary>
		private int resultCode;
		private int chapterId;
		private int progress;
		private int rewardStage;

		public GC2GS_100_039_ChapterTaskInfoNoticeRes()
		{
			resultCode = 0;
			chapterId = 0;
			progress = 0;
			rewardStage = 0;

		}

		#region public method
		public byte getMainOrder() { return 100; }
		public byte getSubOrder() { return 39; }

		public int getResultCode() { return resultCode; }
		public void setResultCode(int _resultCode) { resultCode = _resultCode; }


		public int getChapterId() { return chapterId; }
		public void setChapterId(int _chapterId) { chapterId = _chapterId; }



		public int getProgress() { return progress; }
		public void setProgress(int _progress) { progress = _progress; }



		public int getRewardStage() { return rewardStage; }
		public void setRewardStage(int _rewardStage) { rewardStage = _rewardStage; }



		/// <summary>
		/// Four ints at 4 bytes each: 16.
		/// </summary>
		public int GetBufSize()
		{
			int bufSize = 16;




			return bufSize;
		}
		/// <summary>
		/// 16 body bytes plus 2 order bytes = 18.
		/// </summary>
		public int GetFullPackBufSize()
		{
			int bufSize = 18;


			return bufSize;
		}


		/// <summary>
		/// Reordering these reads without the same change in PutUnzipBuf would swap values between
		/// fields, since nothing in the bytes marks which int is which.
		/// </summary>
		public void ReadUnzipBuf(ALProtocolBuf _buf)
		{
			resultCode = _buf.getInt();
			chapterId = _buf.getInt();
			progress = _buf.getInt();
			rewardStage = _buf.getInt();


		}

		public void PutUnzipBuf(ALProtocolBuf _buf)
		{
			_buf.putInt(resultCode);
			_buf.putInt(chapterId);
			_buf.putInt(progress);
			_buf.putInt(rewardStage);

		}



		/// <summary>
		/// Produces 18 bytes: 100, 39, then the 16-byte body.
		/// </summary>
		public byte[] makeFullPackage()
		{
			int bufLen = GetBufSize() + 2;
			ALProtocolBuf buf = ALProtocolBuf.allocate(bufLen);

			buf.put(100);
			buf.put(39);
			PutUnzipBuf(buf);

			return buf.getBuf();
		}

		public void makeFullPackage(ALProtocolBuf _recBuf)
		{
			if (_recBuf == null)
			{
				return;
			}

			_recBuf.put(100);
			_recBuf.put(39);
			PutUnzipBuf(_recBuf);
		}


		public byte[] makePackage()
		{
			int bufLen = GetBufSize();
			ALProtocolBuf buf = ALProtocolBuf.allocate(bufLen);

			PutUnzipBuf(buf);
			return buf.getBuf();
		}
		public void readPackage(byte[] _buf)
		{
			ALProtocolBuf buf = new ALProtocolBuf(_buf);
			ReadUnzipBuf(buf);
		}

		public void readPackage(ALProtocolBuf _buf)
		{
			ReadUnzipBuf(_buf);
		}



		#endregion
	}

	//新手任务节点消息
	public class GC2GS_100_040_TutorialTaskNoticeRes : _IALProtocolStructure
	{
		private int resultCode;
		/// <summary>
		/// Task records. The list is created once and never replaced, so getTaskInfos hands out the
		/// live list, and changes made through it reach the next serialization.
		/// </summary>
		private List<GC2GS_TaskInfo> taskInfos;	//任务信息

		public GC2GS_100_040_TutorialTaskNoticeRes()
		{
			resultCode = 0;
			taskInfos = new List<GC2GS_TaskInfo>();

		}

		#region public method
		public byte getMainOrder() { return 100; }
		public byte getSubOrder() { return 40; }

		public int getResultCode() { return resultCode; }
		public void setResultCode(int _resultCode) { resultCode = _resultCode; }


		public List<GC2GS_TaskInfo> getTaskInfos() { return taskInfos; }
		/// <summary>
		/// Appends without a duplicate check, so adding the same record twice writes it twice.
		/// </summary>
		public void addTaskInfos(GC2GS_TaskInfo _taskInfos) { taskInfos.Add(_taskInfos); }




		/// <summary>
		/// 4 bytes for resultCode, 2 for the short count, then 16 per task, treating each
		/// GC2GS_TaskInfo as a fixed 16 bytes. For example, 3 tasks give 4 + 2 + 48 = 54.
		/// </summary>
		public int GetBufSize()
		{
			int bufSize = 4;


			bufSize += 2 + taskInfos.Count * 16;

			return bufSize;
		}
		/// <summary>
		/// Same as GetBufSize plus 2: with 3 tasks, 56.
		/// </summary>
		public int GetFullPackBufSize()
		{
			int bufSize = 6;


			bufSize += 2 + taskInfos.Count * 16;

			return bufSize;
		}


		/// <summary>
		/// Reads the count as a signed short, then that many records, each decoding itself from the
		/// shared buffer in turn. A zero or negative count reads no records.
		/// </summary>
		public void ReadUnzipBuf(ALProtocolBuf _buf)
		{
			resultCode = _buf.getInt();

			short taskInfos_length = _buf.getShort();
			for (int i = 0; i < taskInfos_length; ++i)
			{
				GC2GS_TaskInfo _taskInfos = new GC2GS_TaskInfo();
				_taskInfos.ReadUnzipBuf(_buf);
				// Records are appended, so reading a second time into the same object adds to the
				// records already present.
				taskInfos.Add(_taskInfos);
			}

		}

		public void PutUnzipBuf(ALProtocolBuf _buf)
		{
			_buf.putInt(resultCode);

			// The count is written as a short before the records. The cast keeps only 16 bits, so
			// the list must stay within short range for the prefix to match what follows.
			_buf.putShort((short)taskInfos.Count);
			for (int i = 0; i < taskInfos.Count; ++i)
			{
				taskInfos[i].PutUnzipBuf(_buf);
			}

		}



		public byte[] makeFullPackage()
		{
			int bufLen = GetBufSize() + 2;
			ALProtocolBuf buf = ALProtocolBuf.allocate(bufLen);

			buf.put(100);
			buf.put(40);
			PutUnzipBuf(buf);

			return buf.getBuf();
		}

		public void makeFullPackage(ALProtocolBuf _recBuf)
		{
			if (_recBuf == null)
			{
				return;
			}

			_recBuf.put(100);
			_recBuf.put(40);
			PutUnzipBuf(_recBuf);
		}


		public byte[] makePackage()
		{
			int bufLen = GetBufSize();
			ALProtocolBuf buf = ALProtocolBuf.allocate(bufLen);

			PutUnzipBuf(buf);
			return buf.getBuf();
		}
		public void readPackage(byte[] _buf)
		{
			ALProtocolBuf buf = new ALProtocolBuf(_buf);
			ReadUnzipBuf(buf);
		}

		public void readPackage(ALProtocolBuf _buf)
		{
			ReadUnzipBuf(_buf);
		}



		#endregion
	}

	//购买礼包推送
	public class GC2GS_100_041_BuyGiftNoticeRes : _IALProtocolStructure
	{
		private int resultCode;
		/// <summary>
		/// Gift id of the purchase notice. The layout is the same two-int body as sub order 38;
		/// only sub order 41 lets a receiver tell the two apart.
		/// </summary>
		private int giftId;

		public GC2GS_100_041_BuyGiftNoticeRes()
		{
			resultCode = 0;
			giftId = 0;

		}

		#region public method
		public byte getMainOrder() { return 100; }
		public byte getSubOrder() { return 41; }

		public int getResultCode() { return resultCode; }
		public void setResultCode(int _resultCode) { resultCode = _resultCode; }


		public int getGiftId() { return giftId; }
		public void setGiftId(int _giftId) { giftId = _giftId; }



		public int GetBufSize()
		{
			int bufSize = 8;




			return bufSize;
		}
		public int GetFullPackBufSize()
		{
			int bufSize = 10;


			return bufSize;
		}


		public void ReadUnzipBuf(ALProtocolBuf _buf)
		{
			resultCode = _buf.getInt();
			giftId = _buf.getInt();


		}

		public void PutUnzipBuf(ALProtocolBuf _buf)
		{
			_buf.putInt(resultCode);
			_buf.putInt(giftId);

		}



		/// <summary>
		/// 10 bytes: 100, 41, resultCode, giftId.
		/// </summary>
		public byte[] makeFullPackage()
		{
			int bufLen = GetBufSize() + 2;
			ALProtocolBuf buf = ALProtocolBuf.allocate(bufLen);

			buf.put(100);
			buf.put(41);
			PutUnzipBuf(buf);

			return buf.getBuf();
		}

		public void makeFullPackage(ALProtocolBuf _recBuf)
		{
			if (_recBuf == null)
			{
				return;
			}

			_recBuf.put(100);
			_recBuf.put(41);
			PutUnzipBuf(_recBuf);
		}


		public byte[] makePackage()
		{
			int bufLen = GetBufSize();
			ALProtocolBuf buf = ALProtocolBuf.allocate(bufLen);

			PutUnzipBuf(buf);
			return buf.getBuf();
		}
		public void readPackage(byte[] _buf)
		{
			ALProtocolBuf buf = new ALProtocolBuf(_buf);
			ReadUnzipBuf(buf);
		}

		public void readPackage(ALProtocolBuf _buf)
		{
			ReadUnzipBuf(_buf);
		}



		#endregion
	}

	//用户邮件信息
	public class GC2GS_100_042_MailUpdateNoticeRes : _IALProtocolStructure
	{
		private int resultCode;
		/// <summary>
		/// New mail records, which can vary in size.
		/// </summary>
		private List<GC2GS_MailInfo> newMailInfos;	//邮件信息列表
		/// <summary>
		/// Ids of deleted mails, each taking 8 bytes as a long.
		/// </summary>
		private List<long> delMailIds;	//删除邮件唯一ID

		public GC2GS_100_042_MailUpdateNoticeRes()
		{
			resultCode = 0;
			newMailInfos = new List<GC2GS_MailInfo>();
			delMailIds = new List<long>();

		}

		#region public method
		public byte getMainOrder() { return 100; }
		public byte getSubOrder() { return 42; }

		public int getResultCode() { return resultCode; }
		public void setResultCode(int _resultCode) { resultCode = _resultCode; }


		public List<GC2GS_MailInfo> getNewMailInfos() { return newMailInfos; }
		public void addNewMailInfos(GC2GS_MailInfo _newMailInfos) { newMailInfos.Add(_newMailInfos); }




		public List<long> getDelMailIds() { return delMailIds; }
		public void addDelMailIds(long _delMailIds) { delMailIds.Add(_delMailIds); }




		/// <summary>
		/// Mail records vary, so each record's own GetBufSize is summed instead of using a fixed
		/// stride; ids are fixed at 8 bytes. For example, two mails of 20 and 30 bytes plus three
		/// ids give 4 + 2 + 50 + 2 + 24 = 82.
		/// </summary>
		public int GetBufSize()
		{
			int bufSize = 4;



			// Count prefix for the mail list; it is counted even when the list is empty.
			bufSize += 2;
			for (int i = 0; i < newMailInfos.Count; ++i)
			{
				bufSize += newMailInfos[i].GetBufSize();
			}

			bufSize += 2 + delMailIds.Count * 8;

			return bufSize;
		}
		/// <summary>
		/// Same sum plus 2, so 84 for the example above.
		/// </summary>
		public int GetFullPackBufSize()
		{
			int bufSize = 6;



			bufSize += 2;
			for (int i = 0; i < newMailInfos.Count; ++i)
			{
				bufSize += newMailInfos[i].GetBufSize();
			}

			bufSize += 2 + delMailIds.Count * 8;

			return bufSize;
		}


		/// <summary>
		/// The body has two length-prefixed sections: mail records, then ids. The id count sits
		/// after the last mail record, so it can only be reached once every record has been
		/// decoded.
		/// </summary>
		public void ReadUnzipBuf(ALProtocolBuf _buf)
		{
			resultCode = _buf.getInt();

			short newMailInfos_length = _buf.getShort();
			for (int i = 0; i < newMailInfos_length; ++i)
			{
				GC2GS_MailInfo _newMailInfos = new GC2GS_MailInfo();
				_newMailInfos.ReadUnzipBuf(_buf);
				newMailInfos.Add(_newMailInfos);
			}

			short delMailIds_length = _buf.getShort();
			for (int i = 0; i < delMailIds_length; ++i)
			{
				long _delMailIds = 0;
				_delMailIds = _buf.getLong();
				delMailIds.Add(_delMailIds);
			}

		}

		/// <summary>
		/// Each section writes a short count and then its items. The sections must stay in this
		/// order to match ReadUnzipBuf, and each count must fit in a short.
		/// </summary>
		public void PutUnzipBuf(ALProtocolBuf _buf)
		{
			_buf.putInt(resultCode);

			_buf.putShort((short)newMailInfos.Count);
			for (int i = 0; i < newMailInfos.Count; ++i)
			{
				newMailInfos[i].PutUnzipBuf(_buf);
			}

			_buf.putShort((short)delMailIds.Count);
			for (int i = 0; i < delMailIds.Count; ++i)
			{
				_buf.putLong(delMailIds[i]);
			}

		}



		/// <summary>
		/// With both lists empty the body is 4 + 2 + 2 = 8, so the array is 10 bytes.
		/// </summary>
		public byte[] makeFullPackage()
		{
			int bufLen = GetBufSize() + 2;
			ALProtocolBuf buf = ALProtocolBuf.allocate(bufLen);

			buf.put(100);
			buf.put(42);
			PutUnzipBuf(buf);

			return buf.getBuf();
		}

		public void makeFullPackage(ALProtocolBuf _recBuf)
		{
			if (_recBuf == null)
			{
				return;
			}

			_recBuf.put(100);
			_recBuf.put(42);
			PutUnzipBuf(_recBuf);
		}


		public byte[] makePackage()
		{
			int bufLen = GetBufSize();
			ALProtocolBuf buf = ALProtocolBuf.allocate(bufLen);

			PutUnzipBuf(buf);
			return buf.getBuf();
		}
		public void readPackage(byte[] _buf)
		{
			ALProtocolBuf buf = new ALProtocolBuf(_buf);
			ReadUnzipBuf(buf);
		}

		public void readPackage(ALProtocolBuf _buf)
		{
			ReadUnzipBuf(_buf);
		}



		#endregion
	}

	//开启通天塔通知
	public class GC2GS_100_043_UnlockTowerNoticeRes : _IALProtocolStructure
	{
		private int resultCode;
		/// <summary>
		/// Tower id, the second int of the body.
		/// </summary>
		private int towerId;

		public GC2GS_100_043_UnlockTowerNoticeRes()
		{
			resultCode = 0;
			towerId = 0;

		}

		#region public method
		public byte getMainOrder() { return 100; }
		public byte getSubOrder() { return 43; }

		public int getResultCode() { return resultCode; }
		public void setResultCode(int _resultCode) { resultCode = _resultCode; }


		public int getTowerId() { return towerId; }
		public void setTowerId(int _towerId) { towerId = _towerId; }



		/// <summary>
		/// 4 bytes for resultCode plus 4 for towerId.
		/// </summary>
		public int GetBufSize()
		{
			int bufSize = 8;




			return bufSize;
		}
		public int GetFullPackBufSize()
		{
			int bufSize = 10;


			return bufSize;
		}


		public void ReadUnzipBuf(ALProtocolBuf _buf)
		{
			resultCode = _buf.getInt();
			towerId = _buf.getInt();


		}

		public void PutUnzipBuf(ALProtocolBuf _buf)
		{
			_buf.putInt(resultCode);
			_buf.putInt(towerId);

		}



		/// <summary>
		/// Produces 10 bytes: 100, 43, then the two ints.
		/// </summary>
		public byte[] makeFullPackage()
		{
			int bufLen = GetBufSize() + 2;
			ALProtocolBuf buf = ALProtocolBuf.allocate(bufLen);

			buf.put(100);
			buf.put(43);
			PutUnzipBuf(buf);

			return buf.getBuf();
		}

		public void makeFullPackage(ALProtocolBuf _recBuf)
		{
			if (_recBuf == null)
			{
				return;
			}

			_recBuf.put(100);
			_recBuf.put(43);
			PutUnzipBuf(_recBuf);
		}


		public byte[] makePackage()
		{
			int bufLen = GetBufSize();
			ALProtocolBuf buf = ALProtocolBuf.allocate(bufLen);

			PutUnzipBuf(buf);
			return buf.getBuf();
		}
		/// <summary>
		/// Expects the 8-byte body with no header bytes.
		/// </summary>
		public void readPackage(byte[] _buf)
		{
			ALProtocolBuf buf = new ALProtocolBuf(_buf);
			ReadUnzipBuf(buf);
		}

		public void readPackage(ALProtocolBuf _buf)
		{
			ReadUnzipBuf(_buf);
		}



		#endregion
	}

	//主线任务消息
	public class GC2GS_100_044_MainLineTaskListNoticeRes : _IALProtocolStructure
	{
		private int resultCode;
		/// <summary>
		/// Task records with the same layout as sub order 40. Only sub order 44 separates the two
		/// on the wire.
		/// </summary>
		private List<GC2GS_TaskInfo> taskInfos;	//任务信息

		public GC2GS_100_044_MainLineTaskListNoticeRes()
		{
			resultCode = 0;
			taskInfos = new List<GC2GS_TaskInfo>();

		}

		#region public method
		public byte getMainOrder() { return 100; }
		public byte getSubOrder() { return 44; }

		public int getResultCode() { return resultCode; }
		public void setResultCode(int _resultCode) { resultCode = _resultCode; }


		public List<GC2GS_TaskInfo> getTaskInfos() { return taskInfos; }
		public void addTaskInfos(GC2GS_TaskInfo _taskInfos) { taskInfos.Add(_taskInfos); }




		/// <summary>
		/// Counts 16 bytes per task as in sub order 40; an empty list gives 4 + 2 = 6.
		/// </summary>
		public int GetBufSize()
		{
			int bufSize = 4;


			bufSize += 2 + taskInfos.Count * 16;

			return bufSize;
		}
		public int GetFullPackBufSize()
		{
			int bufSize = 6;


			bufSize += 2 + taskInfos.Count * 16;

			return bufSize;
		}


		/// <summary>
		/// Appends decoded records to whatever the list already holds; a zero or negative count
		/// reads nothing past the prefix.
		/// </summary>
		public void ReadUnzipBuf(ALProtocolBuf _buf)
		{
			resultCode = _buf.getInt();

			short taskInfos_length = _buf.getShort();
			for (int i = 0; i < taskInfos_length; ++i)
			{
				GC2GS_TaskInfo _taskInfos = new GC2GS_TaskInfo();
				_taskInfos.ReadUnzipBuf(_buf);
				taskInfos.Add(_taskInfos);
			}

		}

		public void PutUnzipBuf(ALProtocolBuf _buf)
		{
			_buf.putInt(resultCode);

			// The short count written here must equal the number of records that follow it for
			// ReadUnzipBuf to stop at the right place.
			_buf.putShort((short)taskInfos.Count);
			for (int i = 0; i < taskInfos.Count; ++i)
			{
				taskInfos[i].PutUnzipBuf(_buf);
			}

		}



		public byte[] makeFullPackage()
		{
			int bufLen = GetBufSize() + 2;
			ALProtocolBuf buf = ALProtocolBuf.allocate(bufLen);

			buf.put(100);
			buf.put(44);
			PutUnzipBuf(buf);

			return buf.getBuf();
		}

		public void makeFullPackage(ALProtocolBuf _recBuf)
		{
			if (_recBuf == null)
			{
				return;
			}

			_recBuf.put(100);
			_recBuf.put(44);
			PutUnzipBuf(_recBuf);
		}


		public byte[] makePackage()
		{
			int bufLen = GetBufSize();
			ALProtocolBuf buf = ALProtocolBuf.allocate(bufLen);

			PutUnzipBuf(buf);
			return buf.getBuf();
		}
		public void readPackage(byte[] _buf)
		{
			ALProtocolBuf buf = new ALProtocolBuf(_buf);
			ReadUnzipBuf(buf);
		}

		public void readPackage(ALProtocolBuf _buf)
		{
			ReadUnzipBuf(_buf);
		}



		#endregion
	}

	//统率上限数量消息
	public class GC2GS_100_045_LimitRankInfoNoticeRes : _IALProtocolStructure
	{
		private int resultCode;
		/// <summary>
		/// Entries counted at a fixed 8 bytes each in the size methods.
		/// </summary>
		private List<GC2GS_MilitaryRankInfo> infos;	//统率上限列表

		public GC2GS_100_045_LimitRankInfoNoticeRes()
		{
			resultCode = 0;
			infos = new List<GC2GS_MilitaryRankInfo>();

		}

		#region public method
		public byte getMainOrder() { return 100; }
		public byte getSubOrder() { return 45; }

		public int getResultCode() { return resultCode; }
		public void setResultCode(int _resultCode) { resultCode = _resultCode; }


		public List<GC2GS_MilitaryRankInfo> getInfos() { return infos; }
		public void addInfos(GC2GS_MilitaryRankInfo _infos) { infos.Add(_infos); }




		/// <summary>
		/// 4 for resultCode, 2 for the count, 8 per entry. For example, two entries give 4 + 2 + 16
		/// = 22.
		/// </summary>
		public int GetBufSize()
		{
			int bufSize = 4;


			bufSize += 2 + infos.Count * 8;

			return bufSize;
		}
		/// <summary>
		/// Same sum plus 2: 24 for two entries.
		/// </summary>
		public int GetFullPackBufSize()
		{
			int bufSize = 6;


			bufSize += 2 + infos.Count * 8;

			return bufSize;
		}


		/// <summary>
		/// Each GC2GS_MilitaryRankInfo reads its own fields from the shared buffer, so the buffer
		/// position advances entry by entry.
		/// </summary>
		public void ReadUnzipBuf(ALProtocolBuf _buf)
		{
			resultCode = _buf.getInt();

			short infos_length = _buf.getShort();
			for (int i = 0; i < infos_length; ++i)
			{
				GC2GS_MilitaryRankInfo _infos = new GC2GS_MilitaryRankInfo();
				_infos.ReadUnzipBuf(_buf);
				infos.Add(_infos);
			}

		}

		/// <summary>
		/// Writes the count as a short, then each entry in list order; ReadUnzipBuf rebuilds the
		/// list in that same order.
		/// </summary>
		public void PutUnzipBuf(ALProtocolBuf _buf)
		{
			_buf.putInt(resultCode);

			_buf.putShort((short)infos.Count);
			for (int i = 0; i < infos.Count; ++i)
			{
				infos[i].PutUnzipBuf(_buf);
			}

		}



		public byte[] makeFullPackage()
		{
			int bufLen = GetBufSize() + 2;
			ALProtocolBuf buf = ALProtocolBuf.allocate(bufLen);

			buf.put(100);
			buf.put(45);
			PutUnzipBuf(buf);

			return buf.getBuf();
		}

		public void makeFullPackage(ALProtocolBuf _recBuf)
		{
			if (_recBuf == null)
			{
				return;
			}

			_recBuf.put(100);
			_recBuf.put(45);
			PutUnzipBuf(_recBuf);
		}


		public byte[] makePackage()
		{
			int bufLen = GetBufSize();
			ALProtocolBuf buf = ALProtocolBuf.allocate(bufLen);

			PutUnzipBuf(buf);
			return buf.getBuf();
		}
		public void readPackage(byte[] _buf)
		{
			ALProtocolBuf buf = new ALProtocolBuf(_buf);
			ReadUnzipBuf(buf);
		}

		public void readPackage(ALProtocolBuf _buf)
		{
			ReadUnzipBuf(_buf);
		}



		#endregion
	}

	//节点任务活跃度变化消息
	public class GC2GS_100_046_TaskActivityValueNoticeRes : _IALProtocolStructure
	{
		private int resultCode;
		/// <summary>
		/// Activity value, the second int of the body.
		/// </summary>
		private int activity;

		public GC2GS_100_046_TaskActivityValueNoticeRes()
		{
			resultCode = 0;
			activity = 0;

		}

		#region public method
		public byte getMainOrder() { return 100; }
		public byte getSubOrder() { return 46; }

		public int getResultCode() { return resultCode; }
		public void setResultCode(int _resultCode) { resultCode = _resultCode; }


		public int getActivity() { return activity; }
		public void setActivity(int _activity) { activity = _activity; }



		/// <summary>
		/// 4 bytes for resultCode plus 4 for activity.
		/// </summary>
		public int GetBufSize()
		{
			int bufSize = 8;




			return bufSize;
		}
		public int GetFullPackBufSize()
		{
			int bufSize = 10;


			return bufSize;
		}


		/// <summary>
		/// Reads resultCode and then activity, matching the write order in PutUnzipBuf.
		/// </summary>
		public void ReadUnzipBuf(ALProtocolBuf _buf)
		{
			resultCode = _buf.getInt();
			activity = _buf.getInt();


		}

		public void PutUnzipBuf(ALProtocolBuf _buf)
		{
			_buf.putInt(resultCode);
			_buf.putInt(activity);

		}



		/// <summary>
		/// Produces 10 bytes: 100, 46, resultCode, activity.
		/// </summary>
		public byte[] makeFullPackage()
		{
			int bufLen = GetBufSize() + 2;
			ALProtocolBuf buf = ALProtocolBuf.allocate(bufLen);

			buf.put(100);
			buf.put(46);
			PutUnzipBuf(buf);

			return buf.getBuf();
		}

		public void makeFullPackage(ALProtocolBuf _recBuf)
		{
			if (_recBuf == null)
			{
				return;
			}

			_recBuf.put(100);
			_recBuf.put(46);
			PutUnzipBuf(_recBuf);
		}


		public byte[] makePackage()
		{
			int bufLen = GetBufSize();
			ALProtocolBuf buf = ALProtocolBuf.allocate(bufLen);

			PutUnzipBuf(buf);
			return buf.getBuf();
		}
		/// <summary>
		/// Wraps the array and decodes it as a body; the two order bytes must already be stripped.
		/// </summary>
		public void readPackage(byte[] _buf)
		{
			ALProtocolBuf buf = new ALProtocolBuf(_buf);
			ReadUnzipBuf(buf);
		}

		public void readPackage(ALProtocolBuf _buf)
		{
			ReadUnzipBuf(_buf);
		}



		#endregion
	}


}
