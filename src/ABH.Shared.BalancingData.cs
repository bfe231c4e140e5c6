/*
 * Declares balancing-data classes that have no members, so a round trip has no fields to carry,
 * and the tests expect a new instance of the same class back. Five of them implement
 * IInventoryItemBalancingData, so a deserialize call keyed on that interface can fill them when
 * the caller hands in the instance.
 */
using ABH.Shared.Interfaces;

namespace ABH.Shared.BalancingData
{
	public class BirdBalancingData { }
	public class PigBalancingData { }
	public class BattleBalancingData { }
	public class ChronicleCaveBattleBalancingData { }
	public class BattleParticipantTableBalancingData { }
	public class ChronicleCaveBattleParticipantTableBalancingData { }
	public class ChronicleCaveFloorBalancingData { }
	public class ClientConfigBalancingData { }
	public class BonusPerFriendBalancingData { }
	public class HotspotBalancingData { }
	public class ChronicleCaveHotspotBalancingData { }
	public class ChronicleCaveBalancingData { }
	public class ConditionalInventoryBalancingData { }
	public class CustomMessageBalancingData { }
	/// <summary>
	/// MasteryItemBalancingData is one of the five item classes that can be read through the
	/// IInventoryItemBalancingData key.
	/// </summary>
	public class MasteryItemBalancingData : IInventoryItemBalancingData { }
	public class LoadingHintBalancingData { }
	public class GlobalDifficultyBalancingData { }
	public class ThirdPartyIdBalancingData { }
	public class SocialEnvironmentBalancingData { }
	public class ResourceCostPerLevelBalancingData { }
	public class ExperienceLevelBalancingData { }
	public class CraftingRecipeBalancingData { }
	public class ScoreBalancingData { }
	public class ShopBalancingData { }
	public class ShopOfferBalancingData { }
	public class SkillBalancingData { }
	/// <summary>
	/// BasicItem through CraftingItem share that interface with MasteryItemBalancingData; the other
	/// classes here implement nothing.
	/// </summary>
	public class BasicItemBalancingData : IInventoryItemBalancingData { }
	public class ConsumableItemBalancingData : IInventoryItemBalancingData { }
	public class ClassItemBalancingData : IInventoryItemBalancingData { }
	public class CraftingItemBalancingData : IInventoryItemBalancingData { }
	public class EquipmentBalancingData { }
	public class InventoryBalancingData { }
	public class LootTableBalancingData { }
	public class WorldBalancingData { }
}
