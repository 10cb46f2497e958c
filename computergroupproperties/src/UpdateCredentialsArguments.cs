using CrmiModuleLib;

namespace computergroupproperties
{
    /// <summary>
    /// The log-on credentials the properties dialog saves for a computer (GroupId 0) or a group
    /// (ComputerId 0): without UseAlternativeAuthentication they are deleted.
    /// AlternativeAuthenticationType is the index of the credentials combo.
    /// </summary>
    public class UpdateCredentialsArguments
    {
        public long ComputerId { get; set; }
        public uint GroupId { get; set; }
        public Credential Credentials { get; set; }
        public string KeyFile { get; set; }
        public bool UseAlternativeAuthentication { get; set; }
        public int AlternativeAuthenticationType { get; set; }
        public ComputerSettingsConfig SettingsConfig { get; set; }
        public bool? ShouldOverwriteWhenSettingItem { get; set; }
    }
}
