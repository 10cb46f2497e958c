namespace Configuration
{
    /// <summary>
    /// One Item element of a Category in toolcfg_simple.xml; no code here reads its fields.
    /// </summary>
    [System.Serializable]
    public class Item
    {
    }
}
