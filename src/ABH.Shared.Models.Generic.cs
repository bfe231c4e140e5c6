/*
 * Memberless classes, each among the 101 exported classes the round-trip test rebuilds from bytes.
 */
namespace ABH.Shared.Models.Generic
{
	public class LootTableEntry { }
	public class BattleParticipantTableEntry { }
	public class BattleEffect { }
	public class EquipmentPerk { }
	public class NamedFloatValueTable { }
	public class LevelRangeValueTable { }
	public class Requirement { }
	public class AiCombo { }
	public class VictoryCondition { }
}
