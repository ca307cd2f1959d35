using System;
using System.ComponentModel;
using System.Drawing;
using System.Net.WebSockets;
using System.Windows.Forms;
using DevExpress.XtraTreeList;
using static System.Net.Mime.MediaTypeNames;
using Keys = System.Windows.Forms.Keys;

namespace BudgetAtHome;

/// <summary>
/// Every action method here is an empty hook except InitForm.
/// </summary>
public class UCAlap : DevExpress.XtraEditors.XtraUserControl
{
    protected int editMode;
    private IContainer components;
    public BudgetViewType BdgtViewType { get; set; }
    /// <summary>
    /// Both bounds stay at DateTime.MinValue until a screen assigns a range.
    /// </summary>
    public DateTime MainDFrom { get; set; } = DateTime.MinValue;
    public DateTime MainDTo { get; set; } = DateTime.MinValue;
    public bool IsInitialized { get; set; }
    public bool RangeControlVisible { get; set; }

    public UCAlap()
    {
        InitializeComponent();
    }
    /// <summary>
    /// Initializes the form and calls service to retrieve data.
    /// </summary>
    public virtual void InitForm()
    {
        // Overrides that skip the base call leave IsInitialized false.
        IsInitialized = true;
    }

    /// <summary>
    /// Refresh form controls only.
    /// </summary>
    public virtual void RefreshView()
    {

    }
    public virtual void RefreshView(bool pFullRefresh)
    {

    }
    /// <summary>
    /// Move month with delta number
    /// -1 - previous month
    /// 1 - next month
    /// </summary>
    /// <param name="pDelta"></param>
    public virtual void MoveMonthTo(int pDelta)
    {
    }
    /// <summary>
    /// Print event
    /// </summary>
    public virtual void Print()
    {

    }
    /// <summary>
    /// Export event
    /// </summary>
    public virtual void Export(int pTag)
    {
        
    }

    /// <summary>
    /// Opens an exported file in its associated application where the machine has one; the file
    /// stays written either way.
    /// </summary>
    protected static void OpenExportedFile(string pFileName)
    {
        try
        {
            System.Diagnostics.Process.Start(new System.Diagnostics.ProcessStartInfo(pFileName) { UseShellExecute = true });
        }
        catch (System.ComponentModel.Win32Exception)
        {
        }
    }

    #region UstomMethods
    /// <summary>
    /// Localization
    /// </summary>
    protected virtual void DoLocalization()
    {
    }
    #endregion

    #region legacyCode
    protected override void Dispose(bool disposing)
    {
        // When disposing is false, as from a finalizer, the managed container is left alone.
        if (disposing && (components != null))
        {
            components.Dispose();
        }
        // Always reached, so the base control is released even without a container.
        base.Dispose(disposing);
    }
    private void InitializeComponent()
    {
        components = new Container();
        AutoScaleMode = AutoScaleMode.Font;
    }

    #endregion
}
