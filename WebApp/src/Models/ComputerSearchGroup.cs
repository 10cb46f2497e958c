namespace WebApp.Models
{
    /// <summary>
    /// Model of the Computer search group
    /// </summary>
    public class ComputerSearchGroup
    {
        public int ComputerGroupID { get; set; }
        public int ParentGroupID { get; set; }
        public int CentralManagementAgentID { get; set; }
        /// <summary>
        /// Type and Data are opaque here, as an int code and an unparsed string.
        /// </summary>
        public int Type { get; set; }
        public string Data { get; set; }
    }
}
