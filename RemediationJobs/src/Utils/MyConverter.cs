/*
 * Translates between raw values and the module's enums, and from enums to display texts and icon
 * indices. The To...(string) parsers share one pattern: Enum.Parse the input, and on any exception
 * log it and return a fixed fallback, so callers never see a parse failure. The text and icon
 * mappers are switch statements whose default case returns an empty string or IconIndices.NoIcon.
 * Operation status text and icon also weigh the owning computer's status, and FixStringFromEncoder
 * trims decoded buffers at their first NUL character.
 */
using NorveRio;
using LsapiDotnet;
using System;
using System.Collections.Generic;

namespace RemediationJobs.Utils
{
    public class MyConverter
    {
        /// <summary>
        /// Enum.Parse is case-sensitive and also accepts numeric text, which parses even when no
        /// member has that value; a null, empty or unknown name is logged and yields Pending.
        /// </summary>
        public static JobStatus ToJobStatus( string input )
        {
            JobStatus retStatus = JobStatus.Pending;
            try
            {
                retStatus = (JobStatus)Enum.Parse( typeof( JobStatus ), input );
                        
            }
            catch (Exception ex)
            {
                GFILog.LogError("Failed to convert {0} to JobStatus: {1}", input, ex.Message);
            }
            return retStatus;
        }

        public static JobType ToJobType( string input )
        {
            // Fallback when parsing fails is CustomSoftware, not an NA member.
            JobType retType = JobType.CustomSoftware;
            try
            {
                retType = (JobType)Enum.Parse( typeof( JobType ), input );
            }
            catch ( Exception ex )
            {
                GFILog.LogError( "Failed to convert {0} to JobType: {1}", input, ex.Message );
            }
            return retType;
        }

        public static IconIndices ToJobStatusIcon( JobStatus status )
        {
            switch ( status )
            {
                case JobStatus.Pending:
                    return IconIndices.JobPending;

                case JobStatus.Running:
                    return IconIndices.JobRunning;

                case JobStatus.Rescheduled:
                    return IconIndices.JobRescheduled;

                case JobStatus.Complete:
                    return IconIndices.JobComplete;

                case JobStatus.CompletedWithErrors:
                    return IconIndices.JobCompletedWithErrors;

                default:
                    return IconIndices.NoIcon;
            }
        }

        /// <summary>
        /// Returns an empty string for NA or any value without a case below.
        /// </summary>
        public static string ToJobStatusText( JobStatus status )
        {
            switch ( status )
            {
                case JobStatus.Pending:
                    return Properties.Resources.IDS_JobStatusPending;

                case JobStatus.Running:
                    return Properties.Resources.IDS_JobStatusRunning;

                case JobStatus.Rescheduled:
                    return Properties.Resources.IDS_JobStatusRescheduled;

                case JobStatus.Complete:
                    return Properties.Resources.IDS_JobStatusComplete;

                case JobStatus.CompletedWithErrors:
                    return Properties.Resources.IDS_JobStatusCompletedWithErrors;

                default:
                    return "";
            }
        }

        /// <summary>
        /// Every listed job type maps to its resource string; any other value gives an empty
        /// string.
        /// </summary>
        public static string ToJobTypeText( JobType type )
        {
            switch ( type )
            {
                case JobType.CustomSoftware:
                    return Properties.Resources.IDS_JobTypeCustomSoftware;

                case JobType.PatchesInstall:
                    return Properties.Resources.IDS_JobTypePatchesInstall;

                case JobType.SPsInstall:
                    return Properties.Resources.IDS_JobTypeSPsInstall;

                case JobType.PatchesUninstall:
                    return Properties.Resources.IDS_JobTypePatchesUninstall;

                case JobType.SPsUninstall:
                    return Properties.Resources.IDS_JobTypeSPsUninstall;

                case JobType.ApplicationsUninstall:
                    return Properties.Resources.IDS_JobTypeApplicationsUninstall;

                case JobType.Autoremediation:
                    return Properties.Resources.IDS_JobTypeAutoRemediation;

                case JobType.NonMSPatches:
                    return Properties.Resources.IDS_JobTypeNonMsPatches;
                
                case JobType.OESIS:
                    return Properties.Resources.IDS_JobTypeOESIS;
                
                default:
                    return "";
            }
        }

        /// <summary>
        /// Only Running, Complete and Failed have icons; NA and other values fall to NoIcon.
        /// </summary>
        public static IconIndices ToDownloadsStatusIcon( DownloadsStatus downloadStatus )
        {
            switch ( downloadStatus )
            {
                case DownloadsStatus.Running:
                    return IconIndices.DownloadRunning;

                case DownloadsStatus.Complete:
                    return IconIndices.DownloadComplete;

                case DownloadsStatus.Failed:
                    return IconIndices.DownloadFailed;

                default:
                    return IconIndices.NoIcon;
            }
        }

