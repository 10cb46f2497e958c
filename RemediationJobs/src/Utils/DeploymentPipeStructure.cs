/*
 * Message kinds plus a fixed-layout record describing a database change to deployments, a
 * deployment or a deployment detail, carrying ids, numeric statuses and two status-message byte
 * buffers; DbChangeType adds NA as -1 ahead of the same three kinds.
 */
using System.Runtime.InteropServices;

namespace RemediationJobs.Utils
{
    public enum DPipeMessageType
    {
        Deployments,
        Deployment,
        DeploymentDetail
    }

    internal enum DbChangeType
    {
        NA = -1,
        Deployments,
        Deployment,
        DeploymentDetail
    }

    internal struct DeploymentPipeStructure
    {
        public DbChangeType changeType;
        public int deploymentsID;
        public int deploymentID;
        /// <summary>
        /// ByValArray with SizeConst 1024 embeds each message buffer inline as 1024 bytes when
        /// marshaled, so the record's marshaled size stays fixed whatever the message length.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 1024)]
        public byte[] deploymentsStatusMessage;
        public int deploymentsStatusType;
        public int deploymentsStatus;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 1024)]
        public byte[] deploymentStatusMessage;
        public int deploymentStatusType;
        public int deploymentStatus;
        public int deploymentDetailID;
        public int deploymentDetailStatus;
        public int scansID;
    }
}
