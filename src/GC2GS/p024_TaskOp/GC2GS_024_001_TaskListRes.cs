/*
 * Holds the reply that carries the current task lists: a result code, an activity value, activity
 * box entries, main-line, activity and tutorial task entries, and one chapter task entry, all sent
 * under main order 24 and sub order 1. PutUnzipBuf writes the two ints first. It then writes each
 * list as a 16-bit count followed by its elements, and the chapter entry last. ReadUnzipBuf reads
 * the same sequence, so the two methods must change together. GetBufSize sizes the buffer that
 * makePackage and makeFullPackage allocate, and makeFullPackage adds the two order bytes in front.
 */
using System;
using System.Collections.Generic;
using System.Runtime;
using ALBasicProtocolPack;

namespace GC2GS.p024_TaskOp
{
	// 下发当前任务列表
	public class GC2GS_024_001_TaskListRes : _IALProtocolStructure
	{
		// 返回结果
		private int resultCode;
		// 开启活动
		private int activity;
		// 活动任务宝箱信息
		private List<GC2GS_ActivityTaskBoxInfo> activityBoxInfos;
		// 主线任务信息
		private List<GC2GS_TaskInfo> mainLineInfos;
		// 活动任务列表
		private List<GC2GS_TaskInfo> activityInfos;
		// 教学任务列表
		private List<GC2GS_TaskInfo> tutorialInfos;
		// 章节任务
		private GC2GS_ChapterTaskInfo chapterTaskInfo;

		/// <summary>
		/// Every list and the chapter entry start out non-null, so the add methods and ReadUnzipBuf
		/// can append at once. A freshly built instance writes zero counts for every list.
		/// </summary>
		public GC2GS_024_001_TaskListRes()
		{
			resultCode = 0;
			activity = 0;
			activityBoxInfos = new List<GC2GS_ActivityTaskBoxInfo>();
			mainLineInfos = new List<GC2GS_TaskInfo>();
			activityInfos = new List<GC2GS_TaskInfo>();
			tutorialInfos = new List<GC2GS_TaskInfo>();
			chapterTaskInfo = new GC2GS_ChapterTaskInfo();
		}
		/// <summary>
		/// Together with getSubOrder this gives the pair 24/1 that makeFullPackage writes as the
		/// first two bytes of a full package.
		/// </summary>
		public byte getMainOrder() {
			return (byte) 24;
		}
		public byte getSubOrder() {
			return (byte) 1;
		}

		public int getResultCode() {
			return resultCode;
		}

		public void setResultCode(int _resultCode) {
			resultCode = _resultCode;
		}
		public int getActivity() {
			return activity;
		}

		public void setActivity(int _activity) {
			activity = _activity;
		}
		/// <summary>
		/// Returns the live list rather than a copy, so changes the caller makes show up in the
		/// next PutUnzipBuf and size calculation.
		/// </summary>
		public List<GC2GS_ActivityTaskBoxInfo> getActivityBoxInfos() {
			return activityBoxInfos;
		}

		public void addActivityBoxInfos(GC2GS_ActivityTaskBoxInfo _activityBoxInfos) {
			activityBoxInfos.Add( _activityBoxInfos );
		}
		public List<GC2GS_TaskInfo> getMainLineInfos() {
			return mainLineInfos;
		}

		public void addMainLineInfos(GC2GS_TaskInfo _mainLineInfos) {
			mainLineInfos.Add( _mainLineInfos );
		}
		public List<GC2GS_TaskInfo> getActivityInfos() {
			return activityInfos;
		}

		public void addActivityInfos(GC2GS_TaskInfo _activityInfos) {
			activityInfos.Add( _activityInfos );
		}
		public List<GC2GS_TaskInfo> getTutorialInfos() {
			return tutorialInfos;
		}

		public void addTutorialInfos(GC2GS_TaskInfo _tutorialInfos) {
			tutorialInfos.Add( _tutorialInfos );
		}
		public GC2GS_ChapterTaskInfo getChapterTaskInfo() {
			return chapterTaskInfo;
		}

		public void setChapterTaskInfo(GC2GS_ChapterTaskInfo _chapterTaskInfo) {
			chapterTaskInfo = _chapterTaskInfo;
		}

		/// <summary>
		/// Uses fixed element sizes of 8 bytes per box entry and 16 per task entry, plus 2 bytes
		/// for each list count. For example, 1 box entry, 2 main-line tasks and empty activity and
		/// tutorial lists give 20 + (2 + 8) + (2 + 32) + 2 + 2 = 68.
		/// </summary>
		public int GetBufSize()
		{
			int p_bufSize = 20;
			p_bufSize += 2 + this.activityBoxInfos.Count * 8;
			p_bufSize += 2 + this.mainLineInfos.Count * 16;
			p_bufSize += 2 + this.activityInfos.Count * 16;
			p_bufSize += 2 + this.tutorialInfos.Count * 16;
			return p_bufSize;
		}

