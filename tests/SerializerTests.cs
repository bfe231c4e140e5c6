using System;
using System.IO;
using System.Linq;
using System.Text;
using ABH.Shared.Events.BalancingData;
using ABH.Shared.Interfaces;
using ABH.Shared.Models;
using Xunit;

public class SerializerTests
{
	private static readonly ABHModelSerializer model = new ABHModelSerializer();

	private static byte[] Bytes(object v)
	{
		MemoryStream s = new MemoryStream();
		model.Serialize(s, v);
		return s.ToArray();
	}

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
		Assert.Equal(101, types.Length);
		foreach (Type t in types)
		{
			object v = Activator.CreateInstance(t);
			object r = Read(Bytes(v), null, t);
			Assert.Equal(t, r.GetType());
			Assert.NotSame(v, r);
		}
	}

	[Fact]
	public void InterfaceKeyReadsOnlyIntoTheInstanceHandedIn()
	{
		EventItemBalancingData v = new EventItemBalancingData();
		Assert.Same(v, Read(Bytes(v), v, typeof(IInventoryItemBalancingData)));
		Assert.Null(Read(Bytes(v), null, typeof(IInventoryItemBalancingData)));
	}
}
