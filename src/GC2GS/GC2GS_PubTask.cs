/*
 * Serializes a task record made of a long id, two ints and a short-prefixed list of int
 * references, in that order. The list count is written as a short before the items so that
 * ReadUnzipBuf knows how many ints to take. GetBufSize charges 2 bytes for that count plus 4 per
 * item. The package methods allocate from GetBufSize and then fill the buffer through PutUnzipBuf.
 */
namespace GC2GS{
public class GC2GS_PubTask : ALBasicProtocolPack._IALProtocolStructure
{
	private long taskSid;
	private int taskRefId;
	private int state;
	/// <summary>
	/// getActorRef returns this list itself, so items added through it or through addActorRef are
	/// all written by PutUnzipBuf.
	/// </summary>
	private System.Collections.Generic.List<int> actorRef;

	public GC2GS_PubTask()
	{
		taskSid = 0;
		taskRefId = 0;
		state = 0;
		actorRef = new System.Collections.Generic.List<int>();
	}

	public byte getMainOrder()
	{
		return 0;
	}

	public byte getSubOrder()
	{
		return 0;
	}

	public long getTaskSid()
	{
		return taskSid;
	}

	public void setTaskSid(long _taskSid)
	{
		taskSid = _taskSid;
	}

	public int getTaskRefId()
	{
		return taskRefId;
	}

	public void setTaskRefId(int _taskRefId)
	{
		taskRefId = _taskRefId;
	}

	public int getState()
	{
		return state;
	}

	public void setState(int _state)
	{
		state = _state;
	}

	public System.Collections.Generic.List<int> getActorRef()
	{
		return actorRef;
	}

	public void addActorRef(int _actorRef)
	{
		actorRef.Add(_actorRef);
	}

	public int GetBufSize()
	{
		int size = 16;
		// With 5 references the body is 16 + 2 + 5 × 4 = 38 bytes, or 40 with the order header.
		size += 2 + actorRef.Count * 4;
		return size;
	}

	public int GetFullPackBufSize()
	{
		int size = 18;
		size += 2 + actorRef.Count * 4;
		return size;
	}

	public void ReadUnzipBuf(ALBasicProtocolPack.ALProtocolBuf _buf)
	{
		taskSid = _buf.getLong();
		taskRefId = _buf.getInt();
		state = _buf.getInt();
		// Decoded items are appended to the existing list, so decoding into an instance that
		// already holds references keeps the old ones ahead of the new.
		short _actorRefListLength = _buf.getShort();
		for (int _actorRefIndex = 0; _actorRefIndex < _actorRefListLength; _actorRefIndex++)
		{
			int _actorRefItem = 0;
			_actorRefItem = _buf.getInt();
			actorRef.Add(_actorRefItem);
		}
	}

	public void PutUnzipBuf(ALBasicProtocolPack.ALProtocolBuf _buf)
	{
		_buf.putLong(taskSid);
		_buf.putInt(taskRefId);
		_buf.putInt(state);
		_buf.putShort((short)actorRef.Count);
		for (int _actorRefIndex = 0; _actorRefIndex < actorRef.Count; _actorRefIndex++)
		{
			_buf.putInt(actorRef[_actorRefIndex]);
		}
	}

	public byte[] makeFullPackage()
	{
		int size = 0;
		size += GetBufSize();
		size += 2; // protocol
		ALBasicProtocolPack.ALProtocolBuf buf = ALBasicProtocolPack.ALProtocolBuf.allocate(size);
		buf.put(getMainOrder());
		buf.put(getSubOrder());
		PutUnzipBuf(buf);
		return buf.getBuf();
	}

	public void makeFullPackage(ALBasicProtocolPack.ALProtocolBuf _recBuf)
	{
		if (_recBuf == null) {
			return;
		}
		_recBuf.put(getMainOrder());
		_recBuf.put(getSubOrder());
		PutUnzipBuf(_recBuf);
	}

	public byte[] makePackage()
	{
		int size = 0;
		size += GetBufSize();
		ALBasicProtocolPack.ALProtocolBuf buf = ALBasicProtocolPack.ALProtocolBuf.allocate(size);
		PutUnzipBuf(buf);
		return buf.getBuf();
	}

	public void readPackage(byte[] _buf)
	{
		ALBasicProtocolPack.ALProtocolBuf buf = new ALBasicProtocolPack.ALProtocolBuf(_buf);
		ReadUnzipBuf(buf);
	}

	public void readPackage(ALBasicProtocolPack.ALProtocolBuf _buf)
	{
		ReadUnzipBuf(_buf);
	}
}
}
