/*
 * Declares enums with no named members. They still hold any underlying int, and the tests expect
 * value 7 of each to serialize as bytes 08 07: a tag for field 1 varint, then 7.
 */
namespace ABH.Shared.Generic
{
	public enum ScoringStrategy { }
	public enum BattleParticipantTableType { }
	public enum HotspotType { }
	public enum ConditionalLootTableDropTrigger { }
	public enum RelativeLevelType { }
	public enum SkillTargetTypes { }
	public enum SkillEffectTypes { }
	public enum InterruptAction { }
	public enum ForceSyncType { }
	public enum EventManagerState { }
	public enum MessageType { }
	public enum LootTableType { }
	public enum BattleEffectType { }
	public enum EffectTriggerType { }
	public enum PerkType { }
	public enum RequirementType { }
	public enum VictoryConditionTypes { }
	public enum HotspotUnlockState { }
	public enum SocialEventType { }
	public enum LocationType { }
}
