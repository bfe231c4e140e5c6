/*
 * Declares memberless model classes. The tests use PlayerData to find the assembly and to check
 * that the serializer reports a type as defined. PublicPlayerData serves as a nested value inside
 * a pair.
 */
namespace ABH.Shared.Models
{
	public class ChronicleCaveData { }
	public class ChronicleCaveFloorData { }
	public class EventData { }
	public class EventManagerData { }
	public class CustomMessage { }
	public class SocialEnvironmentData { }
	public class PublicPlayerData { }
	public class HotspotScoreData { }
	public class MessageDataIncoming { }
	public class MessageDataOutgoing { }
	public class TimingData { }
	public class SocialEvent { }
	public class LootInfoData { }
	public class FriendData { }
	public class HotspotData { }
	public class InventoryData { }
	public class PlayerData { }
	public class SocialEventData { }
	public class WorldData { }
}