        public static DownloadsStatus ToDownloadsStatus( string statusAsString )
        {
            // NA is both the starting value and the fallback returned after a logged parse
            // failure.
            DownloadsStatus retStatus = DownloadsStatus.NA;

            try
            {
                retStatus = (DownloadsStatus)Enum.Parse( typeof( DownloadsStatus ), statusAsString );
            }
            catch ( Exception ex )
            {
                GFILog.LogError( "Failed to convert {0} to DownloadsStatus: {1}", statusAsString, ex.Message );
            }

            return retStatus;
        }

        public static ComputerStatus ToCompStatus( string statusAsString )
        {
            ComputerStatus retStatus = ComputerStatus.NA;

            try
            {
                retStatus = (ComputerStatus)Enum.Parse( typeof( ComputerStatus ), statusAsString );
            }
            catch ( Exception ex )
            {
                GFILog.LogError( "Failed to convert {0} to ComputerStatus: {1}", statusAsString, ex.Message );
            }

            return retStatus;
        }

        /// <summary>
        /// Converts the number to text and reuses the string parser, so 2 becomes "2" and resolves
        /// to the member whose value is 2; Enum.Parse accepts the number even when no member has
        /// it.
        /// </summary>
        public static ComputerStatus ToCompStatus( int statusAsInt)
        {
            return ToCompStatus( statusAsInt.ToString() );
        }

        public static IconIndices ToCompDetailStatusIcon( CompDetailStatus compDetailStatus )
        {
            switch ( compDetailStatus )
            {
                case CompDetailStatus.Running:
                    return IconIndices.CompStatusRunning;

                case CompDetailStatus.Complete:
                    return IconIndices.CompStatusComplete;

                case CompDetailStatus.Failed:
                    return IconIndices.CompStatusFailed;

                default:
                    return IconIndices.NoIcon;
            }
        }

        public static CompDetailStatus ToCompDetailStatus( string statusAsString )
        {
            CompDetailStatus retStatus = CompDetailStatus.NA;

            try
            {
                retStatus = (CompDetailStatus)Enum.Parse( typeof( CompDetailStatus ), statusAsString );
            }
            catch ( Exception ex )
            {
                GFILog.LogError( "Failed to convert {0} to CompDetailStatus: {1}", statusAsString, ex.Message );
            }

            return retStatus;
        }


        /// <summary>
        /// The message argument only matters for Error, CompletedWithErrors and TimeOut, whose
        /// resource strings are formatted with it as {0}.
        /// </summary>
        public static string ToComputerStatusText( ComputerStatus status, string message )
        {
            switch ( status )
            {
                case ComputerStatus.Complete:
                    return Properties.Resources.IDS_CompStatus_Success;

                case ComputerStatus.Rescheduled:
                    return Properties.Resources.IDS_CompStatus_Rescheduled;

                case ComputerStatus.Pending:
                    return Properties.Resources.IDS_CompStatus_Pending;

                case ComputerStatus.Error:

                    // With no message the resource is formatted with an empty string and its last
                    // two characters are cut off; this needs the formatted text to be at least two
                    // characters long, since Remove with a negative index throws.
                    if ( string.IsNullOrEmpty( message ) )
                    {
                        string temp = string.Format( Properties.Resources.IDS_CompStatus_Failed, "" );
                        return temp.Remove( temp.Length - 2 );
                    }
                    else
                    {
                        return string.Format( Properties.Resources.IDS_CompStatus_Failed, message );
                    }

                case ComputerStatus.CompletedWithErrors:

                    // Same trimming as the Error case, applied to the completed-with-errors text.
                    if ( string.IsNullOrEmpty( message ) )
                    {
                        string temp = string.Format( Properties.Resources.IDS_CompStatus_CompletedWithErrors, "" );
                        return temp.Remove( temp.Length - 2 );
                    }
                    else
                    {
                        return string.Format( Properties.Resources.IDS_CompStatus_CompletedWithErrors, message );
                    }
                    
                case ComputerStatus.TimeOut:
                    
                    // Same trimming as the Error case, applied to the timeout text.
                    if ( string.IsNullOrEmpty( message ) )
                    {
                        string temp = string.Format( Properties.Resources.IDS_CompStatus_Timeout, "" );
                        return temp.Remove( temp.Length - 2 );
                    }
                    else
                    {
                        return string.Format( Properties.Resources.IDS_CompStatus_Timeout, message );
                    }

                default:
                    return "";
            }
        }

