/*
 * Unpacks a DeploymentPipeStructure buffer into plain fields with this module's enum types. The
 * constructor copies the ids shared by all change types, then fills only the group of fields that
 * matches changeType; every other field keeps its NA, -1 or empty default. Status values pass
 * through MyConverter, so an unknown value is logged and becomes the converter's fallback instead
 * of throwing.
 */
using LsapiDotnet;

namespace RemediationJobs.Utils
{
    internal class PipeArgs
    {
        public DbChangeType changeType = DbChangeType.NA;
        public int deploymentsID = -1;
        public int deploymentID = -1;

        // for DeploymentsStatus
        public JobStatus jobStatus = JobStatus.NA;
        public DownloadsStatus jobStatusDetailType = DownloadsStatus.NA;
        public string jobStatusDetailMessage = "";

        // for DeploymentStatus
        public ComputerStatus compStatus = ComputerStatus.NA;
        public CompDetailStatus compStatusDetailType = CompDetailStatus.NA;
        public string compStatusDetailMessage = "";

        // for DeploymentDetailStatus
        public int deploymentDetailID = -1;
        public OperationStatus operationStatus = OperationStatus.NA;

        public int scansID = -1;

        public PipeArgs( DeploymentPipeStructure deployPipeBuf )
        {
            // Message buffers are decoded as UTF-16 little-endian and then cut at the first NUL,
            // dropping everything after the text's terminator.
            System.Text.Encoding enc = System.Text.Encoding.Unicode;

            changeType = deployPipeBuf.changeType;
            deploymentsID = deployPipeBuf.deploymentsID;
            deploymentID = deployPipeBuf.deploymentID;
            scansID = deployPipeBuf.scansID;

            // A change type other than the three handled below, including NA, leaves all status
            // fields at their defaults.
            switch ( changeType )
            {
                case DbChangeType.Deployments:
                    {
                        // Status is converted through its string form, so it is matched to
                        // JobStatus by member name or numeric text; an unmatched value falls back
                        // to Pending.
                        jobStatus = MyConverter.ToJobStatus( deployPipeBuf.deploymentsStatus.ToString() );
                        jobStatusDetailType = MyConverter.ToDownloadsStatus( deployPipeBuf.deploymentsStatusType.ToString() );
                        jobStatusDetailMessage = MyConverter.FixStringFromEncoder( enc.GetString( deployPipeBuf.deploymentsStatusMessage ) );
                        
                        break;
                    } // end case

                case DbChangeType.Deployment:
                    {
                        compStatus = MyConverter.ToCompStatus( deployPipeBuf.deploymentStatus );
                        compStatusDetailType = MyConverter.ToCompDetailStatus( deployPipeBuf.deploymentStatusType.ToString() );
                        compStatusDetailMessage = MyConverter.FixStringFromEncoder( enc.GetString( deployPipeBuf.deploymentStatusMessage ) );

                        break;
                    } // end case

                case DbChangeType.DeploymentDetail:
                    {
                        // Only this change type fills deploymentDetailID; for the others it stays
                        // -1.
                        deploymentDetailID = deployPipeBuf.deploymentDetailID;
                        operationStatus = MyConverter.ToOperationStatus( deployPipeBuf.deploymentDetailStatus.ToString() );
                        break;
                    } // end case
            } // end switch
        }// end method
    }// end class
}// end namespace
