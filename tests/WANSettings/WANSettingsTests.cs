/*
 * Checks the WAN path table: selected paths must be composed from the branding data folder or from
 * other entries of the table, and every path identifier must resolve to a non-empty path.
 */
using System;
using System.IO;
using Branding;
using WANSettings;
using Xunit;
using PathId = WANSettings.WANPaths.PathId;

namespace Tests.WANSettings
{
    public class WANSettingsTests
    {
        [Fact]
        public void PathsAreBuiltUnderTheBrandingFolders()
        {
            // The expected paths are built from the branding string instead of a fixed folder.
            string programData = BrandingFactory.Make().GetString(BrandingID.NetworkGuardNHQData);

            Assert.Equal(Path.Combine(WANPaths.Get(PathId.CERTS_PATH), "AmazonRootCA1.pem"), WANPaths.Get(PathId.AWSRootCACertificate));
            Assert.Equal(Path.Combine(programData, "toolcfg_simple.xml"), WANPaths.Get(PathId.SimpleConfigAlternateStorage));
            // The patch agent is moved into the folder its deploy batch file is copied to.
            Assert.Equal(Path.Combine(WANPaths.Get(PathId.PatchAgentBinaryFolder), WANConstants.PatchAgentFileName), WANPaths.Get(PathId.PatchAgentBinary));
        }

        [Fact]
        public void EveryPathIdHasAPath()
        {
            // Every enum value is tried, so adding a PathId without a mapping fails here, with the
            // id's name as the message.
            foreach (PathId id in Enum.GetValues(typeof(PathId)))
                Assert.False(string.IsNullOrEmpty(WANPaths.Get(id)), id.ToString());
        }
    }
}
