namespace Branding
{
    /// <summary>
    /// Names of branding values, grouped as ProductBranding answers them.
    /// </summary>
    public enum BrandingID
    {
        // Product, company and title names.
        ProductName, BrandingID_ProductName, PRODUCT_NAME, ID_PRODUCT_NAME, IDS_ProductName, IDS_ProductFullName,
        UID_MAIN_PRODUCT_NAME, PP_ProductName, DynProductName, PRODUCT_NAME_EXTRA_LONG, ProductLongName,
        COMPANY_LONG_PRODUCT_NAME, App_FullName, ApplicationName, SolutionName, Message_Title, MAIN_TITLE,
        BrandingMessageBoxTitle_as_in_this_product, BrandingProductDisplayName, AntiMalwareMain, LogoName, LANSS,
        PRODUCT_AGENT, UseCaseName, Product_BaseName, ProductName_Short, ProductShortName, PRODUCT_NAME_SHORT,
        ProductNameExtraShort, ProductNameU, WEB_SITE_NAME, PRODUCT_UNIXNAME, CompanyName, CompanyNameShort,
        CompanyShortName, CompanyProduct, BrandLogging, Utility, Persona,
        // Version.
        ProductVersion, Product_Version, ProductVersionMajor, _BrandingID_VersionMajor, PRODUCT_MAJOR_VERSION,
        ProductVersionMinor, _BrandingID_VersionMinor, PRODUCT_MINOR_VERSION, ProductVersionBuild,
        _BrandingID_VersionBuild, ProductBuild, ProductVersionFix, COMPANY_LONG_PRODUCT_NAME_WITH_VERSION,
        // Language ID.
        LanguageId, LanguguageID, LANGUAGEID, UID_INTERFACE_LANGUAGE, OSLanguageID, InstallLanguageID,
        INSTALLLANGUAGE_DIRECTORIES_TO_INSTALL,
        // Installation ID.
        InstallationID, INSTALLATIONID, INSTALLATION_ID, D_INSTALLATION_ID_HARDCODED, GUID_GUARDIAN, CPAID_PRODUCT_ID,
        WAN_AGENT_NAME,
        // Registry key under HKEY_LOCAL_MACHINE.
        BaseRegistryKey, BI_ProductRegistryKey, REGKEY, BrandingID_RegistryRoot,
        // Windows service names.
        MainWinServiceDisplayNameLong, BrandingID_ServiceDescription, BrandingID_ServiceDisplayName, EngineServiceName,
        CentralManagementService, HUB_BETWEEN_PRODUCTS_SERVICE_NAME, UpdateServiceDisplayName,
        // Product folders.
        INSTALL_INSTALLED_DIR, INSTALL_ACTUAL_DIR, _BrandingID_ExePath, BIN_PATH, SBIN_PATH, MainDir, BaseInstallDir,
        ROOT_DIRECTORY, PRODUCT_DIRECTORY, PRODUCT_FOLDER, PROGRAMMING_FOLDER, MANAGED_CORE_UI_COMPONENT_FOLDER,
        Websites_Path, WebAppResourcesFolder, ReleaseFolderAppPath, AGENT_INSTALL_PATH, CrmiInstallationPath,
        RegistryPointInheritedFromApi_AutoDiscover, RegistryPath, help_site, DataDir, DATADIR, IDS_DataDir, LGWDATADIR,
        DataFolder, BI_ProductDataDirPath, AppDataDir, ApplicationDataPath, AppRootForDataFolder, IDS_ShareConfigRoot,
        EXTERNAL_WORKING_FOLDER_LONG, AnyToolPath, Misc_InternalConfigPath, CommonDataDir, APP_WORKING_ON_SHARE_DIR,
        CacheLeafCer, ScanResults, PatchDirectory, PATCH_MANAGEMENT_PATH, PrefpaneAgentUpdateFilePath,
        NetworkGuardNHQData, CentralManagementDataDirectory, DatabaseComputerConfigurationPath,
        Common_T_Path_GlobalWeb_Root, ProductDebugHelpDirectory, AOL_REPORTS_FOLDER, TableName_Prefix,
        SHORT_PRODUCT_NAME, DS_DATASYNC_DBNAME, ProjectNamePrefix,
    }
}
