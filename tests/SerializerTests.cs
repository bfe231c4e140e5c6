/*
 * Checks ABHModelSerializer through byte-level round trips. Each check writes to memory with one
 * shared instance and reads the bytes back. The asserts pin exact wire bytes for enums and pairs,
 * which types are defined, and how interface keys, nested messages and unknown fields are read.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using ABH.Shared.Events.BalancingData;
using ABH.Shared.Interfaces;
using ABH.Shared.Models;
using ABH.Shared.Models.Character;
using Xunit;

public class SerializerTests
{
	private static readonly ABHModelSerializer model = new ABHModelSerializer();

	/// <summary>
	/// ToArray returns the whole buffer whatever the stream position is after writing, so no rewind
	/// is needed here.
	/// </summary>
	private static byte[] Bytes(object v)
	{
		MemoryStream s = new MemoryStream();
		model.Serialize(s, v);
		return s.ToArray();
	}

	/// <summary>
	/// The new stream starts at position 0; v is the instance to fill, or null so the serializer
	/// creates one.
	/// </summary>
	private static object Read(byte[] d, object v, Type t)
	{
		return model.Deserialize(new MemoryStream(d), v, t);
	}

	[Fact]
	public void OnlyTableTypesAreDefinedAndUnknownTypesThrow()
	{
		Assert.True(model.IsDefined(typeof(PlayerData)));
		Assert.False(model.IsDefined(typeof(StringBuilder)));
		Assert.Throws<InvalidOperationException>(() => Bytes(new StringBuilder()));
	}

	[Fact]
	public void EveryClassKeyRoundTripsToANewInstanceOfItsOwnType()
	{
		Type[] types = typeof(PlayerData).Assembly.GetExportedTypes().Where(t => t.IsClass && t != typeof(ABHModelSerializer)).ToArray();
		// 101 is the number of classes declared across the src namespaces, so adding or removing
		// one there changes this count.
		Assert.Equal(101, types.Length);
		foreach (Type t in types)
		{
			object v = Activator.CreateInstance(t);
			object r = Read(Bytes(v), null, t);
			Assert.Equal(t, r.GetType());
			// A different object shows the bytes were read back rather than the input being
			// returned.
			Assert.NotSame(v, r);
		}
	}

	[Fact]
	public void InterfaceKeyReadsOnlyIntoTheInstanceHandedIn()
	{
		EventItemBalancingData v = new EventItemBalancingData();
		Assert.Same(v, Read(Bytes(v), v, typeof(IInventoryItemBalancingData)));
		// With no instance to fill, the interface key yields null.
		Assert.Null(Read(Bytes(v), null, typeof(IInventoryItemBalancingData)));
	}

	[Fact]
	public void EveryEnumValueIsFieldOneAsVariant()
	{
		Type[] types = typeof(Faction).Assembly.GetExportedTypes().Where(t => t.IsEnum).ToArray();
		Assert.Equal(25, types.Length);
		foreach (Type t in types)
		{
			// 0x08 is (1 << 3) | 0, field 1 with varint wire type, and 0x07 is the value 7.
			Assert.Equal(new byte[] { 0x08, 0x07 }, Bytes(Enum.ToObject(t, 7)));
			Assert.Equal(Enum.ToObject(t, 7), Read(new byte[] { 0x08, 0x07 }, null, t));
		}
	}

	[Fact]
	public void PairIsKeyInFieldOneAndValueInFieldTwo()
	{
		KeyValuePair<string, int> v = new KeyValuePair<string, int>("a", 5);
		// 0x0A is field 1 length-delimited, 0x01 the length, 0x61 the byte of "a"; 0x10 is field 2
		// varint and 0x05 the value.
		Assert.Equal(new byte[] { 0x0A, 0x01, 0x61, 0x10, 0x05 }, Bytes(v));
		Assert.Equal(v, Read(Bytes(v), null, v.GetType()));
	}

	[Fact]
	public void OtherPairShapesRoundTrip()
	{
		DateTime d = new DateTime(2020, 1, 2, 3, 4, 5, DateTimeKind.Utc);
		Assert.Equal(new[] { "x", "y", "z" }, Clone(new KeyValuePair<string, string[]>("k", new[] { "x", "y", "z" })).Value);
		Assert.Equal(new List<string> { "x", "y" }, Clone(new KeyValuePair<string, List<string>>("k", new List<string> { "x", "y" })).Value);
		Assert.IsType<PublicPlayerData>(Clone(new KeyValuePair<string, PublicPlayerData>("k", new PublicPlayerData())).Value);
		Assert.Equal(DateTimeKind.Utc, Clone(new KeyValuePair<string, DateTime>("k", d)).Value.Kind);
		Assert.Equal(d, Clone(new KeyValuePair<string, DateTime>("k", d)).Value);
		Assert.Equal(new byte[] { 1, 2, 3 }, Clone(new KeyValuePair<string, byte[]>("k", new byte[] { 1, 2, 3 })).Value);
		// A null key comes back as null, not as an empty string.
		Assert.Equal(new KeyValuePair<string, string>(null, "v"), Clone(new KeyValuePair<string, string>(null, "v")));
	}

	[Fact]
	public void UnknownFieldsOfPairsAndNestedMessagesAreSkipped()
	{
		// Field 2 holds 08 07, a field PublicPlayerData has no member for; the trailing 18 01 is
		// field 3, which the pair lacks; both are skipped.
		KeyValuePair<string, PublicPlayerData> r = (KeyValuePair<string, PublicPlayerData>)Read(new byte[] { 0x0A, 0x01, 0x61, 0x12, 0x02, 0x08, 0x07, 0x18, 0x01 }, null, typeof(KeyValuePair<string, PublicPlayerData>));
		Assert.Equal("a", r.Key);
		Assert.IsType<PublicPlayerData>(r.Value);
	}

	private static KeyValuePair<K, V> Clone<K, V>(KeyValuePair<K, V> v)
	{
		return (KeyValuePair<K, V>)model.DeepClone(v);
	}
}
