/*
 * Converts a set of message types to and from the protobuf wire format through protobuf-net's
 * ProtoWriter and ProtoReader, with one static Write and one static Read overload per type. Each
 * Write emits fields in ascending field-number order and leaves out zero numbers, null strings and
 * null lists, while nested cVector3 and AcctPassiveSkillData values are framed as length-delimited
 * sub-items and handed to their own overloads. Each Read loops over field headers, assigns by
 * field number, skips unknown numbers, and fills and returns the instance it was given. Because
 * defaults are omitted on write, fields absent from the input keep whatever the passed instance
 * already held.
 */
using System;
using System.Collections.Generic;
using Packet;
using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class PBSerializer : TypeModel
{
	/// <summary>
	/// Writes up to five fields; cmd, sender and receiver depend on their values, but dir and pos
	/// are emitted on every call, so the output always carries fields 4 and 5.
	/// </summary>
	private static void Write(DieMsgDataBc instance, ProtoWriter writer)
	{
		int cmd = instance.cmd;
		// A zero cmd writes nothing, so decoding into a fresh object gives 0 only because the
		// field is absent, and decoding into a reused object keeps its old cmd. A negative value
		// such as -1 is sign-extended as an int32 varint and takes ten bytes.
		if (cmd != 0)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
			ProtoWriter.WriteInt32(cmd, writer);
		}
		else
		{
		}
		string sender = instance.sender;
		// Only null is skipped; an empty string still writes a field-2 header followed by a length
		// of 0.
		if (sender == null)
		{
		}
		else
		{
			ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
			ProtoWriter.WriteString(sender, writer);
		}
		string receiver = instance.receiver;
		if (receiver == null)
		{
		}
		else
		{
			ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
			ProtoWriter.WriteString(receiver, writer);
		}
		cVector3 dir = instance.dir;
		// dir is framed as a sub-item: the header uses WireType.String, and StartSubItem and
		// EndSubItem bracket the cVector3 overload so the length prefix covers exactly the bytes
		// it writes. The token must reach the matching EndSubItem before the next field header is
		// written.
		ProtoWriter.WriteFieldHeader(4, WireType.String, writer);
		SubItemToken token = ProtoWriter.StartSubItem(null, writer);
		PBSerializer.Write(dir, writer);
		ProtoWriter.EndSubItem(token, writer);
		cVector3 pos = instance.pos;
		ProtoWriter.WriteFieldHeader(5, WireType.String, writer);
		// Reusing the token variable for pos works only because dir's sub-item was closed on the
		// line before.
		token = ProtoWriter.StartSubItem(null, writer);
		PBSerializer.Write(pos, writer);
		ProtoWriter.EndSubItem(token, writer);
	}
	/// <summary>
	/// Reads until ReadFieldHeader returns 0, which marks the end of the input or of the enclosing
	/// sub-item. Each matched branch ends in continue; a number matching no branch falls through to
	/// SkipField, which consumes that field's payload so the next header is read from the right
	/// place. If a field number appears twice, the later value overwrites the earlier one.
	/// </summary>
	private static DieMsgDataBc Read(DieMsgDataBc instance, ProtoReader reader)
	{
		int num;
		while ((num = reader.ReadFieldHeader()) > 0)
		{
			// The if-branches are empty and the handling sits in else, so the chain tests 1, 2, 3,
			// 4, 5 in turn and stops at the first match.
			if (num != 1)
			{
			}
			else
			{
				instance.cmd = reader.ReadInt32();
				continue;
			}
			string text;
			if (num != 2)
			{
			}
			else
			{
				text = reader.ReadString();
				// Assigns only a non-null result, so the existing sender is otherwise kept.
				if (text != null)
				{
					instance.sender = text;
				}
				continue;
			}
			if (num != 3)
			{
			}
			else
			{
				text = reader.ReadString();
				if (text != null)
				{
					instance.receiver = text;
				}
				continue;
			}
			SubItemToken subItemToken;
			if (num != 4)
			{
			}
			else
			{
				// The current dir is passed into the cVector3 overload and its return value stored
				// back, so the result reaches instance whether that overload edits the given value
				// or returns another one.
				cVector3 dir = instance.dir;
				subItemToken = ProtoReader.StartSubItem(reader);
				dir = PBSerializer.Read(dir, reader);
				ProtoReader.EndSubItem(subItemToken, reader);
				instance.dir = dir;
				continue;
			}
			if (num != 5)
			{
			}
			else
			{
				cVector3 pos = instance.pos;
				subItemToken = ProtoReader.StartSubItem(reader);
				pos = PBSerializer.Read(pos, reader);
				ProtoReader.EndSubItem(subItemToken, reader);
				instance.pos = pos;
				continue;
			}
			reader.SkipField();
		}
		return instance;
	}
	/// <summary>
	/// Both fields are omitted at their defaults, so an object with null nicknm and acctid 0
	/// encodes to zero bytes.
	/// </summary>
	private static void Write(DisConnectGuildMemberBc instance, ProtoWriter writer)
	{
		string nicknm = instance.nicknm;
		if (nicknm == null)
		{
		}
		else
		{
			ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
			ProtoWriter.WriteString(nicknm, writer);
		}
		int acctid = instance.acctid;
		if (acctid != 0)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
			ProtoWriter.WriteInt32(acctid, writer);
		}
		else
		{
		}
	}
	/// <summary>
	/// Decoding zero bytes returns the instance unchanged, because ReadFieldHeader yields 0 at once
	/// and the loop body never runs.
	/// </summary>
	private static DisConnectGuildMemberBc Read(DisConnectGuildMemberBc instance, ProtoReader reader)
	{
		int num;
		while ((num = reader.ReadFieldHeader()) > 0)
		{
			if (num != 1)
			{
			}
			else
			{
				string text = reader.ReadString();
				if (text != null)
				{
					instance.nicknm = text;
				}
				continue;
			}
			if (num != 2)
			{
			}
			else
			{
				instance.acctid = reader.ReadInt32();
				continue;
			}
			reader.SkipField();
		}
		return instance;
	}
	/// <summary>
	/// type goes out as a field-1 varint and message as a field-2 length-delimited string, each
	/// only when not at its default.
	/// </summary>
	private static void Write(DuplicateLoginAns instance, ProtoWriter writer)
	{
		int type = instance.type;
		if (type != 0)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
			ProtoWriter.WriteInt32(type, writer);
		}
		else
		{
		}
		string message = instance.message;
		if (message == null)
		{
		}
		else
		{
			ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
			ProtoWriter.WriteString(message, writer);
		}
	}
	/// <summary>
	/// An unrecognised number, for example field 3, reaches SkipField and is dropped; it is not
	/// kept anywhere on the instance.
	/// </summary>
	private static DuplicateLoginAns Read(DuplicateLoginAns instance, ProtoReader reader)
	{
		int num;
		while ((num = reader.ReadFieldHeader()) > 0)
		{
			if (num != 1)
			{
			}
			else
			{
				instance.type = reader.ReadInt32();
				continue;
			}
			if (num != 2)
			{
			}
			else
			{
				string text = reader.ReadString();
				if (text != null)
				{
					instance.message = text;
				}
				continue;
			}
			reader.SkipField();
		}
		return instance;
	}
	/// <summary>
	/// gametype, roomid and acctid use field numbers 1 to 3, the same numbers EndTicketReq uses for
	/// them.
	/// </summary>
	private static void Write(EndTicketAns instance, ProtoWriter writer)
	{
		int gametype = instance.gametype;
		if (gametype != 0)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
			ProtoWriter.WriteInt32(gametype, writer);
		}
		else
		{
		}
		int roomid = instance.roomid;
		if (roomid != 0)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
			ProtoWriter.WriteInt32(roomid, writer);
		}
		else
		{
		}
		int acctid = instance.acctid;
		if (acctid != 0)
		{
			ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
			ProtoWriter.WriteInt32(acctid, writer);
		}
		else
		{
		}
	}
	private static EndTicketAns Read(EndTicketAns instance, ProtoReader reader)
	{
		int num;
		while ((num = reader.ReadFieldHeader()) > 0)
		{
			if (num != 1)
			{
			}
			else
			{
				instance.gametype = reader.ReadInt32();
				continue;
			}
			if (num != 2)
			{
			}
			else
			{
				instance.roomid = reader.ReadInt32();
				continue;
			}
			if (num != 3)
			{
			}
			else
			{
				instance.acctid = reader.ReadInt32();
				continue;
			}
			reader.SkipField();
		}
		return instance;
	}
	/// <summary>
	/// Same first three fields as EndTicketAns, plus unixtime as field 4.
	/// </summary>
	private static void Write(EndTicketReq instance, ProtoWriter writer)
	{
		int gametype = instance.gametype;
		if (gametype != 0)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
			ProtoWriter.WriteInt32(gametype, writer);
		}
		else
		{
		}
		int roomid = instance.roomid;
		if (roomid != 0)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
			ProtoWriter.WriteInt32(roomid, writer);
		}
		else
		{
		}
		int acctid = instance.acctid;
		if (acctid != 0)
		{
			ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
			ProtoWriter.WriteInt32(acctid, writer);
		}
		else
		{
		}
		// unixtime is a long written with WriteInt64 as a varint; like the int fields, 0 means the
		// field is left out.
		long unixtime = instance.unixtime;
		if (unixtime != 0L)
		{
			ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
			ProtoWriter.WriteInt64(unixtime, writer);
		}
		else
		{
		}
	}
	/// <summary>
	/// Field 4 is read with ReadInt64 and fields 1 to 3 with ReadInt32, matching the types the
	/// Write overload used for each number.
	/// </summary>
	private static EndTicketReq Read(EndTicketReq instance, ProtoReader reader)
	{
		int num;
		while ((num = reader.ReadFieldHeader()) > 0)
		{
			if (num != 1)
			{
			}
			else
			{
				instance.gametype = reader.ReadInt32();
				continue;
			}
			if (num != 2)
			{
			}
			else
			{
				instance.roomid = reader.ReadInt32();
				continue;
			}
			if (num != 3)
			{
			}
			else
			{
				instance.acctid = reader.ReadInt32();
				continue;
			}
			if (num != 4)
			{
			}
			else
			{
				instance.unixtime = reader.ReadInt64();
				continue;
			}
			reader.SkipField();
		}
		return instance;
	}
	/// <summary>
	/// memid is the only field, so memid 0 encodes as an empty message.
	/// </summary>
	private static void Write(ExileGuildAns instance, ProtoWriter writer)
	{
		int memid = instance.memid;
		if (memid != 0)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
			ProtoWriter.WriteInt32(memid, writer);
		}
		else
		{
		}
	}
	private static ExileGuildAns Read(ExileGuildAns instance, ProtoReader reader)
	{
		int num;
		while ((num = reader.ReadFieldHeader()) > 0)
		{
			if (num != 1)
			{
			}
			else
			{
				instance.memid = reader.ReadInt32();
				continue;
			}
			reader.SkipField();
		}
		return instance;
	}
	/// <summary>
	/// memid is field 1 and nicknm field 2, the reverse of DisConnectGuildMemberBc, where the name
	/// is field 1.
	/// </summary>
	private static void Write(ExileGuildBc instance, ProtoWriter writer)
	{
		int memid = instance.memid;
		if (memid != 0)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
			ProtoWriter.WriteInt32(memid, writer);
		}
		else
		{
		}
		string nicknm = instance.nicknm;
		if (nicknm == null)
		{
		}
		else
		{
			ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
			ProtoWriter.WriteString(nicknm, writer);
		}
	}
	private static ExileGuildBc Read(ExileGuildBc instance, ProtoReader reader)
	{
		int num;
		while ((num = reader.ReadFieldHeader()) > 0)
		{
			if (num != 1)
			{
			}
			else
			{
				instance.memid = reader.ReadInt32();
				continue;
			}
			if (num != 2)
			{
			}
			else
			{
				string text = reader.ReadString();
				if (text != null)
				{
					instance.nicknm = text;
				}
				continue;
			}
			reader.SkipField();
		}
		return instance;
	}
	/// <summary>
	/// Fields 1, 2 and 4 are varints and field 3 is length-delimited; each is written only when
	/// non-zero or non-null.
	/// </summary>
	private static void Write(ExileGuildReq instance, ProtoWriter writer)
	{
		int acctid = instance.acctid;
		if (acctid != 0)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
			ProtoWriter.WriteInt32(acctid, writer);
		}
		else
		{
		}
		int memid = instance.memid;
		if (memid != 0)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
			ProtoWriter.WriteInt32(memid, writer);
		}
		else
		{
		}
		string nicknm = instance.nicknm;
		if (nicknm == null)
		{
		}
		else
		{
			ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
			ProtoWriter.WriteString(nicknm, writer);
		}
		long unixtime = instance.unixtime;
		if (unixtime != 0L)
		{
			ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
			ProtoWriter.WriteInt64(unixtime, writer);
		}
		else
		{
		}
	}
	/// <summary>
	/// Fields are matched by number, not by position, so input with field 4 before field 1 decodes
	/// to the same values.
	/// </summary>
	private static ExileGuildReq Read(ExileGuildReq instance, ProtoReader reader)
	{
		int num;
		while ((num = reader.ReadFieldHeader()) > 0)
		{
			if (num != 1)
			{
			}
			else
			{
				instance.acctid = reader.ReadInt32();
				continue;
			}
			if (num != 2)
			{
			}
			else
			{
				instance.memid = reader.ReadInt32();
				continue;
			}
			if (num != 3)
			{
			}
			else
			{
				string text = reader.ReadString();
				if (text != null)
				{
					instance.nicknm = text;
				}
				continue;
			}
			if (num != 4)
			{
			}
			else
			{
				instance.unixtime = reader.ReadInt64();
				continue;
			}
			reader.SkipField();
		}
		return instance;
	}
	/// <summary>
	/// A single roomid field; roomid 0 produces no bytes.
	/// </summary>
	private static void Write(ExitRoomAns instance, ProtoWriter writer)
	{
		int roomid = instance.roomid;
		if (roomid != 0)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
			ProtoWriter.WriteInt32(roomid, writer);
		}
		else
		{
		}
	}
	private static ExitRoomAns Read(ExitRoomAns instance, ProtoReader reader)
	{
		int num;
		while ((num = reader.ReadFieldHeader()) > 0)
		{
			if (num != 1)
			{
			}
			else
			{
				instance.roomid = reader.ReadInt32();
				continue;
			}
			reader.SkipField();
		}
		return instance;
	}
	/// <summary>
	/// Each of the five int32 fields is written only when non-zero; for example acctid 5, roomid 0,
	/// hostid 0, superpeerid 0 and gametype 2 produce just the headers for fields 1 and 5.
	/// </summary>
	private static void Write(ExitRoomBc instance, ProtoWriter writer)
	{
		int acctid = instance.acctid;
		if (acctid != 0)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
			ProtoWriter.WriteInt32(acctid, writer);
		}
		else
		{
		}
		int roomid = instance.roomid;
		if (roomid != 0)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
			ProtoWriter.WriteInt32(roomid, writer);
		}
		else
		{
		}
		int hostid = instance.hostid;
		if (hostid != 0)
		{
			ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
			ProtoWriter.WriteInt32(hostid, writer);
		}
		else
		{
		}
		int superpeerid = instance.superpeerid;
		if (superpeerid != 0)
		{
			ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
			ProtoWriter.WriteInt32(superpeerid, writer);
		}
		else
		{
		}
		int gametype = instance.gametype;
		if (gametype != 0)
		{
			ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
			ProtoWriter.WriteInt32(gametype, writer);
		}
		else
		{
		}
	}
	/// <summary>
	/// A field missing from the input leaves that member of the passed instance untouched; with a
	/// fresh instance the Write example above reads back roomid, hostid and superpeerid as 0.
	/// </summary>
	private static ExitRoomBc Read(ExitRoomBc instance, ProtoReader reader)
	{
		int num;
		while ((num = reader.ReadFieldHeader()) > 0)
		{
			if (num != 1)
			{
			}
			else
			{
				instance.acctid = reader.ReadInt32();
				continue;
			}
			if (num != 2)
			{
			}
			else
			{
				instance.roomid = reader.ReadInt32();
				continue;
			}
			if (num != 3)
			{
			}
			else
			{
				instance.hostid = reader.ReadInt32();
				continue;
			}
			if (num != 4)
			{
			}
			else
			{
				instance.superpeerid = reader.ReadInt32();
				continue;
			}
			if (num != 5)
			{
			}
			else
			{
				instance.gametype = reader.ReadInt32();
				continue;
			}
			reader.SkipField();
		}
		return instance;
	}
	/// <summary>
	/// Here unixtime is field 2, whereas EndTicketReq, ExileGuildReq and ExitTicketReq carry it as
	/// field 4.
	/// </summary>
	private static void Write(ExitRoomReq instance, ProtoWriter writer)
	{
		int roomid = instance.roomid;
		if (roomid != 0)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
			ProtoWriter.WriteInt32(roomid, writer);
		}
		else
		{
		}
		long unixtime = instance.unixtime;
		if (unixtime != 0L)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
			ProtoWriter.WriteInt64(unixtime, writer);
		}
		else
		{
		}
	}
	private static ExitRoomReq Read(ExitRoomReq instance, ProtoReader reader)
	{
		int num;
		while ((num = reader.ReadFieldHeader()) > 0)
		{
			if (num != 1)
			{
			}
			else
			{
				instance.roomid = reader.ReadInt32();
				continue;
			}
			if (num != 2)
			{
			}
			else
			{
				instance.unixtime = reader.ReadInt64();
				continue;
			}
			reader.SkipField();
		}
		return instance;
	}
	/// <summary>
	/// Same layout as EndTicketAns: gametype, roomid and acctid as varint fields 1 to 3.
	/// </summary>
	private static void Write(ExitTicketAns instance, ProtoWriter writer)
	{
		int gametype = instance.gametype;
		if (gametype != 0)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
			ProtoWriter.WriteInt32(gametype, writer);
		}
		else
		{
		}
		int roomid = instance.roomid;
		if (roomid != 0)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
			ProtoWriter.WriteInt32(roomid, writer);
		}
		else
		{
		}
		int acctid = instance.acctid;
		if (acctid != 0)
		{
			ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
			ProtoWriter.WriteInt32(acctid, writer);
		}
		else
		{
		}
	}
	private static ExitTicketAns Read(ExitTicketAns instance, ProtoReader reader)
	{
		int num;
		while ((num = reader.ReadFieldHeader()) > 0)
		{
			if (num != 1)
			{
			}
			else
			{
				instance.gametype = reader.ReadInt32();
				continue;
			}
			if (num != 2)
			{
			}
			else
			{
				instance.roomid = reader.ReadInt32();
				continue;
			}
			if (num != 3)
			{
			}
			else
			{
				instance.acctid = reader.ReadInt32();
				continue;
			}
			reader.SkipField();
		}
		return instance;
	}
	/// <summary>
	/// Same layout as EndTicketReq, with unixtime as a 64-bit varint in field 4.
	/// </summary>
	private static void Write(ExitTicketReq instance, ProtoWriter writer)
	{
		int gametype = instance.gametype;
		if (gametype != 0)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
			ProtoWriter.WriteInt32(gametype, writer);
		}
		else
		{
		}
		int roomid = instance.roomid;
		if (roomid != 0)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
			ProtoWriter.WriteInt32(roomid, writer);
		}
		else
		{
		}
		int acctid = instance.acctid;
		if (acctid != 0)
		{
			ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
			ProtoWriter.WriteInt32(acctid, writer);
		}
		else
		{
		}
		long unixtime = instance.unixtime;
		if (unixtime != 0L)
		{
			ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
			ProtoWriter.WriteInt64(unixtime, writer);
		}
		else
		{
		}
	}
	private static ExitTicketReq Read(ExitTicketReq instance, ProtoReader reader)
	{
		int num;
		while ((num = reader.ReadFieldHeader()) > 0)
		{
			if (num != 1)
			{
			}
			else
			{
				instance.gametype = reader.ReadInt32();
				continue;
			}
			if (num != 2)
			{
			}
			else
			{
				instance.roomid = reader.ReadInt32();
				continue;
			}
			if (num != 3)
			{
			}
			else
			{
				instance.acctid = reader.ReadInt32();
				continue;
			}
			if (num != 4)
			{
			}
			else
			{
				instance.unixtime = reader.ReadInt64();
				continue;
			}
			reader.SkipField();
		}
		return instance;
	}
	/// <summary>
	/// The four lists are written unpacked: every element gets its own header. For example clists
	/// [7, 9] becomes a field-2 header, 7, another field-2 header, 9. An empty list writes nothing,
	/// just like a null one, so the reader cannot tell them apart.
	/// </summary>
	private static void Write(FightData instance, ProtoWriter writer)
	{
		List<AcctPassiveSkillData> apskills = instance.apskills;
		if (apskills == null)
		{
		}
		else
		{
			// This explicit enumerator with Dispose in finally is what a foreach over a List
			// expands to; changing the list while it is being written makes MoveNext throw.
			List<AcctPassiveSkillData>.Enumerator enumerator = apskills.GetEnumerator();
			try
			{
				while (enumerator.MoveNext())
				{
					AcctPassiveSkillData current = enumerator.Current;
					// Each AcctPassiveSkillData becomes its own field-1 sub-item, bracketed with a
					// fresh token the same way as cVector3 fields.
					ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
					SubItemToken token = ProtoWriter.StartSubItem(null, writer);
					PBSerializer.Write(current, writer);
					ProtoWriter.EndSubItem(token, writer);
				}
			}
			finally
			{
				enumerator.Dispose();
			}
		}
		List<int> clists = instance.clists;
		if (clists == null)
		{
		}
		else
		{
			List<int>.Enumerator enumerator2 = clists.GetEnumerator();
			try
			{
				while (enumerator2.MoveNext())
				{
					int current2 = enumerator2.Current;
					ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
					ProtoWriter.WriteInt32(current2, writer);
				}
			}
			finally
			{
				enumerator2.Dispose();
			}
		}
		List<int> cblists = instance.cblists;
		if (cblists == null)
		{
		}
		else
		{
			List<int>.Enumerator enumerator3 = cblists.GetEnumerator();
			try
			{
				while (enumerator3.MoveNext())
				{
					int current3 = enumerator3.Current;
					ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
					ProtoWriter.WriteInt32(current3, writer);
				}
			}
			finally
			{
				enumerator3.Dispose();
			}
		}
		List<int> mcblists = instance.mcblists;
		if (mcblists == null)
		{
		}
		else
		{
			List<int>.Enumerator enumerator4 = mcblists.GetEnumerator();
			try
			{
				while (enumerator4.MoveNext())
				{
					int current4 = enumerator4.Current;
					ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
					ProtoWriter.WriteInt32(current4, writer);
				}
			}
			finally
			{
				enumerator4.Dispose();
			}
		}
	}
	/// <summary>
	/// Repeated fields are appended to any list the instance already holds, so decoding into a
	/// reused instance adds to its contents instead of replacing them.
	/// </summary>
	private static FightData Read(FightData instance, ProtoReader reader)
	{
		int num;
		while ((num = reader.ReadFieldHeader()) > 0)
		{
			if (num != 1)
			{
			}
			else
			{
				// list2 keeps the original reference. After reading, an existing list has been
				// filled in place and needs no store, while a newly made list is stored. For
				// example, apskills null with two field-1 entries gives a new list of 2 that is
				// assigned; apskills holding 3 entries ends with 5 and is not replaced.
				List<AcctPassiveSkillData> list = instance.apskills;
				List<AcctPassiveSkillData> list2 = list;
				if (list == null)
				{
					list = new List<AcctPassiveSkillData>();
				}
				// The field number is kept so TryReadFieldHeader consumes the next header only
				// when it repeats the same number; any other header is left for the outer loop.
				// Entries split up by other fields come back through the outer loop and are
				// appended to the same list.
				int fieldNumber = reader.FieldNumber;
				do
				{
					SubItemToken token = ProtoReader.StartSubItem(reader);
					// Each element starts from default(AcctPassiveSkillData) rather than from any
					// entry already in the list.
					AcctPassiveSkillData value = PBSerializer.Read(default(AcctPassiveSkillData), reader);
					ProtoReader.EndSubItem(token, reader);
					list.Add(value);
				}
				while (reader.TryReadFieldHeader(fieldNumber));
				list2 = ((list2 == list) ? null : list);
				if (list2 != null)
				{
					instance.apskills = list2;
				}
				continue;
			}
			List<int> list4;
			List<int> list5;
			if (num != 2)
			{
			}
			else
			{
				list4 = instance.clists;
				list5 = list4;
				if (list4 == null)
				{
					list4 = new List<int>();
				}
				// Both encodings are accepted: unpacked varints, one header per element, as the
				// Write overload emits, and the packed form, where WireType.String marks one
				// length-delimited block of varints. Packed [7, 9] is a single field-2 header,
				// length 2, then the bytes 7 and 9.
				if (reader.WireType != WireType.String)
				{
					int fieldNumber2 = reader.FieldNumber;
					do
					{
						list4.Add(reader.ReadInt32());
					}
					while (reader.TryReadFieldHeader(fieldNumber2));
				}
				else
				{
					SubItemToken token2 = ProtoReader.StartSubItem(reader);
					// HasSubValue stays true while bytes remain in the block, so an empty packed
					// block adds no elements.
					while (ProtoReader.HasSubValue(WireType.Variant, reader))
					{
						list4.Add(reader.ReadInt32());
					}
					ProtoReader.EndSubItem(token2, reader);
				}
				// Null means the instance already held this list and was filled in place;
				// otherwise the new list is stored.
				list5 = ((list5 == list4) ? null : list4);
				if (list5 != null)
				{
					instance.clists = list5;
				}
				continue;
			}
			if (num != 3)
			{
			}
			else
			{
				// The roles of the two locals are swapped compared to field 2: list5 is the
				// working list and list4 holds the original reference, but the steps are the same.
				list5 = instance.cblists;
				list4 = list5;
				if (list5 == null)
				{
					list5 = new List<int>();
				}
				if (reader.WireType != WireType.String)
				{
					int fieldNumber3 = reader.FieldNumber;
					do
					{
						list5.Add(reader.ReadInt32());
					}
					while (reader.TryReadFieldHeader(fieldNumber3));
				}
				else
				{
					SubItemToken token3 = ProtoReader.StartSubItem(reader);
					while (ProtoReader.HasSubValue(WireType.Variant, reader))
					{
						list5.Add(reader.ReadInt32());
					}
					ProtoReader.EndSubItem(token3, reader);
				}
				list4 = ((list4 == list5) ? null : list5);
				if (list4 != null)
				{
					instance.cblists = list4;
				}
				continue;
			}
			if (num != 4)
			{
			}
			else
			{
				// mcblists follows field 2's steps with the same variable roles, accepting both
				// packed and unpacked input.
				list4 = instance.mcblists;
				list5 = list4;
				if (list4 == null)
				{
					list4 = new List<int>();
				}
				if (reader.WireType != WireType.String)
				{
					int fieldNumber4 = reader.FieldNumber;
					do
					{
						list4.Add(reader.ReadInt32());
					}
					while (reader.TryReadFieldHeader(fieldNumber4));
				}
				else
				{
					SubItemToken token4 = ProtoReader.StartSubItem(reader);
					while (ProtoReader.HasSubValue(WireType.Variant, reader))
					{
						list4.Add(reader.ReadInt32());
					}
					ProtoReader.EndSubItem(token4, reader);
				}
				list5 = ((list5 == list4) ? null : list4);
				if (list5 != null)
				{
					instance.mcblists = list5;
				}
				continue;
			}
			reader.SkipField();
		}
		return instance;
	}
	/// <summary>
	/// Same layout as DieMsgDataBc: cmd, sender and receiver are conditional, while dir and pos as
	/// fields 4 and 5 are written on every call.
	/// </summary>
	private static void Write(FlyUpMsgDataBc instance, ProtoWriter writer)
	{
		int cmd = instance.cmd;
		if (cmd != 0)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
			ProtoWriter.WriteInt32(cmd, writer);
		}
		else
		{
		}
		string sender = instance.sender;
		if (sender == null)
		{
		}
		else
		{
			ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
			ProtoWriter.WriteString(sender, writer);
		}
		string receiver = instance.receiver;
		if (receiver == null)
		{
		}
		else
		{
			ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
			ProtoWriter.WriteString(receiver, writer);
		}
		cVector3 dir = instance.dir;
		ProtoWriter.WriteFieldHeader(4, WireType.String, writer);
		SubItemToken token = ProtoWriter.StartSubItem(null, writer);
		PBSerializer.Write(dir, writer);
		ProtoWriter.EndSubItem(token, writer);
		cVector3 pos = instance.pos;
		ProtoWriter.WriteFieldHeader(5, WireType.String, writer);
		token = ProtoWriter.StartSubItem(null, writer);
		PBSerializer.Write(pos, writer);
		ProtoWriter.EndSubItem(token, writer);
	}
	/// <summary>
	/// Decodes the same five field numbers as the DieMsgDataBc reader, with strings assigned only
	/// when non-null and the vectors read as sub-items.
	/// </summary>
	private static FlyUpMsgDataBc Read(FlyUpMsgDataBc instance, ProtoReader reader)
	{
		int num;
		while ((num = reader.ReadFieldHeader()) > 0)
		{
			if (num != 1)
			{
			}
			else
			{
				instance.cmd = reader.ReadInt32();
				continue;
			}
			string text;
			if (num != 2)
			{
			}
			else
			{
				text = reader.ReadString();
				if (text != null)
				{
					instance.sender = text;
				}
				continue;
			}
			if (num != 3)
			{
			}
			else
			{
				text = reader.ReadString();
				if (text != null)
				{
					instance.receiver = text;
				}
				continue;
			}
			SubItemToken subItemToken;
			if (num != 4)
			{
			}
			else
			{
				// dir is passed in, decoded and then stored back, with the sub-item token closed
				// before the next header is read.
				cVector3 dir = instance.dir;
				subItemToken = ProtoReader.StartSubItem(reader);
				dir = PBSerializer.Read(dir, reader);
				ProtoReader.EndSubItem(subItemToken, reader);
				instance.dir = dir;
				continue;
			}
			if (num != 5)
			{
			}
			else
			{
				cVector3 pos = instance.pos;
				subItemToken = ProtoReader.StartSubItem(reader);
				pos = PBSerializer.Read(pos, reader);
				ProtoReader.EndSubItem(subItemToken, reader);
				instance.pos = pos;
				continue;
			}
			reader.SkipField();
		}
		return instance;
	}
	/// <summary>
	/// stageid and roomid are varint fields 1 and 2; both zero gives an empty message.
	/// </summary>
	private static void Write(GameEndAns instance, ProtoWriter writer)
	{
		int stageid = instance.stageid;
		if (stageid != 0)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
			ProtoWriter.WriteInt32(stageid, writer);
		}
		else
		{
		}
		int roomid = instance.roomid;
		if (roomid != 0)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
			ProtoWriter.WriteInt32(roomid, writer);
		}
		else
		{
		}
	}
	private static GameEndAns Read(GameEndAns instance, ProtoReader reader)
	{
		int num;
		while ((num = reader.ReadFieldHeader()) > 0)
		{
			if (num != 1)
			{
			}
			else
			{
				instance.stageid = reader.ReadInt32();
				continue;
			}
			if (num != 2)
			{
			}
			else
			{
				instance.roomid = reader.ReadInt32();
				continue;
			}
			reader.SkipField();
		}
		return instance;
	}
	/// <summary>
	/// Adds result as field 3 to the two fields of GameEndAns.
	/// </summary>
	private static void Write(GameEndBc instance, ProtoWriter writer)
	{
		int stageid = instance.stageid;
		if (stageid != 0)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
			ProtoWriter.WriteInt32(stageid, writer);
		}
		else
		{
		}
		int roomid = instance.roomid;
		if (roomid != 0)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
			ProtoWriter.WriteInt32(roomid, writer);
		}
		else
		{
		}
		// A result of 0 is left out, so a reader starting from a fresh instance sees 0 whether it
		// was sent or not.
		int result = instance.result;
		if (result != 0)
		{
			ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
			ProtoWriter.WriteInt32(result, writer);
		}
		else
		{
		}
	}
	private static GameEndBc Read(GameEndBc instance, ProtoReader reader)
	{
		int num;
		while ((num = reader.ReadFieldHeader()) > 0)
		{
			if (num != 1)
			{
			}
			else
			{
				instance.stageid = reader.ReadInt32();
				continue;
			}
			if (num != 2)
			{
			}
			else
			{
				instance.roomid = reader.ReadInt32();
				continue;
			}
			if (num != 3)
			{
			}
			else
			{
				instance.result = reader.ReadInt32();
				continue;
			}
			reader.SkipField();
		}
		return instance;
	}
	/// <summary>
	/// result is field 1 here, while in GameEndBc it is field 3; gamemode and winneracctid follow
	/// as fields 2 and 3.
	/// </summary>
	private static void Write(GameEndPvPAns instance, ProtoWriter writer)
	{
		int result = instance.result;
		if (result != 0)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
			ProtoWriter.WriteInt32(result, writer);
		}
		else
		{
		}
		int gamemode = instance.gamemode;
		if (gamemode != 0)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
			ProtoWriter.WriteInt32(gamemode, writer);
		}
		else
		{
		}
		int winneracctid = instance.winneracctid;
		if (winneracctid != 0)
		{
			ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
			ProtoWriter.WriteInt32(winneracctid, writer);
		}
		else
		{
		}
	}
	private static GameEndPvPAns Read(GameEndPvPAns instance, ProtoReader reader)
	{
		int num;
		while ((num = reader.ReadFieldHeader()) > 0)
		{
			if (num != 1)
			{
			}
			else
			{
				instance.result = reader.ReadInt32();
				continue;
			}
			if (num != 2)
			{
			}
			else
			{
				instance.gamemode = reader.ReadInt32();
				continue;
			}
			if (num != 3)
			{
			}
			else
			{
				instance.winneracctid = reader.ReadInt32();
				continue;
			}
			reader.SkipField();
		}
		return instance;
	}
	/// <summary>
	/// Same field numbers and types as GameEndPvPAns, so either layout decodes with the other's
	/// reader.
	/// </summary>
	private static void Write(GameEndPvPBc instance, ProtoWriter writer)
	{
		int result = instance.result;
		if (result != 0)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
			ProtoWriter.WriteInt32(result, writer);
		}
		else
		{
		}
		int gamemode = instance.gamemode;
		if (gamemode != 0)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
			ProtoWriter.WriteInt32(gamemode, writer);
		}
		else
		{
		}
		int winneracctid = instance.winneracctid;
		if (winneracctid != 0)
		{
			ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
			ProtoWriter.WriteInt32(winneracctid, writer);
		}
		else
		{
		}
	}
	/// <summary>
	/// Matches fields 1 to 3 to result, gamemode and winneracctid; any other number is skipped.
	/// </summary>
	private static GameEndPvPBc Read(GameEndPvPBc instance, ProtoReader reader)
	{
		int num;
		while ((num = reader.ReadFieldHeader()) > 0)
		{
			if (num != 1)
			{
			}
			else
			{
				instance.result = reader.ReadInt32();
				continue;
			}
			if (num != 2)
			{
			}
			else
			{
				instance.gamemode = reader.ReadInt32();
				continue;
			}
			if (num != 3)
			{
			}
			else
			{
				instance.winneracctid = reader.ReadInt32();
				continue;
			}
			reader.SkipField();
		}
		return instance;
	}
}
