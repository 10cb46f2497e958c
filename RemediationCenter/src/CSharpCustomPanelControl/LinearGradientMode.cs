/*
 * Names gradient directions by explicit integers, from Horizontal at zero to None at four.
 */
using DevExpress.XtraEditors;


namespace CSharpCustomPanelControl
{
    enum LinearGradientMode
    {
        // Fields
        BackwardDiagonal = 3,
        ForwardDiagonal = 2,
        Horizontal = 0,
        None = 4,
        Vertical = 1
    }
}
