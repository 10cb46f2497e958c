using System;
using System.Collections.Generic;
using CalvaTro;
using CalvaTro.ComputerTreeTypes;
using CommonUtils;
using FrameworkLib.Utils;
using FrameworkLib.Utils.Enums;
using ManagedCoreOP;

namespace FrameworkLib.Communication
{
    /// <summary>
    /// Called when the tree selection changes.
    /// </summary>
    public delegate void SelectionChangedEventHandler(SelectionChangedEventArgs e);

    /// <summary>
    /// Called when the caption of the tree selection changes.
    /// </summary>
    public delegate void SelCaptionChangedEventHandler(SelCaptionChangedEventArgs e);

    /// <summary>
    /// The computers tree as the framework hands it to pages (IFramework.ComputersTree); 079's
    /// ComputersTreeControl implements it.
    /// </summary>
    public interface IComputerTree : IComputerTreeBase
    {
        IFramework Framework { get; set; }
        GenericDbConnection ScanResultsConnection { get; }
        int ComputersInSelection { get; }
        DateTime LastTreeSelectionChange { get; }
        bool IsRelayGrouping { get; }
        bool IsDefaultGrouping { get; }
        string GroupingAttribute { get; }

        List<TargetEntity> RefreshingNodes { get; }

        event EventHandler OnSelectedNodesChanged;
        event EventHandler OnCurrentSelectionUpdated;

        void ReloadFromDB();
        void ReloadAttributes();
        void ReloadSavedFilters();
        List<NodeToSelect> GetSelectionAsNodeToSelect();
        void ApplySelection(SelectNodesEventArgs e);
        SelectionChangedEventArgs GetSelectionEventArgs();
        void GenerateSelectionChangedEvent(bool recomputeSelection);
        void GenerateSelectionUpdatedEvent();
        List<TargetEntity> GetCurrentSelection();
        List<TargetEntity> GetCurrentRawSelection();
        List<TargetEntity> GetCurrentRawSelection(SelectionProcessingLevel level);
        TargetEntity GetOneSelected();
        TargetEntity GetTargetEntityForComputerID(long computerID);
        void SetRefreshIconsToPeding(List<TargetEntity> selection);
        void OpenComputerPoperties(int computerID, CGPropertiesTabIndex tab = CGPropertiesTabIndex.General);
        void OpenPopertiesForCurrentSelection();
        void ProcessComputerNotOnline(string targetComputer);
        void ProcessScanStatusMessage(ScanStatusType statusType, int computerID);
    }

    /// <summary>
    /// The search bar above the tree (IFramework.SearchBar); 079's SearchBar implements it.
    /// </summary>
    public interface ISearchBar
    {
        void Initialize();
        void SynchSearchOptions(string searchText);
        bool RereshContentVisible { set; }
    }
}
