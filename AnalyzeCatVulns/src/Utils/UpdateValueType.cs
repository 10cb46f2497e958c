namespace AnalyzeCatVulns.Utils
{
    /// <summary>
    /// Sorting uses the explicit numeric codes, not the declaration order, so entries rank
    /// SecurityUpdate (5), CriticalUpdate (6), Update (7), UpdateRollup (8), ServicePack (9),
    /// FeaturePack (10). Changing a code reorders the results. No member is 0, so
    /// default(UpdateValueType) and unset fields match no named category. Casting any other integer
    /// also yields an unnamed value.
    /// </summary>
    public enum UpdateValueType
    {
        //
        // Summary:
        //     A security update fixes a problem that is not related to product reliability,
        //     but instead addresses an issue with security. All security updates released
        //     are critical.
        SecurityUpdate = 5,
        //
        // Summary:
        //     A critical update fixes a specific problem addressing a critical non-security-related
        //     bug.
        CriticalUpdate = 6,
        //
        // Summary:
        //     A service pack is a tested, cumulative set of all hotfixes, security updates,
        //     critical updates, and updates.
        ServicePack = 9,
        //
        // Summary:
        //     An update rollup is a tested, cumulative set of hotfixes, security updates,
        //     critical updates, and updates that are packaged together for easy deployment.
        //     A rollup generally targets a specific area, such as security, or a component
        //     of a product, such as Internet Information Services (IIS).
        UpdateRollup = 8,
        //
        // Summary:
        //     An update addresses a noncritical problem and does not have a release classification.
        Update = 7,
        //
        // Summary:
        //     A feature pack is new product functionality that is first distributed outside
        //     the context of a product release and that is typically included in the next
        //     full product release.
        FeaturePack = 10,
    };
}
