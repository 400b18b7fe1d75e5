/*
 * Checks the hand-written model against protobuf wire bytes and round trips, using one shared
 * PBSerializer. Encode writes a message to a byte array. Decode reads bytes into a given instance,
 * so the tests cover merging as well as fresh reads. Filled builds a message with every field set
 * to a distinct non-zero value, so a field that is dropped or crossed with another shows up as a
 * mismatch.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using Packet;
using Xunit;

public class PBSerializerTests
{
	private static readonly PBSerializer model = new PBSerializer();

	private static byte[] Encode(object message)
	{
		MemoryStream stream = new MemoryStream();
		model.Serialize(stream, message);
		return stream.ToArray();
	}

	private static T Decode<T>(byte[] bytes, T instance)
	{
		return (T)model.Deserialize(new MemoryStream(bytes), instance, typeof(T));
	}

	// Every public field of the message gets a value that no default and no other field holds.
	private static object Filled(Type type)
	{
		// The third field seen gets int 300, long 1700000000003 or string "text3". A vector gets x
		// = n, y = -n and z = n + 0.5, so no component is zero and none is skipped on the wire.
		// Any type not listed falls into the skills-list branch, which fits every message class
		// here.
		object instance = Activator.CreateInstance(type);
		int n = 0;
		foreach (FieldInfo field in type.GetFields())
		{
			n++;
			object value;
			if (field.FieldType == typeof(int)) value = n * 100;
			else if (field.FieldType == typeof(long)) value = 1700000000000L + n;
			else if (field.FieldType == typeof(string)) value = "text" + n;
			else if (field.FieldType == typeof(cVector3)) value = new cVector3 { x = n, y = -n, z = n + 0.5f };
			else if (field.FieldType == typeof(List<int>)) value = new List<int> { n, -n, n * 1000 };
			else value = new List<AcctPassiveSkillData> { new AcctPassiveSkillData { skillid = n, level = 7 }, new AcctPassiveSkillData { skillid = 9, level = n } };
			field.SetValue(instance, value);
		}
		return instance;
	}

	[Fact]
	public void EncodeLeavesOutZerosAndNulls()
	{
		// acctid 0, nicknm null and unixtime 0 are not written; memid 300 in field 2 is 10 AC 02.
		ExileGuildReq message = new ExileGuildReq { memid = 300 };
		// 300 is 0b100101100: the low seven bits 0x2C plus the continue bit give AC, and the
		// remaining bits give 02. Header 10 marks field 2 as a varint.
		Assert.Equal(new byte[] { 0x10, 0xAC, 0x02 }, Encode(message));
	}

	[Theory]
	[InlineData(typeof(DieMsgDataBc))]
	[InlineData(typeof(DisConnectGuildMemberBc))]
	[InlineData(typeof(DuplicateLoginAns))]
	[InlineData(typeof(EndTicketAns))]
	[InlineData(typeof(EndTicketReq))]
	[InlineData(typeof(ExileGuildAns))]
	[InlineData(typeof(ExileGuildBc))]
	[InlineData(typeof(ExileGuildReq))]
	[InlineData(typeof(ExitRoomAns))]
	[InlineData(typeof(ExitRoomBc))]
	[InlineData(typeof(ExitRoomReq))]
	[InlineData(typeof(ExitTicketAns))]
	[InlineData(typeof(ExitTicketReq))]
	[InlineData(typeof(FightData))]
	[InlineData(typeof(FlyUpMsgDataBc))]
	[InlineData(typeof(GameEndAns))]
	[InlineData(typeof(GameEndBc))]
	[InlineData(typeof(GameEndPvPAns))]
	[InlineData(typeof(GameEndPvPBc))]
	public void DecodeIntoNewInstanceGivesBackEveryField(Type type)
	{
		object message = Filled(type);
		object decoded = model.Deserialize(new MemoryStream(Encode(message)), null, type);
		Assert.IsType(type, decoded);
		foreach (FieldInfo field in type.GetFields())
		{
			Assert.Equal(field.GetValue(message), field.GetValue(decoded));
		}
	}

	[Fact]
	public void DecodeMergesIntoExistingInstance()
	{
		ExitRoomBc room = new ExitRoomBc { acctid = 1, roomid = 2, hostid = 3, superpeerid = 4, gametype = 5 };
		// Only roomid and gametype are on the wire, so the result keeps acctid 1, hostid 3 and
		// superpeerid 4 from the target.
		ExitRoomBc merged = Decode(Encode(new ExitRoomBc { roomid = 20, gametype = 50 }), room);
		Assert.Same(room, merged);
		Assert.Equal(new[] { 1, 20, 3, 4, 50 }, new[] { merged.acctid, merged.roomid, merged.hostid, merged.superpeerid, merged.gametype });

		// A null string on the wire is absent, so it does not clear the instance's own.
		DuplicateLoginAns login = Decode(Encode(new DuplicateLoginAns { type = 2 }), new DuplicateLoginAns { message = "kept" });
		Assert.Equal("kept", login.message);

		List<int> own = new List<int> { 1 };
		FightData fight = Decode(Encode(new FightData { clists = new List<int> { 2, 3 } }), new FightData { clists = own });
		// The list must be the target's own object, extended in place by the decoded 2 and 3 after
		// its 1.
		Assert.Same(own, fight.clists);
		Assert.Equal(new[] { 1, 2, 3 }, own);
		Assert.Null(fight.cblists);
	}

	[Fact]
	public void PositionsAreAlwaysWrittenAndMergeOntoTheCurrentVector()
	{
		// dir (field 4) and pos (field 5) are written as empty sub-messages when they are zero.
		Assert.Equal(new byte[] { 0x08, 0x01, 0x22, 0x00, 0x2A, 0x00 }, Encode(new DieMsgDataBc { cmd = 1 }));
		Assert.Equal(new byte[] { 0x08, 0x01, 0x22, 0x00, 0x2A, 0x00 }, Encode(new FlyUpMsgDataBc { cmd = 1 }));

		// dir holds only y = 5 (field 2, fixed32); x and z keep the current values.
		byte[] bytes = { 0x22, 0x05, 0x15, 0x00, 0x00, 0xA0, 0x40 };
		DieMsgDataBc die = Decode(bytes, new DieMsgDataBc { dir = new cVector3 { x = 1, y = 2, z = 3 } });
		Assert.Equal(new cVector3 { x = 1, y = 5, z = 3 }, die.dir);
		// FlyUpMsgDataBc has the same fields as DieMsgDataBc and must merge the same bytes the
		// same way.
		FlyUpMsgDataBc fly = Decode(bytes, new FlyUpMsgDataBc { dir = new cVector3 { x = 1, y = 2, z = 3 } });
		Assert.Equal(new cVector3 { x = 1, y = 5, z = 3 }, fly.dir);
	}

	[Fact]
	public void FightDataListsRoundTripAndPackedIntsAreRead()
	{
		FightData fight = new FightData
		{
			apskills = new List<AcctPassiveSkillData> { new AcctPassiveSkillData { skillid = 4, level = 2 }, new AcctPassiveSkillData { level = 3 } },
			cblists = new List<int> { -1, 0, 150 },
		};
		// cblists holds -1 to cover a negative int and 0 to check that zeros inside a list are
		// kept, unlike zero-valued fields.
		FightData decoded = Decode(Encode(fight), new FightData());
		// The second skill has no skillid on the wire and does not take the first one's.
		Assert.Equal(fight.apskills, decoded.apskills);
		Assert.Equal(fight.cblists, decoded.cblists);

		// Packed: field 3 as one length-delimited entry holding 1, 2, 3; then field 4 unpacked.
		byte[] packed = { 0x1A, 0x03, 0x01, 0x02, 0x03, 0x20, 0x09 };
		// 1A is field 3 with wire type 2 and length 3, and 20 is field 4 as a single varint 9, so
		// the reader must accept both forms.
		FightData read = Decode(packed, new FightData());
		Assert.Equal(new[] { 1, 2, 3 }, read.cblists);
		Assert.Equal(new[] { 9 }, read.mcblists);
	}

	[Fact]
	public void SiblingBytesKeepSharedFieldsAndSkipTheRest()
	{
		EndTicketReq request = new EndTicketReq { gametype = 1, roomid = 2, acctid = 3, unixtime = 1700000000 };
		// The request's unixtime has no field in EndTicketAns, so the decode finishes only if the
		// answer's reader skips it.
		EndTicketAns answer = Decode(Encode(request), new EndTicketAns());
		Assert.Equal(new[] { 1, 2, 3 }, new[] { answer.gametype, answer.roomid, answer.acctid });
	}

	public class NotAMessage
	{
		public int id;
	}

	[Fact]
	public void TypeOutsideTheModelIsRefused()
	{
		// NotAMessage is not in knownTypes, so its key is -1 and the model refuses it in both
		// directions with InvalidOperationException.
		Assert.Throws<InvalidOperationException>(() => Encode(new NotAMessage { id = 1 }));
		Assert.Throws<InvalidOperationException>(() => model.Deserialize(new MemoryStream(new byte[] { 0x08, 0x01 }), null, typeof(NotAMessage)));
	}
}
