using System;
using System.Xml.Serialization;

namespace Configieui
{
  /// <summary>
  /// This Enum is used when importing configurations.
  /// Each value specifies an action that is to be performed
  /// related to the configuration being imported.
  /// </summary>
  public enum ActionType
  {
    /// <summary>
    /// Implicit value 0, so an unset ActionType means Merge, not NoneAction.
    /// </summary>
    Merge,
    KeepExisting,
    AddNew,
    Rename,
    NoneAction
  }
}
