/*
 * Memberless event classes; EventItemBalancingData implements IInventoryItemBalancingData and is
 * serialized through that interface.
 */
using ABH.Shared.Interfaces;

namespace ABH.Shared.Events.BalancingData
{
	public class EventItemBalancingData : IInventoryItemBalancingData { }
	public class EventBalancingData { }
	public class EventManagerBalancingData { }
	public class EventPlacementBalancingData { }
}