        /// <summary>
        /// Several operation types share an icon: SpInstall with PatchInstall, SpUninstall with
        /// PatchUninstall, and OESIS with NonMSPatchInstall.
        /// </summary>
        public static IconIndices ToOperationIcon( OperationType opType )
        {
            switch ( opType )
            {
                case OperationType.PatchInstall:
                    return IconIndices.OpTypePatchInstall;

                case OperationType.SpInstall:
                    return IconIndices.OpTypePatchInstall;

                case OperationType.ApplicationUninstall:
                    return IconIndices.OpTypeApplicationUninstall;

                case OperationType.CustomSoftware:
                    return IconIndices.OpTypeCustomSoftware;

                case OperationType.PatchUninstall:
                    return IconIndices.OpTypePatchUninstall;

                case OperationType.SpUninstall:
                    return IconIndices.OpTypePatchUninstall;

                case OperationType.AuxiliaryFile:
                    return IconIndices.OpTypeAuxiliaryFile;

                case OperationType.NonMSPatchInstall:
                    return IconIndices.OpTypeNonMsPatch;

                case OperationType.OESIS:
                    return IconIndices.OpTypeNonMsPatch;

                default:
                    return IconIndices.NoIcon;
            }
        }

        public static OperationType ToOperationType( string operationTypeAsString )
        {
            // NA is the fallback returned after a logged parse failure.
            OperationType retType = OperationType.NA;

            try
            {
                retType = (OperationType)Enum.Parse( typeof( OperationType ), operationTypeAsString );
            }
            catch ( Exception ex )
            {
                GFILog.LogError( "Failed to convert {0} to OperationType: {1}", operationTypeAsString, ex.Message );
            }

            return retType;
        }

        public static OperationStatus ToOperationStatus( string operationStatusAsString )
        {
            // NA is the fallback returned after a logged parse failure.
            OperationStatus retStatus = OperationStatus.NA;

            try
            {
                retStatus = (OperationStatus)Enum.Parse( typeof( OperationStatus ), operationStatusAsString );
            }
            catch ( Exception ex )
            {
                GFILog.LogError( "Failed to convert {0} to OperationStatus: {1}", operationStatusAsString, ex.Message );
            }

            return retStatus;
        }

        /// <summary>
        /// Pending and Downloading keep their own text only while the computer is Pending or
        /// Rescheduled; with any other computer status the operation is reported as failed.
        /// Example: Downloading with computer Complete gives IDS_PatchStatus_Failed, while with
        /// computer Rescheduled it gives IDS_PatchStatus_Downloading.
        /// </summary>
        public static string ToOperationStatusText( OperationStatus opStatus, ComputerStatus compStatus )
        {
            switch ( opStatus )
            {
                case OperationStatus.Pending:
                case OperationStatus.Downloading:

                    if ( (compStatus == ComputerStatus.Pending) || (compStatus == ComputerStatus.Rescheduled) )
                    {
                        if ( opStatus == OperationStatus.Pending )
                        {
                            return Properties.Resources.IDS_PatchStatus_Pending;
                        }
                        else
                        {
                            return Properties.Resources.IDS_PatchStatus_Downloading;
                        }
                    }
                    else
                    {
                        return Properties.Resources.IDS_PatchStatus_Failed;
                    }

                case OperationStatus.Complete:
                    return Properties.Resources.IDS_PatchStatus_Completed;

                default:
                    return "";
            }
        }

        /// <summary>
        /// Mirrors ToOperationStatusText case for case, so a node's text and icon agree; it reuses
        /// the download icons for Downloading, the failed branch and Complete.
        /// </summary>
        public static IconIndices ToOperationStatusIcon( OperationStatus opStatus, ComputerStatus compStatus )
        {
            switch ( opStatus )
            {
                case OperationStatus.Pending:
                case OperationStatus.Downloading:

                    if ( (compStatus == ComputerStatus.Pending) || (compStatus == ComputerStatus.Rescheduled ) )
                    {
                        if ( opStatus == OperationStatus.Pending )
                        {
                            return IconIndices.OpStatusPending;
                        }
                        else
                        {
                            return IconIndices.DownloadRunning;
                        }
                    }
                    else
                    {
                        return IconIndices.DownloadFailed;
                    }

                case OperationStatus.Complete:
                    return IconIndices.DownloadComplete;

                default:
                    return IconIndices.NoIcon;
            }
        }

        /// <summary>
        /// Cuts the string at its first NUL character, e.g. "abc\0\0" becomes "abc". With no NUL,
        /// IndexOf returns -1 and Substring throws; the exception is logged and the input comes
        /// back unchanged, as it also does for null.
        /// </summary>
        public static string FixStringFromEncoder(string stringToBeFixed)
        {
            string retString = stringToBeFixed;

            try
            {
                int endChar = stringToBeFixed.IndexOf('\0');
                retString = stringToBeFixed.Substring(0, endChar);
            }
            catch (Exception ex)
            {
                GFILog.LogError("Exception caught: {0}", ex.Message);
            }

            return retString;
        }
    }
}
