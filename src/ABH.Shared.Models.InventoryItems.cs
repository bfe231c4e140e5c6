/*
 * Memberless item classes plus two memberless enums, so both the class round-trip test and the
 * enum varint test cover this namespace.
 */
namespace ABH.Shared.Models.InventoryItems
{
	public class EventItemData { }
	public class MasteryItemData { }
	public class ClassItemData { }
	public class ConsumableItemData { }
	public class BasicItemData { }
	public class CraftingRecipeData { }
	public class CraftingItemData { }
	public class EquipmentData { }
	public enum InventoryItemType { }
	public enum EquipmentSource { }
}
