/*
 * Implements a protobuf-net TypeModel by hand for a fixed set of message types. GetKeyImpl turns a
 * type into its index in knownTypes, and the Serialize and Deserialize overrides switch on that
 * index to call a typed Write or Read. Writers emit a field only when its value is not zero, so
 * defaults never reach the wire. Readers loop over field headers and overwrite only the fields
 * they meet, which lets a decode merge into an existing instance; unknown field numbers are
 * skipped. The struct helpers get their target by value, so their updates survive only through the
 * returned copy.
 */
using System;
using Packet;
using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class PBSerializer : TypeModel
{
	// A message type's key is its index in this array; Serialize and Deserialize switch on it.
	private static readonly Type[] knownTypes = new Type[]
	{
		typeof(DieMsgDataBc),
		typeof(DisConnectGuildMemberBc),
		typeof(DuplicateLoginAns),
		typeof(EndTicketAns),
		typeof(EndTicketReq),
		typeof(ExileGuildAns),
		typeof(ExileGuildBc),
		typeof(ExileGuildReq),
		typeof(ExitRoomAns),
		typeof(ExitRoomBc),
		typeof(ExitRoomReq),
		typeof(ExitTicketAns),
		typeof(ExitTicketReq),
		typeof(FightData),
		typeof(FlyUpMsgDataBc),
		typeof(GameEndAns),
		typeof(GameEndBc),
		typeof(GameEndPvPAns),
		typeof(GameEndPvPBc)
	};
	protected override int GetKeyImpl(Type key)
	{
		// Array.IndexOf gives -1 for any type not in the array, including a subclass, so only
		// these exact types get a key.
		return Array.IndexOf(knownTypes, key);
	}
	protected override void Serialize(int key, object value, ProtoWriter dest)
	{
		// Each case must match its type's index in knownTypes. Inserting a type in the middle of
		// the array shifts every later key, so the cases must move with it or the cast fails. A
		// key with no case writes nothing.
		switch (key)
		{
		case 0:
			PBSerializer.Write((DieMsgDataBc)value, dest);
			break;
		case 1:
			PBSerializer.Write((DisConnectGuildMemberBc)value, dest);
			break;
		case 2:
			PBSerializer.Write((DuplicateLoginAns)value, dest);
			break;
		case 3:
			PBSerializer.Write((EndTicketAns)value, dest);
			break;
		case 4:
			PBSerializer.Write((EndTicketReq)value, dest);
			break;
		case 5:
			PBSerializer.Write((ExileGuildAns)value, dest);
			break;
		case 6:
			PBSerializer.Write((ExileGuildBc)value, dest);
			break;
		case 7:
			PBSerializer.Write((ExileGuildReq)value, dest);
			break;
		case 8:
			PBSerializer.Write((ExitRoomAns)value, dest);
			break;
		case 9:
			PBSerializer.Write((ExitRoomBc)value, dest);
			break;
		case 10:
			PBSerializer.Write((ExitRoomReq)value, dest);
			break;
		case 11:
			PBSerializer.Write((ExitTicketAns)value, dest);
			break;
		case 12:
			PBSerializer.Write((ExitTicketReq)value, dest);
			break;
		case 13:
			PBSerializer.Write((FightData)value, dest);
			break;
		case 14:
			PBSerializer.Write((FlyUpMsgDataBc)value, dest);
			break;
		case 15:
			PBSerializer.Write((GameEndAns)value, dest);
			break;
		case 16:
			PBSerializer.Write((GameEndBc)value, dest);
			break;
		case 17:
			PBSerializer.Write((GameEndPvPAns)value, dest);
			break;
		case 18:
			PBSerializer.Write((GameEndPvPBc)value, dest);
			break;
		}
	}
	protected override object Deserialize(int key, object value, ProtoReader source)
	{
		// A null value starts a fresh instance; otherwise the given instance is cast and read
		// into, so fields absent from the stream keep their current values. Keys with no case give
		// null.
		switch (key)
		{
		case 0:
			return PBSerializer.Read(((DieMsgDataBc)value) ?? new DieMsgDataBc(), source);
		case 1:
			return PBSerializer.Read(((DisConnectGuildMemberBc)value) ?? new DisConnectGuildMemberBc(), source);
		case 2:
			return PBSerializer.Read(((DuplicateLoginAns)value) ?? new DuplicateLoginAns(), source);
		case 3:
			return PBSerializer.Read(((EndTicketAns)value) ?? new EndTicketAns(), source);
		case 4:
			return PBSerializer.Read(((EndTicketReq)value) ?? new EndTicketReq(), source);
		case 5:
			return PBSerializer.Read(((ExileGuildAns)value) ?? new ExileGuildAns(), source);
		case 6:
			return PBSerializer.Read(((ExileGuildBc)value) ?? new ExileGuildBc(), source);
		case 7:
			return PBSerializer.Read(((ExileGuildReq)value) ?? new ExileGuildReq(), source);
		case 8:
			return PBSerializer.Read(((ExitRoomAns)value) ?? new ExitRoomAns(), source);
		case 9:
			return PBSerializer.Read(((ExitRoomBc)value) ?? new ExitRoomBc(), source);
		case 10:
			return PBSerializer.Read(((ExitRoomReq)value) ?? new ExitRoomReq(), source);
		case 11:
			return PBSerializer.Read(((ExitTicketAns)value) ?? new ExitTicketAns(), source);
		case 12:
			return PBSerializer.Read(((ExitTicketReq)value) ?? new ExitTicketReq(), source);
		case 13:
			return PBSerializer.Read(((FightData)value) ?? new FightData(), source);
		case 14:
			return PBSerializer.Read(((FlyUpMsgDataBc)value) ?? new FlyUpMsgDataBc(), source);
		case 15:
			return PBSerializer.Read(((GameEndAns)value) ?? new GameEndAns(), source);
		case 16:
			return PBSerializer.Read(((GameEndBc)value) ?? new GameEndBc(), source);
		case 17:
			return PBSerializer.Read(((GameEndPvPAns)value) ?? new GameEndPvPAns(), source);
		case 18:
			return PBSerializer.Read(((GameEndPvPBc)value) ?? new GameEndPvPBc(), source);
		default:
			return null;
		}
	}
	private static void Write(cVector3 instance, ProtoWriter writer)
	{
		float x = instance.x;
		// A zero component is left out, and since -0f compares equal to 0f it is left out too; the
		// reader then keeps whatever the target already holds. Headers are field << 3 | 5, so x, y
		// and z go out as 0D, 15 and 1D, each followed by four little-endian bytes.
		if (x != 0f)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.Fixed32, writer);
			ProtoWriter.WriteSingle(x, writer);
		}
		else
		{
		}
		float y = instance.y;
		if (y != 0f)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.Fixed32, writer);
			ProtoWriter.WriteSingle(y, writer);
		}
		else
		{
		}
		float z = instance.z;
		if (z != 0f)
		{
			ProtoWriter.WriteFieldHeader(3, WireType.Fixed32, writer);
			ProtoWriter.WriteSingle(z, writer);
		}
		else
		{
		}
	}
	private static cVector3 Read(cVector3 instance, ProtoReader reader)
	{
		int num;
		// ReadFieldHeader yields 0 at the end of the message, which ends the loop. Each matched
		// field continues the loop; a number that falls past all three checks is skipped, so extra
		// fields do not stop the read.
		while ((num = reader.ReadFieldHeader()) > 0)
		{
			if (num != 1)
			{
			}
			else
			{
				instance.x = reader.ReadSingle();
				continue;
			}
			if (num != 2)
			{
			}
			else
			{
				instance.y = reader.ReadSingle();
				continue;
			}
			if (num != 3)
			{
			}
			else
			{
				instance.z = reader.ReadSingle();
				continue;
			}
			reader.SkipField();
		}
		// The struct was passed by value, so the updates reach the caller only through this
		// return.
		return instance;
	}
	private static void Write(AcctPassiveSkillData instance, ProtoWriter writer)
	{
		int skillid = instance.skillid;
		if (skillid != 0)
		{
			// Field 1 with wire type 0 has header 08 and field 2 has 10, so skillid 101 becomes 08
			// 65. Under the protobuf encoding a negative int32 takes a ten-byte varint.
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
			ProtoWriter.WriteInt32(skillid, writer);
		}
		else
		{
		}
		int level = instance.level;
		if (level != 0)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
			ProtoWriter.WriteInt32(level, writer);
		}
		else
		{
		}
	}
	private static AcctPassiveSkillData Read(AcctPassiveSkillData instance, ProtoReader reader)
	{
		int num;
		while ((num = reader.ReadFieldHeader()) > 0)
		{
			if (num != 1)
			{
			}
			else
			{
				instance.skillid = reader.ReadInt32();
				continue;
			}
			if (num != 2)
			{
			}
			else
			{
				instance.level = reader.ReadInt32();
				continue;
			}
			reader.SkipField();
		}
		return instance;
	}
}
