/*
 * Signature for adding a TargetEntity to a bound list of nodes.
 */
using System.ComponentModel;

namespace FrameworkLib.Utils
{
    internal delegate void AddNewTEDelegate(BindingList<TargetEntity> nodesList, TargetEntity teToBeAdded);
}
