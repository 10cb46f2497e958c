using CSharpCustomPanelControl;
using Xunit;

namespace Tests.StartScanUIParent
{
    public class CornerCurveModeTests
    {
        // The rounded-panel drawing tests corners bit by bit, so each named combination must be
        // the OR of its corners.
        [Fact]
        public void NamedCombinations_AreTheOrOfTheirCorners()
        {
            Assert.Equal(CornerCurveMode.TopLeft_TopRight, CornerCurveMode.TopLeft | CornerCurveMode.TopRight);
            Assert.Equal(CornerCurveMode.BottomRight_TopLeft_BottomLeft, CornerCurveMode.BottomRight | CornerCurveMode.TopLeft | CornerCurveMode.BottomLeft);
            Assert.Equal(CornerCurveMode.All, CornerCurveMode.TopLeft | CornerCurveMode.TopRight | CornerCurveMode.BottomLeft | CornerCurveMode.BottomRight);
        }
    }
}
