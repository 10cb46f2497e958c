namespace Configuration
{
    /// <summary>
    /// One Command element of toolcfg_endpointremediation.xml; no code here reads its fields.
    /// </summary>
    [System.Serializable]
    public class RemediationCommand
    {
    }
}
