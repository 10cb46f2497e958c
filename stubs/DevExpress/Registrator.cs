// Stand-in for DevExpress WinForms (no registry serves it): DevExpress.XtraEditors.Registrator, written from the project's callers.
// Custom editors register here; an editor of a registered type name gets Properties of the registered repository item type.
using System;
using System.Collections.Generic;
using System.Linq;
using DevExpress.XtraEditors.Drawing;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors.Registrator
{
    public class EditorClassInfo
    {
        public EditorClassInfo(string name, Type editorType, Type repositoryType, Type viewInfoType, BaseEditPainter painter, bool designTimeVisible)
        {
            Name = name;
            RepositoryType = repositoryType;
        }

        public string Name { get; }
        public Type RepositoryType { get; }
    }

    public class EditorInfoCollection : List<EditorClassInfo>
    {
    }

    public class EditorRegistrationInfo
    {
        public static EditorRegistrationInfo Default { get; } = new EditorRegistrationInfo();
        public EditorInfoCollection Editors { get; } = new EditorInfoCollection();

        internal RepositoryItem CreateRepositoryItem(string editorTypeName)
        {
            EditorClassInfo info = Editors.LastOrDefault(e => e.Name == editorTypeName);
            return info == null ? null : (RepositoryItem)Activator.CreateInstance(info.RepositoryType);
        }
    }
}
