using System;

namespace CalvaTro.Data
{
    /// <summary>
    /// What a menu item does, from its configuration entry: the action name (select, call,
    /// execute or exit; anything else does nothing), its parameters and the module it targets.
    /// </summary>
    internal class MenuActionData
    {
        public MenuActionData(string action, string parameters, string moduleId)
        {
            MenuActionType type;
            ActionType = Enum.TryParse(action, true, out type) ? type : MenuActionType.None;
            Parameters = parameters;
            ModuleId = moduleId;
        }

        public MenuActionType ActionType { get; private set; }
        public string Parameters { get; private set; }
        public string ModuleId { get; private set; }
    }
}
