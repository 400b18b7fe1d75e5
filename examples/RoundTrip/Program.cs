/*
 * Shows a full encode and decode through PBSerializer. Each message is written to a memory stream
 * and its bytes are printed as spaced hex. The stream is then rewound and read into a new
 * instance, whose fields are printed for comparison.
 */
using System;
using System.Collections.Generic;
using System.IO;
using Packet;

// Does the caller's part: creates the model, encodes two messages, prints their bytes, and decodes
// them back.
public static class Program
{
	private static readonly PBSerializer model = new PBSerializer();

	private static T RoundTrip<T>(T message)
	{
		MemoryStream stream = new MemoryStream();
		model.Serialize(stream, message);
		Console.WriteLine(typeof(T).Name + " bytes: " + BitConverter.ToString(stream.ToArray()).Replace('-', ' '));
		// Writing leaves the position at the end of the stream, where a read would find nothing,
		// so the stream must be rewound first.
		stream.Position = 0;
		// A null instance makes the model build a fresh message rather than merge into one.
		return (T)model.Deserialize(stream, null, typeof(T));
	}

	private static string Show(cVector3 vector)
	{
		return "(" + vector.x + ", " + vector.y + ", " + vector.z + ")";
	}

	public static void Main()
	{
		FlyUpMsgDataBc flyUp = RoundTrip(new FlyUpMsgDataBc
		{
			sender = "alice",
			receiver = "bob",
			dir = new cVector3 { x = 0, y = 1, z = 0 },
			pos = new cVector3 { x = 12.5f, y = 3, z = -4 },
		});
		Console.WriteLine("  sender " + flyUp.sender + ", receiver " + flyUp.receiver + ", dir " + Show(flyUp.dir) + ", pos " + Show(flyUp.pos));

		FightData fight = RoundTrip(new FightData
		{
			apskills = new List<AcctPassiveSkillData> { new AcctPassiveSkillData { skillid = 101, level = 3 } },
			clists = new List<int> { 7, 300 },
		});
		Console.WriteLine("  skill " + fight.apskills[0].skillid + " level " + fight.apskills[0].level + ", clists " + string.Join(", ", fight.clists));
	}
}
