/*
 * Memberless marker interfaces; reading through IInventoryItemBalancingData needs a
 * caller-supplied instance.
 */
namespace ABH.Shared.Interfaces
{
	public interface IInventoryItemBalancingData { }
	public interface IHasLootData { }
	public interface IHasLootBalancing { }
	public interface IHasInventoryData { }
}
