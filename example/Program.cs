/*
 * Serializes a PlayerData, a string–int pair and Faction 7 into memory streams, rewinds each, and
 * prints type, value, hex bytes and the value read back.
 */
using System;
using System.Collections.Generic;
using System.IO;
using ABH.Shared.Models;
using ABH.Shared.Models.Character;

ABHModelSerializer model = new ABHModelSerializer();
foreach (object v in new object[] { new PlayerData(), new KeyValuePair<string, int>("a", 5), (Faction)7 })
{
	MemoryStream s = new MemoryStream();
	model.Serialize(s, v);
	s.Position = 0;
	Console.WriteLine($"{v.GetType().Name} {v}: [{Convert.ToHexString(s.ToArray())}] read back as {model.Deserialize(s, null, v.GetType())}");
}
