/*
 * Memberless asset and container classes, also counted among the 101 round-tripped classes.
 */
namespace Chimera.Library.Components.Models
{
	public class AssetData { }
	public class AssetInfo { }
	public class SerializedLocalizedTexts { }
	public class SerializedBalancingDataContainer { }
}
