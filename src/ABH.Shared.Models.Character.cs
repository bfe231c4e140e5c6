/*
 * Memberless character classes and enums; a Faction value serializes as one varint field.
 */
namespace ABH.Shared.Models.Character
{
	public class BirdData { }
	public class PigData { }
	public enum CharacterSizeType { }
	public enum Faction { }
	public enum PigTargetingBehavior { }
}
