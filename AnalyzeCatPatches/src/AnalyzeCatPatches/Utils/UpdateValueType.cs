/*
 * Update categories with fixed integer values five through ten, declared out of numeric order.
 */
namespace AnalyzeCatPatches.Utils
{
	public enum UpdateValueType
    {
		SecurityUpdate = 5,
		CriticalUpdate = 6,
		ServicePack = 9,
		UpdateRollup = 8,
		Update = 7,
		FeaturePack = 10
	}
}