		/// <summary>
		/// Same sum as GetBufSize plus the 2 order bytes, so the example above gives 70. This
		/// equals the size makeFullPackage allocates.
		/// </summary>
		public int GetFullPackBufSize()
		{
			int p_bufSize = 22;
			p_bufSize += 2 + this.activityBoxInfos.Count * 8;
			p_bufSize += 2 + this.mainLineInfos.Count * 16;
			p_bufSize += 2 + this.activityInfos.Count * 16;
			p_bufSize += 2 + this.tutorialInfos.Count * 16;
			return p_bufSize;
		}

		/// <summary>
		/// Entries are appended to the existing lists rather than replacing them, so the lists
		/// match the wire contents only when reading into a fresh instance.
		/// </summary>
		public void ReadUnzipBuf(ALProtocolBuf _buf)
		{
			resultCode = _buf.getInt();
			activity = _buf.getInt();
			// A count read as zero or negative makes its loop run no times, which leaves that list
			// unchanged.
			short p_activityBoxInfosSize = _buf.getShort();
			for(int i = 0; i < p_activityBoxInfosSize; i++)
			{
			GC2GS_ActivityTaskBoxInfo p_activityBoxInfosInfo = new GC2GS_ActivityTaskBoxInfo();
			p_activityBoxInfosInfo.ReadUnzipBuf(_buf);
			activityBoxInfos.Add(p_activityBoxInfosInfo);
			}
			short p_mainLineInfosSize = _buf.getShort();
			for(int i = 0; i < p_mainLineInfosSize; i++)
			{
			GC2GS_TaskInfo p_mainLineInfosInfo = new GC2GS_TaskInfo();
			p_mainLineInfosInfo.ReadUnzipBuf(_buf);
			mainLineInfos.Add(p_mainLineInfosInfo);
			}
			short p_activityInfosSize = _buf.getShort();
			for(int i = 0; i < p_activityInfosSize; i++)
			{
			GC2GS_TaskInfo p_activityInfosInfo = new GC2GS_TaskInfo();
			p_activityInfosInfo.ReadUnzipBuf(_buf);
			activityInfos.Add(p_activityInfosInfo);
			}
			short p_tutorialInfosSize = _buf.getShort();
			for(int i = 0; i < p_tutorialInfosSize; i++)
			{
			GC2GS_TaskInfo p_tutorialInfosInfo = new GC2GS_TaskInfo();
			p_tutorialInfosInfo.ReadUnzipBuf(_buf);
			tutorialInfos.Add(p_tutorialInfosInfo);
			}
			// The chapter entry comes after all four lists, matching its position in PutUnzipBuf.
			chapterTaskInfo.ReadUnzipBuf(_buf);
		}

		public void PutUnzipBuf(ALProtocolBuf _buf)
		{
			_buf.putInt(resultCode);
			_buf.putInt(activity);
			// Each count is written as a 16-bit value right before its elements, which is the
			// layout ReadUnzipBuf expects.
			_buf.putShort((short)activityBoxInfos.Count);
			for(int i = 0; i < activityBoxInfos.Count; i++)
			{
				activityBoxInfos[i].PutUnzipBuf(_buf);
			}
			_buf.putShort((short)mainLineInfos.Count);
			for(int i = 0; i < mainLineInfos.Count; i++)
			{
				mainLineInfos[i].PutUnzipBuf(_buf);
			}
			_buf.putShort((short)activityInfos.Count);
			for(int i = 0; i < activityInfos.Count; i++)
			{
				activityInfos[i].PutUnzipBuf(_buf);
			}
			_buf.putShort((short)tutorialInfos.Count);
			for(int i = 0; i < tutorialInfos.Count; i++)
			{
				tutorialInfos[i].PutUnzipBuf(_buf);
			}
			chapterTaskInfo.PutUnzipBuf(_buf);
		}

		/// <summary>
		/// Allocates the body size plus 2 and writes the main and sub order bytes before the body.
		/// </summary>
		public byte[] makeFullPackage()
		{
			int _size = GetBufSize() + 2;
			ALProtocolBuf _buf = ALProtocolBuf.allocate(_size);
			_buf.put((byte)getMainOrder());
			_buf.put((byte)getSubOrder());
			PutUnzipBuf(_buf);
			return _buf.getBuf();
		}

		/// <summary>
		/// A null buffer is skipped without writing anything. Otherwise the order bytes and body
		/// are appended at the buffer's current position.
		/// </summary>
		public void makeFullPackage(ALProtocolBuf _recBuf)
		{
			if (_recBuf == null) {
				return;
			}
			_recBuf.put((byte)getMainOrder());
			_recBuf.put((byte)getSubOrder());
			PutUnzipBuf(_recBuf);
		}

		/// <summary>
		/// Writes only the body, with no order bytes. This is the form readPackage expects to start
		/// reading from.
		/// </summary>
		public byte[] makePackage()
		{
			int _size = GetBufSize();
			ALProtocolBuf _buf = ALProtocolBuf.allocate(_size);
			PutUnzipBuf(_buf);
			return _buf.getBuf();
		}

		/// <summary>
		/// The array must begin at the body, because reading starts straight at the result code.
		/// </summary>
		public void readPackage(byte[] _buf)
		{
			ALProtocolBuf _Buf = new ALProtocolBuf(_buf);
			ReadUnzipBuf(_Buf);
		}

		public void readPackage(ALProtocolBuf _buf)
		{
			ReadUnzipBuf(_buf);
		}
	}
}
