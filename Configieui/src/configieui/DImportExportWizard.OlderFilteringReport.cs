/*
 * Plain data holders for a filtering report. A FilteringReport carries a filter name, category,
 * description, a list of report item strings and a list of ReportQuery entries. Each ReportQuery
 * stores a query name, condition, string condition, operator and value, all as strings. None of
 * these classes parse or check what they hold; they only keep what callers assign. FilteringExport
 * has no state.
 */
namespace configieui
{
  using System.Collections.Generic;
  using System.Windows.Forms;
  using System.Xml.XPath;
  using System.ServiceProcess;
  using Microsoft.Win32;
  using ConfigIEUI;
  using ConfigIELib;
  using ImportExportWizard.Wizard;
  using ImportExportWizard;
  using System.Collections.Generic;
  using System.Windows.Forms;
  using LANDETROFrameworkLib;
  using CommonUtils;
  using System.ComponentModel;
  using NorveRio;
  using ImportExportWizard;
  using LANDETROLicensingAPI;
  using LANDETRORegAPILib;

  internal class FilteringExport
  {
    public FilteringExport() 
    { 
    }
  }

  internal class FilteringReport
  {
    /// <summary>
    /// Every text field starts empty and both lists start empty, so a fresh report can be read or
    /// appended to without null checks until a caller assigns null through a setter.
    /// </summary>
    public FilteringReport()
    { 
      strFilterName = ""; 
      strCategory = "";
      strDescription = "";
      lstReportItems = new List<string>();
      lstQueries = new List<ReportQuery>();
    }
    public string FilterName { get { return strFilterName; } set { strFilterName = value; } }
    public string Category {get { return strCategory; } set { strCategory = value; }}
    /// <summary>
    /// The setter swaps the list reference itself, so a list read earlier is no longer the one this
    /// report holds after a replacement.
    /// </summary>
    public List<string> ReportItems { get { return lstReportItems; } set { lstReportItems = value; } }
    public string Description { get { return strDescription; } set { strDescription = value; } }
    internal List<ReportQuery> Queries { get { return lstQueries; } set { lstQueries = value; } }

    private string strFilterName;
    private string strCategory;
    private List<string> lstReportItems;
    private string strDescription;

    private List<ReportQuery> lstQueries;
  }

  internal class ReportQuery
  {
    /// <summary>
    /// All five strings start empty rather than null.
    /// </summary>
    public ReportQuery() { strQueryName = ""; strCondition = ""; strOperator = ""; strStringCondition = ""; strQueryValue = ""; }
    public string QueryName { get { return strQueryName; } set { strQueryName = value; } }
    public string Condition { get { return strCondition; } set { strCondition = value; } }
    public string StringCondition { get { return strStringCondition; } set { strStringCondition = value; } }
    public string Operator { get { return strOperator; } set { strOperator = value; } }
    public string QueryValue { get { return strQueryValue; } set { strQueryValue = value; } }
    private string strQueryName;
    private string strCondition;
    private string strStringCondition;
    private string strOperator;
    private string strQueryValue;
  }
}
