/*
 * Checks the Commons helpers that turn download-queue enums into display text and back, map status
 * to image index and column to query field, and format progress, update type and bulletin strings.
 * Unknown or null input falls back to the NA members.
 */
using OperationsDownloads;
using OperationsDownloads.Utils;
using Xunit;

namespace Tests.OperationsDownloads
{
    public class CommonsTests
    {
        [Fact]
        public void QueueValues_TurnIntoTextAndBack()
        {
            Assert.Equal(Priority.High, Commons.PriorityStringToConstant(Commons.PriorityConstantToString(Priority.High)));
            Assert.Equal(Severity.Medium, Commons.SeverityStringToConstant(Commons.SeverityConstantToString(Severity.Medium)));
            // NA becomes empty text, and unrecognised text such as "urgent" becomes NA again.
            Assert.Equal("", Commons.PriorityConstantToString(Priority.NA));
            Assert.Equal(Priority.NA, Commons.PriorityStringToConstant("urgent"));
            Assert.Equal(Severity.NA, Commons.SeverityStringToConstant(null));
            Assert.Equal("Downloading", Commons.StatusConstantToString(Status.Downloading));
            // Status and image index number their members differently.
            Assert.Equal(ImageIndex.Downloading, Commons.StatusConstantToIIND(Status.Downloading));
            Assert.Equal(ImageIndex.NA, Commons.StatusConstantToIIND(Status.NA));
            // The column maps to the index of its database field, compared as an int.
            Assert.Equal((int)DbFiledIndex.FileName, Commons.ColumnToQField(Column.File));
        }

        [Fact]
        public void ProgressTypeAndBulletinTexts()
        {
            // Integer KB: 5000 bytes is 4 KB, half of it 2 KB.
            Assert.Equal("50% (2 KB of 4 KB)", Commons.GetProgressString(50, 5000));
            Assert.Equal("Service Pack", Commons.GetUpdateTypeString(9));
            Assert.Equal("Patch", Commons.GetUpdateTypeString(12));
            // The internal placeholder for a missing bulletin ID is shown as N/A, while any other
            // ID passes through unchanged.
            Assert.Equal("N/A", Commons.LocalizeBIDString(global::OperationsDownloads.Properties.InternalStrings.BulletinID_NA));
            Assert.Equal("MS12-001", Commons.LocalizeBIDString("MS12-001"));
        }
    }
}
