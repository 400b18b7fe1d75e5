/*
 * Declares the plain message shapes that the serializer model writes and reads. They hold public
 * fields only, with no behaviour; the serializer decides which number each field goes out under.
 */
using System.Collections.Generic;

namespace Packet
{
	/// <summary>
	/// A struct, so reading a message's dir or pos copies the three floats, and changing that copy
	/// leaves the message unchanged.
	/// </summary>
	public struct cVector3
	{
		public float x;
		public float y;
		public float z;
	}
	public struct AcctPassiveSkillData
	{
		public int skillid;
		public int level;
	}
	/// <summary>
	/// Same shape as FlyUpMsgDataBc; the tests expect both to write dir and pos even when they are
	/// zero.
	/// </summary>
	public class DieMsgDataBc
	{
		public int cmd;
		public string sender;
		public string receiver;
		public cVector3 dir;
		public cVector3 pos;
	}
	public class DisConnectGuildMemberBc
	{
		public string nicknm;
		public int acctid;
	}
	public class DuplicateLoginAns
	{
		public int type;
		public string message;
	}
	public class EndTicketAns
	{
		public int gametype;
		public int roomid;
		public int acctid;
	}
	/// <summary>
	/// Starts with the same three fields as EndTicketAns; the tests decode a request's bytes into
	/// an answer and expect those three to carry over.
	/// </summary>
	public class EndTicketReq
	{
		public int gametype;
		public int roomid;
		public int acctid;
		public long unixtime;
	}
	public class ExileGuildAns
	{
		public int memid;
	}
	public class ExileGuildBc
	{
		public int memid;
		public string nicknm;
	}
	public class ExileGuildReq
	{
		public int acctid;
		public int memid;
		public string nicknm;
		public long unixtime;
	}
	public class ExitRoomAns
	{
		public int roomid;
	}
	public class ExitRoomBc
	{
		public int acctid;
		public int roomid;
		public int hostid;
		public int superpeerid;
		public int gametype;
	}
	public class ExitRoomReq
	{
		public int roomid;
		public long unixtime;
	}
	public class ExitTicketAns
	{
		public int gametype;
		public int roomid;
		public int acctid;
	}
	public class ExitTicketReq
	{
		public int gametype;
		public int roomid;
		public int acctid;
		public long unixtime;
	}
	/// <summary>
	/// Lists are null until set. The tests expect a decode to append to a list the target already
	/// holds rather than replace it.
	/// </summary>
	public class FightData
	{
		public List<AcctPassiveSkillData> apskills;
		public List<int> clists;
		public List<int> cblists;
		public List<int> mcblists;
	}
	public class FlyUpMsgDataBc
	{
		public int cmd;
		public string sender;
		public string receiver;
		public cVector3 dir;
		public cVector3 pos;
	}
	public class GameEndAns
	{
		public int stageid;
		public int roomid;
	}
	public class GameEndBc
	{
		public int stageid;
		public int roomid;
		public int result;
	}
	public class GameEndPvPAns
	{
		public int result;
		public int gamemode;
		public int winneracctid;
	}
	public class GameEndPvPBc
	{
		public int result;
		public int gamemode;
		public int winneracctid;
	}
}
