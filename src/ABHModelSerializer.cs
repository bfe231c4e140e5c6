/*
 * Maps a fixed set of game types to integer keys for protobuf-net and routes serialization through
 * those keys. GetKeyImpl turns a Type into its key from the static knownTypes table. Serialize
 * switches on that key, casts the object and calls the Write overload for its type, while
 * Deserialize reverses the lookup by scanning the same table. KeyValuePair types travel as
 * two-field messages (key in field 1, value in field 2), and the types cast to int travel as a
 * single varint field 1 and are read back as enums. Nested values such as PublicPlayerData
 * re-enter the model under their own key, so the table, the Serialize cases and the Deserialize
 * cases must agree on the numbers.
 */
using System;
using System.Collections.Generic;
using ABH.Shared.BalancingData;
using ABH.Shared.Interfaces;
using ABH.Shared.Models.Character;
using ABH.Shared.Models.Generic;
using ABH.Shared.Models.InventoryItems;
using Chimera.Library.Components.Models;
using ProtoBuf;
using ProtoBuf.Meta;
using ABH.Shared.Generic;
using ABH.Shared.DTOs;
using ABH.Shared.Events.BalancingData;
using ABH.Shared.Models;
/// <summary>
/// Sealed TypeModel whose keys come from knownTypes rather than from runtime type registration; the
/// base class calls the three overrides below with those keys.
/// </summary>
public sealed class ABHModelSerializer : TypeModel
{
	/// <summary>
	/// Type-to-key lookup shared by GetKeyImpl, the reverse scan in Deserialize and the
	/// nested-message writers and readers; changing a number here means changing the matching case
	/// label in Serialize and, for pairs, in Deserialize.
	/// </summary>
	private static readonly Dictionary<Type, int> knownTypes;
	public ABHModelSerializer()
	{
	}
	/// <summary>
	/// Runs once before the class is first used. A type listed twice makes the collection
	/// initializer's Add throw, which fails type initialization, so every later use of the class
	/// throws TypeInitializationException.
	/// </summary>
	static ABHModelSerializer()
	{
		// Keys run consecutively from 3 to 146, one per type. Each closed KeyValuePair is its own
		// Type, so KeyValuePair<string,int> and KeyValuePair<string,uint> need separate entries,
		// and a pair with any other type arguments gets -1 from GetKeyImpl.
		knownTypes = new Dictionary<Type, int>
		{
			{typeof(BirdBalancingData) , 3 },
			{typeof(PigBalancingData) , 4 },
			{typeof(BattleBalancingData) , 5 },
			{typeof(ChronicleCaveBattleBalancingData) , 6 },
			{typeof(BattleParticipantTableBalancingData) , 7 },
			{typeof(ChronicleCaveBattleParticipantTableBalancingData) , 8 },
			{typeof(ChronicleCaveFloorBalancingData) , 9 },
			{typeof(ClientConfigBalancingData) , 10 },
			{typeof(BonusPerFriendBalancingData) , 11 },
			{typeof(HotspotBalancingData) , 12 },
			{typeof(ChronicleCaveHotspotBalancingData) , 13 },
			{typeof(ChronicleCaveBalancingData) , 14 },
			{typeof(ConditionalInventoryBalancingData) , 15 },
			{typeof(CustomMessageBalancingData) , 16 },
			{typeof(IInventoryItemBalancingData) , 17 },
			{typeof(EventItemBalancingData) , 18 },
			{typeof(MasteryItemBalancingData) , 19 },
			{typeof(EventBalancingData) , 20 },
			{typeof(EventManagerBalancingData) , 21 },
			{typeof(LoadingHintBalancingData) , 22 },
			{typeof(GlobalDifficultyBalancingData) , 23 },
			{typeof(ThirdPartyIdBalancingData) , 24 },
			{typeof(SocialEnvironmentBalancingData) , 25 },
			{typeof(ResourceCostPerLevelBalancingData) , 26 },
			{typeof(ExperienceLevelBalancingData) , 27 },
			{typeof(CraftingRecipeBalancingData) , 28 },
			{typeof(ScoreBalancingData) , 29 },
			{typeof(ShopBalancingData) , 30 },
			{typeof(ShopOfferBalancingData) , 31 },
			{typeof(SkillBalancingData) , 32 },
			{typeof(BasicItemBalancingData) , 33 },
			{typeof(ConsumableItemBalancingData) , 34 },
			{typeof(ClassItemBalancingData) , 35 },
			{typeof(CraftingItemBalancingData) , 36 },
			{typeof(EquipmentBalancingData) , 37 },
			{typeof(BaseRequestDTO) , 38 },
			{typeof(ReadMessages) , 39 },
			{typeof(InspectFriends) , 40 },
			{typeof(SendMessage) , 41 },
			{typeof(Friends) , 42 },
			{typeof(RetrieveMessages) , 43 },
			{typeof(Hello) , 44 },
			{typeof(BaseResponseDTO) , 45 },
			{typeof(SocialEventResponse) , 46 },
			{typeof(ReadMessagesResponse) , 47 },
			{typeof(InspectFriendsResponse) , 48 },
			{typeof(SuccessResponse) , 49 },
			{typeof(FriendsResponse) , 50 },
			{typeof(HelloResponse) , 51 },
			{typeof(ProfileSyncResponse) , 52 },
			{typeof(Ping) , 53 },
			{typeof(PublicProfileSync) , 54 },
			{typeof(RetrieveMessagesResponse) , 55 },
			{typeof(SendMessageResponse) , 56 },
			{typeof(EventPlacementBalancingData) , 57 },
			{typeof(AssetData) , 58 },
			{typeof(AssetInfo) , 59 },
			{typeof(ChronicleCaveData) , 60 },
			{typeof(ChronicleCaveFloorData) , 61 },
			{typeof(EventData) , 62 },
			{typeof(EventManagerData) , 63 },
			{typeof(CustomMessage) , 64 },
			{typeof(EventItemData) , 65 },
			{typeof(MasteryItemData) , 66 },
			{typeof(SocialEnvironmentData) , 67 },
			{typeof(PublicPlayerData) , 68 },
			{typeof(HotspotScoreData) , 69 },
			{typeof(MessageDataIncoming) , 70 },
			{typeof(MessageDataOutgoing) , 71 },
			{typeof(SerializedLocalizedTexts) , 72 },
			{typeof(TimingData) , 73 },
			{typeof(IHasLootData) , 74 },
			{typeof(IHasLootBalancing) , 75 },
			{typeof(InventoryBalancingData) , 76 },
			{typeof(LootTableBalancingData) , 77 },
			{typeof(WorldBalancingData) , 78 },
			{typeof(ProfileSync) , 79 },
			{typeof(SyncResultType) , 80 },
			{typeof(SocialEvent) , 81 },
			{typeof(LootTableEntry) , 82 },
			{typeof(BattleParticipantTableEntry) , 83 },
			{typeof(BattleEffect) , 84 },
			{typeof(EquipmentPerk) , 85 },
			{typeof(NamedFloatValueTable) , 86 },
			{typeof(LootInfoData) , 87 },
			{typeof(LevelRangeValueTable) , 88 },
			{typeof(Requirement) , 89 },
			{typeof(AiCombo) , 90 },
			{typeof(VictoryCondition) , 91 },
			{typeof(BirdData) , 92 },
			{typeof(ClassItemData) , 93 },
			{typeof(PigData) , 94 },
			{typeof(FriendData) , 95 },
			{typeof(HotspotData) , 96 },
			{typeof(InventoryData) , 97 },
			{typeof(ConsumableItemData) , 98 },
			{typeof(BasicItemData) , 99 },
			{typeof(CraftingRecipeData) , 100 },
			{typeof(CraftingItemData) , 101 },
			{typeof(EquipmentData) , 102 },
			{typeof(PlayerData) , 103 },
			{typeof(SocialEventData) , 104 },
			{typeof(WorldData) , 105 },
			{typeof(IHasInventoryData) , 106 },
			{typeof(SerializedBalancingDataContainer) , 107 },
			{typeof(CharacterSizeType) , 108 },
			{typeof(Faction) , 109 },
			{typeof(KeyValuePair<String,Int32>) , 110 },
			{typeof(ScoringStrategy) , 111 },
			{typeof(KeyValuePair<Faction,string>) , 112 },
			{typeof(BattleParticipantTableType) , 113 },
			{typeof(HotspotType) , 114 },
			{typeof(ConditionalLootTableDropTrigger) , 115 },
			{typeof(InventoryItemType) , 116 },
			{typeof(KeyValuePair<Int32,Int32>) , 117 },
			{typeof(RelativeLevelType) , 118 },
			{typeof(KeyValuePair<String,Single>) , 119 },
			{typeof(SkillTargetTypes) , 120 },
			{typeof(SkillEffectTypes) , 121 },
			{typeof(PigTargetingBehavior) , 122 },
			{typeof(InterruptAction) , 123 },
			{typeof(KeyValuePair<String,String[]>) , 124 },
			{typeof(KeyValuePair<String,PublicPlayerData>) , 125 },
			{typeof(ForceSyncType) , 126 },
			{typeof(KeyValuePair<String,AssetInfo>) , 127 },
			{typeof(EventManagerState) , 128 },
			{typeof(KeyValuePair<String,uint>) , 129 },
			{typeof(KeyValuePair<String,List<String>>) , 130 },
			{typeof(KeyValuePair<LocationType,int>) , 131 },
			{typeof(MessageType) , 132 },
			{typeof(KeyValuePair<String,String>) , 133 },
			{typeof(LootTableType) , 134 },
			{typeof(BattleEffectType) , 135 },
			{typeof(EffectTriggerType) , 136 },
			{typeof(PerkType) , 137 },
			{typeof(RequirementType) , 138 },
			{typeof(VictoryConditionTypes) , 139 },
			{typeof(HotspotUnlockState) , 140 },
			{typeof(EquipmentSource) , 141 },
			{typeof(KeyValuePair<String,DateTime>) , 142 },
			{typeof(KeyValuePair<String,Boolean>) , 143 },
			{typeof(SocialEventType) , 144 },
			{typeof(KeyValuePair<String,Byte[]>) , 145 },
			{typeof(LocationType) , 146 }
		};
	}
	private static void Write(BirdBalancingData a, ProtoWriter b)
	{
	}
	private static void Write(PigBalancingData a, ProtoWriter b)
	{
	}
	private static void Write(BattleBalancingData a, ProtoWriter b)
	{
	}
	private static void Write(ChronicleCaveBattleBalancingData a, ProtoWriter b)
	{
	}
	private static void Write(BattleParticipantTableBalancingData a, ProtoWriter b)
	{
	}
	private static void Write(ChronicleCaveBattleParticipantTableBalancingData a, ProtoWriter b)
	{
	}
	private static void Write(ChronicleCaveFloorBalancingData a, ProtoWriter b)
	{
	}
	private static void Write(ClientConfigBalancingData a, ProtoWriter b)
	{
	}
	private static void Write(BonusPerFriendBalancingData a, ProtoWriter b)
	{
	}
	private static void Write(HotspotBalancingData a, ProtoWriter b)
	{
	}
	private static void Write(ChronicleCaveHotspotBalancingData a, ProtoWriter b)
	{
	}
	private static void Write(ChronicleCaveBalancingData a, ProtoWriter b)
	{
	}
	private static void Write(ConditionalInventoryBalancingData a, ProtoWriter b)
	{
	}
	private static void Write(CustomMessageBalancingData a, ProtoWriter b)
	{
	}
	private static void Write(IInventoryItemBalancingData a, ProtoWriter b)
	{
	}
	private static void Write(EventItemBalancingData a, ProtoWriter b)
	{
	}
	private static void Write(MasteryItemBalancingData a, ProtoWriter b)
	{
	}
	private static void Write(EventBalancingData a, ProtoWriter b)
	{
	}
	private static void Write(EventManagerBalancingData a, ProtoWriter b)
	{
	}
	private static void Write(LoadingHintBalancingData a, ProtoWriter b)
	{
	}
	private static void Write(GlobalDifficultyBalancingData a, ProtoWriter b)
	{
	}
	private static void Write(ThirdPartyIdBalancingData a, ProtoWriter b)
	{
	}
	private static void Write(SocialEnvironmentBalancingData a, ProtoWriter b)
	{
	}
	private static void Write(ResourceCostPerLevelBalancingData a, ProtoWriter b)
	{
	}
	private static void Write(ExperienceLevelBalancingData a, ProtoWriter b)
	{
	}
	private static void Write(CraftingRecipeBalancingData a, ProtoWriter b)
	{
	}
	private static void Write(ScoreBalancingData a, ProtoWriter b)
	{
	}
	private static void Write(ShopBalancingData a, ProtoWriter b)
	{
	}
	private static void Write(ShopOfferBalancingData a, ProtoWriter b)
	{
	}
	private static void Write(SkillBalancingData a, ProtoWriter b)
	{
	}
	private static void Write(BasicItemBalancingData a, ProtoWriter b)
	{
	}
	private static void Write(ConsumableItemBalancingData a, ProtoWriter b)
	{
	}
	private static void Write(ClassItemBalancingData a, ProtoWriter b)
	{
	}
	private static void Write(CraftingItemBalancingData a, ProtoWriter b)
	{
	}
	private static void Write(EquipmentBalancingData a, ProtoWriter b)
	{
	}
	private static void Write(BaseRequestDTO a, ProtoWriter b)
	{
	}
	private static void Write(ReadMessages a, ProtoWriter b)
	{
	}
	private static void Write(InspectFriends a, ProtoWriter b)
	{
	}
	private static void Write(SendMessage a, ProtoWriter b)
	{
	}
	private static void Write(Friends a, ProtoWriter b)
	{
	}
	private static void Write(RetrieveMessages a, ProtoWriter b)
	{
	}
	private static void Write(Hello a, ProtoWriter b)
	{
	}
	private static void Write(BaseResponseDTO a, ProtoWriter b)
	{
	}
	private static void Write(SocialEventResponse a, ProtoWriter b)
	{
	}
	private static void Write(ReadMessagesResponse a, ProtoWriter b)
	{
	}
	private static void Write(InspectFriendsResponse a, ProtoWriter b)
	{
	}
	private static void Write(SuccessResponse a, ProtoWriter b)
	{
	}
	private static void Write(FriendsResponse a, ProtoWriter b)
	{
	}
	private static void Write(HelloResponse a, ProtoWriter b)
	{
	}
	private static void Write(ProfileSyncResponse a, ProtoWriter b)
	{
	}
	private static void Write(Ping a, ProtoWriter b)
	{
	}
	private static void Write(PublicProfileSync a, ProtoWriter b)
	{
	}
	private static void Write(RetrieveMessagesResponse a, ProtoWriter b)
	{
	}
	private static void Write(SendMessageResponse a, ProtoWriter b)
	{
	}
	private static void Write(EventPlacementBalancingData a, ProtoWriter b)
	{
	}
	private static void Write(AssetData a, ProtoWriter b)
	{
	}
	private static void Write(AssetInfo a, ProtoWriter b)
	{
	}
	private static void Write(ChronicleCaveData a, ProtoWriter b)
	{
	}
	private static void Write(ChronicleCaveFloorData a, ProtoWriter b)
	{
	}
	private static void Write(EventData a, ProtoWriter b)
	{
	}
	private static void Write(EventManagerData a, ProtoWriter b)
	{
	}
	private static void Write(CustomMessage a, ProtoWriter b)
	{
	}
	private static void Write(EventItemData a, ProtoWriter b)
	{
	}
	private static void Write(MasteryItemData a, ProtoWriter b)
	{
	}
	private static void Write(SocialEnvironmentData a, ProtoWriter b)
	{
	}
	private static void Write(PublicPlayerData a, ProtoWriter b)
	{
	}
	private static void Write(HotspotScoreData a, ProtoWriter b)
	{
	}
	private static void Write(MessageDataIncoming a, ProtoWriter b)
	{
	}
	private static void Write(MessageDataOutgoing a, ProtoWriter b)
	{
	}
	private static void Write(SerializedLocalizedTexts a, ProtoWriter b)
	{
	}
	private static void Write(TimingData a, ProtoWriter b)
	{
	}
	private static void Write(IHasLootData a, ProtoWriter b)
	{
	}
	private static void Write(IHasLootBalancing a, ProtoWriter b)
	{
	}
	private static void Write(InventoryBalancingData a, ProtoWriter b)
	{
	}
	private static void Write(LootTableBalancingData a, ProtoWriter b)
	{
	}
	private static void Write(WorldBalancingData a, ProtoWriter b)
	{
	}
	private static void Write(ProfileSync a, ProtoWriter b)
	{
	}
	private static void Write(SyncResultType a, ProtoWriter b)
	{
	}
	private static void Write(SocialEvent a, ProtoWriter b)
	{
	}
	private static void Write(LootTableEntry a, ProtoWriter b)
	{
	}
	private static void Write(BattleParticipantTableEntry a, ProtoWriter b)
	{
	}
	private static void Write(BattleEffect a, ProtoWriter b)
	{
	}
	private static void Write(EquipmentPerk a, ProtoWriter b)
	{
	}
	private static void Write(NamedFloatValueTable a, ProtoWriter b)
	{
	}
	private static void Write(LootInfoData a, ProtoWriter b)
	{
	}
	private static void Write(LevelRangeValueTable a, ProtoWriter b)
	{
	}
	private static void Write(Requirement a, ProtoWriter b)
	{
	}
	private static void Write(AiCombo a, ProtoWriter b)
	{
	}
	private static void Write(VictoryCondition a, ProtoWriter b)
	{
	}
	private static void Write(BirdData a, ProtoWriter b)
	{
	}
	private static void Write(ClassItemData a, ProtoWriter b)
	{
	}
	private static void Write(PigData a, ProtoWriter b)
	{
	}
	private static void Write(FriendData a, ProtoWriter b)
	{
	}
	private static void Write(HotspotData a, ProtoWriter b)
	{
	}
	private static void Write(InventoryData a, ProtoWriter b)
	{
	}
	private static void Write(ConsumableItemData a, ProtoWriter b)
	{
	}
	private static void Write(BasicItemData a, ProtoWriter b)
	{
	}
	private static void Write(CraftingRecipeData a, ProtoWriter b)
	{
	}
	private static void Write(CraftingItemData a, ProtoWriter b)
	{
	}
	private static void Write(EquipmentData a, ProtoWriter b)
	{
	}
	private static void Write(PlayerData a, ProtoWriter b)
	{
	}
	private static void Write(SocialEventData a, ProtoWriter b)
	{
	}
	private static void Write(WorldData a, ProtoWriter b)
	{
	}
	private static void Write(IHasInventoryData a, ProtoWriter b)
	{
	}
	private static void Write(SerializedBalancingDataContainer a, ProtoWriter b)
	{
	}
	private static void Write(CharacterSizeType a, ProtoWriter b)
	{
		// A single varint in field 1. For example, a value of 5 is written as the bytes 08 05:
		// header (1<<3)|0, then the value.
		WriteVariant(1, (int)a, b);
	}
	private static void Write(Faction a, ProtoWriter b)
	{
		WriteVariant(1, (int)a, b);
	}
	private static void Write(KeyValuePair<string,int> a, ProtoWriter b)
	{		
		// Trace for ("a", 3): bytes 0A 01 61 for the key (header, length, text) and then 10 03 for
		// the value. A null key omits field 1 and reads back as null.
		WriteString(1, a.Key, b);
		WriteVariant(2, a.Value, b);
	}
	private static void Write(ScoringStrategy a, ProtoWriter b)
	{
		WriteVariant(1, (int)a, b);
	}
	private static void Write(KeyValuePair<Faction,string> a, ProtoWriter b)
	{		
		// The enum key is cast to int like the single-value enums above, and Deserialize case 112
		// casts it back to Faction.
		WriteVariant(1, (int)a.Key, b);
		WriteString(2, a.Value, b);
	}
	private static void Write(BattleParticipantTableType a, ProtoWriter b)
	{
		WriteVariant(1, (int)a, b);
	}
	private static void Write(HotspotType a, ProtoWriter b)
	{
		WriteVariant(1, (int)a, b);
	}
	private static void Write(ConditionalLootTableDropTrigger a, ProtoWriter b)
	{
		WriteVariant(1, (int)a, b);
	}
	private static void Write(InventoryItemType a, ProtoWriter b)
	{
		WriteVariant(1, (int)a, b);
	}
	private static void Write(KeyValuePair<int,int> a, ProtoWriter b)
	{		
		// Both ints are written as varints. WriteInt32 writes a negative int as a 10-byte varint,
		// so -1 costs more than a small positive number.
		WriteVariant(1, a.Key, b);
		WriteVariant(2, a.Value, b);
	}
	private static void Write(RelativeLevelType a, ProtoWriter b)
	{
		WriteVariant(1, (int)a, b);
	}
	private static void Write(KeyValuePair<string,float> a, ProtoWriter b)
	{		
		WriteString(1, a.Key, b);
		// A float needs the Fixed32 wire type to match WriteSingle's four bytes, which gives
		// header byte (2<<3)|5 = 0x15. Deserialize case 119 reads the value back with ReadSingle.
		ProtoWriter.WriteFieldHeader(2, WireType.Fixed32, b);
		ProtoWriter.WriteSingle(a.Value, b);
	}
	private static void Write(SkillTargetTypes a, ProtoWriter b)
	{
		WriteVariant(1, (int)a, b);
	}
	private static void Write(SkillEffectTypes a, ProtoWriter b)
	{
		WriteVariant(1, (int)a, b);
	}
	private static void Write(PigTargetingBehavior a, ProtoWriter b)
	{
		WriteVariant(1, (int)a, b);
	}
	private static void Write(InterruptAction a, ProtoWriter b)
	{
		WriteVariant(1, (int)a, b);
	}
	private static void Write(KeyValuePair<string,string[]> a, ProtoWriter b)
	{		
		WriteString(1, a.Key, b);
		// Each element becomes its own field 2, and a null array counts as empty, so only the key
		// is written. Because ReadPair calls the value reader only when field 2 appears, both a
		// null array and an empty array read back as null. Null elements are dropped by
		// WriteString, so ["x", null, "y"] reads back as ["x", "y"].
		foreach (string s in a.Value ?? new string[0])
		{
			WriteString(2, s, b);
		}
	}
	private static void Write(KeyValuePair<string,PublicPlayerData> a, ProtoWriter b)
	{		
		WriteString(1, a.Key, b);
		// The value is written as a nested message under PublicPlayerData's key (68); WriteObject
		// hands it back to this model's Serialize, which reaches case 68. A null value writes no
		// field 2 and reads back as null.
		WriteMessage(2, a.Value, knownTypes[typeof(PublicPlayerData)], b);
	}
	private static void Write(ForceSyncType a, ProtoWriter b)
	{
		WriteVariant(1, (int)a, b);
	}
	private static void Write(KeyValuePair<string,AssetInfo> a, ProtoWriter b)
	{		
		WriteString(1, a.Key, b);
		// Same scheme as the PublicPlayerData pair, using AssetInfo's key (59) for the nested
		// message.
		WriteMessage(2, a.Value, knownTypes[typeof(AssetInfo)], b);
	}
	private static void Write(EventManagerState a, ProtoWriter b)
	{
		WriteVariant(1, (int)a, b);
	}
	private static void Write(KeyValuePair<string,uint> a, ProtoWriter b)
	{		
		WriteString(1, a.Key, b);
		// WriteUInt32 keeps values above int.MaxValue out of the signed path, so 4294967295 is
		// written as the five bytes ff ff ff ff 0f. Deserialize case 129 reads it with ReadUInt32.
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, b);
		ProtoWriter.WriteUInt32(a.Value, b);
	}
	private static void Write(KeyValuePair<string,List<string>> a, ProtoWriter b)
	{		
		WriteString(1, a.Key, b);
		// Handled like the string[] pair: each element becomes a repeated field 2, a null list
		// writes only the key, and an empty list also reads back as null.
		foreach (string s in a.Value ?? new List<string>())
		{
			WriteString(2, s, b);
		}
	}
	private static void Write(KeyValuePair<LocationType,int> a, ProtoWriter b)
	{		
		// The LocationType key is written as its int value and cast back in Deserialize case 131.
		WriteVariant(1, (int)a.Key, b);
		WriteVariant(2, a.Value, b);
	}
	private static void Write(MessageType a, ProtoWriter b)
	{
		WriteVariant(1, (int)a, b);
	}
	private static void Write(KeyValuePair<string,string> a, ProtoWriter b)
	{		
		WriteString(1, a.Key, b);
		// Either string is left out when null and reads back as null.
		WriteString(2, a.Value, b);
	}
	private static void Write(LootTableType a, ProtoWriter b)
	{
		WriteVariant(1, (int)a, b);
	}
	private static void Write(BattleEffectType a, ProtoWriter b)
	{
		WriteVariant(1, (int)a, b);
	}
	private static void Write(EffectTriggerType a, ProtoWriter b)
	{
		WriteVariant(1, (int)a, b);
	}
	private static void Write(PerkType a, ProtoWriter b)
	{
		WriteVariant(1, (int)a, b);
	}
	private static void Write(RequirementType a, ProtoWriter b)
	{
		WriteVariant(1, (int)a, b);
	}
	private static void Write(VictoryConditionTypes a, ProtoWriter b)
	{
		WriteVariant(1, (int)a, b);
	}
	private static void Write(HotspotUnlockState a, ProtoWriter b)
	{
		WriteVariant(1, (int)a, b);
	}
	private static void Write(EquipmentSource a, ProtoWriter b)
	{
		WriteVariant(1, (int)a, b);
	}
	private static void Write(KeyValuePair<string,DateTime> a, ProtoWriter b)
	{		
		WriteString(1, a.Key, b);
		// BclHelpers writes the DateTime as a length-prefixed sub-message, so the header must use
		// WireType.String. Deserialize case 142 reads it with BclHelpers.ReadDateTime.
		ProtoWriter.WriteFieldHeader(2, WireType.String, b);
		BclHelpers.WriteDateTimeWithKind(a.Value, b);
	}
	private static void Write(KeyValuePair<string,bool> a, ProtoWriter b)
	{		
		WriteString(1, a.Key, b);
		// The bool is written as a 0 or 1 varint. False still writes its field, and a missing
		// field 2 also reads back as false.
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, b);
		ProtoWriter.WriteBoolean(a.Value, b);
	}
	private static void Write(SocialEventType a, ProtoWriter b)
	{
		WriteVariant(1, (int)a, b);
	}
	private static void Write(KeyValuePair<string,byte[]> a, ProtoWriter b)
	{		
		WriteString(1, a.Key, b);
		// A null array writes no field 2 and reads back as null. An empty array still writes the
		// header with a zero length.
		if (a.Value != null)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.String, b);
			ProtoWriter.WriteBytes(a.Value, b);
		}
	}
	private static void Write(LocationType a, ProtoWriter b)
	{
		WriteVariant(1, (int)a, b);
	}
	/// <summary>
	/// a is the key GetKeyImpl produced for b's type. The cast throws InvalidCastException if b is
	/// not of that type, and enums and pairs are unboxed from object here. A key with no case, such
	/// as -1, falls through and writes nothing.
	/// </summary>
	protected override void Serialize(int a, object b, ProtoWriter c)
	{
		switch (a)
		{
			case 3: Write((BirdBalancingData)b, c); break;
			case 4: Write((PigBalancingData)b, c); break;
			case 5: Write((BattleBalancingData)b, c); break;
			case 6: Write((ChronicleCaveBattleBalancingData)b, c); break;
			case 7: Write((BattleParticipantTableBalancingData)b, c); break;
			case 8: Write((ChronicleCaveBattleParticipantTableBalancingData)b, c); break;
			case 9: Write((ChronicleCaveFloorBalancingData)b, c); break;
			case 10: Write((ClientConfigBalancingData)b, c); break;
			case 11: Write((BonusPerFriendBalancingData)b, c); break;
			case 12: Write((HotspotBalancingData)b, c); break;
			case 13: Write((ChronicleCaveHotspotBalancingData)b, c); break;
			case 14: Write((ChronicleCaveBalancingData)b, c); break;
			case 15: Write((ConditionalInventoryBalancingData)b, c); break;
			case 16: Write((CustomMessageBalancingData)b, c); break;
			case 17: Write((IInventoryItemBalancingData)b, c); break;
			case 18: Write((EventItemBalancingData)b, c); break;
			case 19: Write((MasteryItemBalancingData)b, c); break;
			case 20: Write((EventBalancingData)b, c); break;
			case 21: Write((EventManagerBalancingData)b, c); break;
			case 22: Write((LoadingHintBalancingData)b, c); break;
			case 23: Write((GlobalDifficultyBalancingData)b, c); break;
			case 24: Write((ThirdPartyIdBalancingData)b, c); break;
			case 25: Write((SocialEnvironmentBalancingData)b, c); break;
			case 26: Write((ResourceCostPerLevelBalancingData)b, c); break;
			case 27: Write((ExperienceLevelBalancingData)b, c); break;
			case 28: Write((CraftingRecipeBalancingData)b, c); break;
			case 29: Write((ScoreBalancingData)b, c); break;
			case 30: Write((ShopBalancingData)b, c); break;
			case 31: Write((ShopOfferBalancingData)b, c); break;
			case 32: Write((SkillBalancingData)b, c); break;
			case 33: Write((BasicItemBalancingData)b, c); break;
			case 34: Write((ConsumableItemBalancingData)b, c); break;
			case 35: Write((ClassItemBalancingData)b, c); break;
			case 36: Write((CraftingItemBalancingData)b, c); break;
			case 37: Write((EquipmentBalancingData)b, c); break;
			case 38: Write((BaseRequestDTO)b, c); break;
			case 39: Write((ReadMessages)b, c); break;
			case 40: Write((InspectFriends)b, c); break;
			case 41: Write((SendMessage)b, c); break;
			case 42: Write((Friends)b, c); break;
			case 43: Write((RetrieveMessages)b, c); break;
			case 44: Write((Hello)b, c); break;
			case 45: Write((BaseResponseDTO)b, c); break;
			case 46: Write((SocialEventResponse)b, c); break;
			case 47: Write((ReadMessagesResponse)b, c); break;
			case 48: Write((InspectFriendsResponse)b, c); break;
			case 49: Write((SuccessResponse)b, c); break;
			case 50: Write((FriendsResponse)b, c); break;
			case 51: Write((HelloResponse)b, c); break;
			case 52: Write((ProfileSyncResponse)b, c); break;
			case 53: Write((Ping)b, c); break;
			case 54: Write((PublicProfileSync)b, c); break;
			case 55: Write((RetrieveMessagesResponse)b, c); break;
			case 56: Write((SendMessageResponse)b, c); break;
			case 57: Write((EventPlacementBalancingData)b, c); break;
			case 58: Write((AssetData)b, c); break;
			case 59: Write((AssetInfo)b, c); break;
			case 60: Write((ChronicleCaveData)b, c); break;
			case 61: Write((ChronicleCaveFloorData)b, c); break;
			case 62: Write((EventData)b, c); break;
			case 63: Write((EventManagerData)b, c); break;
			case 64: Write((CustomMessage)b, c); break;
			case 65: Write((EventItemData)b, c); break;
			case 66: Write((MasteryItemData)b, c); break;
			case 67: Write((SocialEnvironmentData)b, c); break;
			case 68: Write((PublicPlayerData)b, c); break;
			case 69: Write((HotspotScoreData)b, c); break;
			case 70: Write((MessageDataIncoming)b, c); break;
			case 71: Write((MessageDataOutgoing)b, c); break;
			case 72: Write((SerializedLocalizedTexts)b, c); break;
			case 73: Write((TimingData)b, c); break;
			case 74: Write((IHasLootData)b, c); break;
			case 75: Write((IHasLootBalancing)b, c); break;
			case 76: Write((InventoryBalancingData)b, c); break;
			case 77: Write((LootTableBalancingData)b, c); break;
			case 78: Write((WorldBalancingData)b, c); break;
			case 79: Write((ProfileSync)b, c); break;
			case 80: Write((SyncResultType)b, c); break;
			case 81: Write((SocialEvent)b, c); break;
			case 82: Write((LootTableEntry)b, c); break;
			case 83: Write((BattleParticipantTableEntry)b, c); break;
			case 84: Write((BattleEffect)b, c); break;
			case 85: Write((EquipmentPerk)b, c); break;
			case 86: Write((NamedFloatValueTable)b, c); break;
			case 87: Write((LootInfoData)b, c); break;
			case 88: Write((LevelRangeValueTable)b, c); break;
			case 89: Write((Requirement)b, c); break;
			case 90: Write((AiCombo)b, c); break;
			case 91: Write((VictoryCondition)b, c); break;
			case 92: Write((BirdData)b, c); break;
			case 93: Write((ClassItemData)b, c); break;
			case 94: Write((PigData)b, c); break;
			case 95: Write((FriendData)b, c); break;
			case 96: Write((HotspotData)b, c); break;
			case 97: Write((InventoryData)b, c); break;
			case 98: Write((ConsumableItemData)b, c); break;
			case 99: Write((BasicItemData)b, c); break;
			case 100: Write((CraftingRecipeData)b, c); break;
			case 101: Write((CraftingItemData)b, c); break;
			case 102: Write((EquipmentData)b, c); break;
			case 103: Write((PlayerData)b, c); break;
			case 104: Write((SocialEventData)b, c); break;
			case 105: Write((WorldData)b, c); break;
			case 106: Write((IHasInventoryData)b, c); break;
			case 107: Write((SerializedBalancingDataContainer)b, c); break;
			case 108: Write((CharacterSizeType)b, c); break;
			case 109: Write((Faction)b, c); break;
			case 110: Write((KeyValuePair<String,Int32>)b, c); break;
			case 111: Write((ScoringStrategy)b, c); break;
			case 112: Write((KeyValuePair<Faction,string>)b, c); break;
			case 113: Write((BattleParticipantTableType)b, c); break;
			case 114: Write((HotspotType)b, c); break;
			case 115: Write((ConditionalLootTableDropTrigger)b, c); break;
			case 116: Write((InventoryItemType)b, c); break;
			case 117: Write((KeyValuePair<Int32,Int32>)b, c); break;
			case 118: Write((RelativeLevelType)b, c); break;
			case 119: Write((KeyValuePair<String,Single>)b, c); break;
			case 120: Write((SkillTargetTypes)b, c); break;
			case 121: Write((SkillEffectTypes)b, c); break;
			case 122: Write((PigTargetingBehavior)b, c); break;
			case 123: Write((InterruptAction)b, c); break;
			case 124: Write((KeyValuePair<String,String[]>)b, c); break;
			case 125: Write((KeyValuePair<String,PublicPlayerData>)b, c); break;
			case 126: Write((ForceSyncType)b, c); break;
			case 127: Write((KeyValuePair<String,AssetInfo>)b, c); break;
			case 128: Write((EventManagerState)b, c); break;
			case 129: Write((KeyValuePair<String,uint>)b, c); break;
			case 130: Write((KeyValuePair<String,List<String>>)b, c); break;
			case 131: Write((KeyValuePair<LocationType,int>)b, c); break;
			case 132: Write((MessageType)b, c); break;
			case 133: Write((KeyValuePair<String,String>)b, c); break;
			case 134: Write((LootTableType)b, c); break;
			case 135: Write((BattleEffectType)b, c); break;
			case 136: Write((EffectTriggerType)b, c); break;
			case 137: Write((PerkType)b, c); break;
			case 138: Write((RequirementType)b, c); break;
			case 139: Write((VictoryConditionTypes)b, c); break;
			case 140: Write((HotspotUnlockState)b, c); break;
			case 141: Write((EquipmentSource)b, c); break;
			case 142: Write((KeyValuePair<String,DateTime>)b, c); break;
			case 143: Write((KeyValuePair<String,Boolean>)b, c); break;
			case 144: Write((SocialEventType)b, c); break;
			case 145: Write((KeyValuePair<String,Byte[]>)b, c); break;
			case 146: Write((LocationType)b, c); break;
		}
	}
	protected override int GetKeyImpl(Type a)
	{
		// The lookup matches types exactly, so a class derived from a listed type gets -1 rather
		// than its base's key.
		return knownTypes.TryGetValue(a, out int k) ? k : -1;
	}
	/// <summary>
	/// Reads a pair key into a new pair and an enum key into its value. Any other key reads its
	/// message into b, or into a new instance of the key's type when b is null; an interface key
	/// has no type to create, so it reads only into the b handed in.
	/// </summary>
	protected override object Deserialize(int a, object b, ProtoReader c)
	{
		// Pair keys are handled first because a pair needs both of its fields read before it can
		// be built. Each field-2 lambda is given the value read so far.
		switch (a)
		{
			case 110: return ReadPair<string, int>(c, c.ReadString, v => c.ReadInt32());
			case 112: return ReadPair<Faction, string>(c, () => (Faction)c.ReadInt32(), v => c.ReadString());
			case 117: return ReadPair<int, int>(c, c.ReadInt32, v => c.ReadInt32());
			case 119: return ReadPair<string, float>(c, c.ReadString, v => c.ReadSingle());
			// When v is null, Array.Resize creates a one-element array. Each further field 2
			// reallocates the array one element larger and puts the new string last.
			case 124: return ReadPair<string, string[]>(c, c.ReadString, v => { Array.Resize(ref v, (v?.Length ?? 0) + 1); v[v.Length - 1] = c.ReadString(); return v; });
			// ReadObject with a null value comes back into this Deserialize with key 68 and b
			// null, which creates the instance. The lambda ignores v, so a repeated field 2
			// replaces the earlier value.
			case 125: return ReadPair<string, PublicPlayerData>(c, c.ReadString, v => (PublicPlayerData)ProtoReader.ReadObject(null, knownTypes[typeof(PublicPlayerData)], c));
			case 127: return ReadPair<string, AssetInfo>(c, c.ReadString, v => (AssetInfo)ProtoReader.ReadObject(null, knownTypes[typeof(AssetInfo)], c));
			case 129: return ReadPair<string, uint>(c, c.ReadString, v => c.ReadUInt32());
			// The list is created on the first field 2, and each later field 2 appends to it.
			case 130: return ReadPair<string, List<string>>(c, c.ReadString, v => { v = v ?? new List<string>(); v.Add(c.ReadString()); return v; });
			case 131: return ReadPair<LocationType, int>(c, () => (LocationType)c.ReadInt32(), v => c.ReadInt32());
			case 133: return ReadPair<string, string>(c, c.ReadString, v => c.ReadString());
			case 142: return ReadPair<string, DateTime>(c, c.ReadString, v => BclHelpers.ReadDateTime(c));
			case 143: return ReadPair<string, bool>(c, c.ReadString, v => c.ReadBoolean());
			// Passing null to AppendBytes starts a fresh array from the field's bytes. The lambda
			// ignores v, so a repeated field 2 replaces the earlier value.
			case 145: return ReadPair<string, byte[]>(c, c.ReadString, v => ProtoReader.AppendBytes(null, c));
		}
		// Linear scan over the table. Each key appears once, so at most one entry matches a.
		foreach (KeyValuePair<Type, int> t in knownTypes)
		{
			// An enum key is read positioned at the value: TypeModel has read its field header.
			if (t.Value == a && t.Key.IsEnum) return Enum.ToObject(t.Key, c.ReadInt32());
			// Activator.CreateInstance needs a public parameterless constructor, so a listed class
			// without one makes this line throw.
			if (t.Value == a && b == null && !t.Key.IsInterface) b = Activator.CreateInstance(t.Key);
		}
		while (c.ReadFieldHeader() > 0) c.SkipField();
		// Before returning, the loop above consumes field headers until ReadFieldHeader returns 0,
		// which leaves the reader at the end of the message. A key that matches no entry returns b
		// unchanged, which may be null.
		return b;
	}
	/// <summary>
	/// Reads a pair's Key from field 1 and its Value from field 2, skipping any other field. v is
	/// handed the Value read so far, so that a repeated field 2 adds to it.
	/// </summary>
	private static KeyValuePair<K, V> ReadPair<K, V>(ProtoReader c, Func<K> k, Func<V, V> v)
	{
		// These defaults stand when a field is absent: null for strings, arrays and objects, 0 for
		// numbers, false for bool.
		K x = default(K);
		V y = default(V);
		// ReadFieldHeader returns 0 at the end of the current message, which ends the loop. Trace
		// for 0A 01 61 10 03: f=1 reads "a", f=2 reads 3, then f=0 stops.
		for (int f = c.ReadFieldHeader(); f > 0; f = c.ReadFieldHeader())
		{
			// A repeated field 1 overwrites the earlier key, so the last one wins.
			if (f == 1) x = k();
			else if (f == 2) y = v(y);
			else c.SkipField();
		}
		// Deserialize returns this pair boxed as object.
		return new KeyValuePair<K, V>(x, y);
	}
	/// <summary>
	/// Shared by the enum writers and the int fields of the pairs. The header byte for field f is
	/// (f&lt;&lt;3)|0, so field 2 gives 0x10.
	/// </summary>
	private static void WriteVariant(int f, int v, ProtoWriter b)
	{
		ProtoWriter.WriteFieldHeader(f, WireType.Variant, b);
		ProtoWriter.WriteInt32(v, b);
	}
	/// <summary>
	/// A null string writes no field.
	/// </summary>
	private static void WriteString(int f, string v, ProtoWriter b)
	{
		// Only null is skipped. An empty string still writes a header with a zero length and reads
		// back as "".
		if (v == null) return;
		ProtoWriter.WriteFieldHeader(f, WireType.String, b);
		ProtoWriter.WriteString(v, b);
	}
	/// <summary>
	/// Writes v as a nested message of key k; a null v writes no field.
	/// </summary>
	private static void WriteMessage(int f, object v, int k, ProtoWriter b)
	{
		// When v is null the field is left out, and ReadPair's default yields null on read.
		if (v == null) return;
		ProtoWriter.WriteFieldHeader(f, WireType.String, b);
		// WriteObject writes v length-prefixed and calls this model's Serialize with key k, which
		// is why k must be the key of v's type in knownTypes.
		ProtoWriter.WriteObject(v, k, b);
	}
}
