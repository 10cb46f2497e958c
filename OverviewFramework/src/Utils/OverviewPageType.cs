namespace Utils
{
    /// <summary>
    /// Each tab in the UI has an unique type.
    /// 
    /// Do Not Change/Shift the enumerations below. Only add new items in order to maintain the backward compatibility.
    /// Reports Configurations are saved the PageType number. Changing/shifting/removing existing items might result in profiles being corrupt. 
    /// 
    /// </summary>
    #region OverviewPageType
    public enum OverviewPageType
    {
        
        //reserved for any kind of section separator like(Dash, etc.. which are not real sections)
        Separator = -2,
        //Reserved for not-available type... this are the types that are not created.
        NA = -1,
        /// <summary>
        /// Saved report configurations store these numbers, so every value from here down must keep
        /// its number.
        /// </summary>
        Overview = 0,
        Computers = 1,
        History = 2,
        Vulnerabilities = 3,
        Patches = 4,
        Ports = 5,
        Software = 6,
        Hardware = 7,
        /// <summary>
        /// Add new types after this one with the next free number.
        /// </summary>
        SystemInformation = 8,
    }
    #endregion
}
