/*
 * Declares two event handler signatures, each taking the sender and its own change-event
 * arguments.
 */
using System.Windows.Forms;
using AnalyzeCatPatches.Panels;
using AnalyzeCatPatches.Utils;

namespace AnalyzeCatPatches.Panels
{
    delegate void PatchTypeChangedEventHandler(object sender, PatchTypeChangedEventArgs e);
    delegate void SelectPatchChangedEventHandler(object sender, SelectedPatchChangedEventArgs e);
}
