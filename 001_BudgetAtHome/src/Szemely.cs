/*
 * Represents a person loaded from a DataRow, together with UI state for that person's tree nodes.
 * SaveExpanded copies the current Expanded state of each existing node into its flag, so the flags
 * survive after the nodes are gone. CalculateSzemelyAborted checks the cost cache in DbCache to
 * decide whether a deleted person has any items in a date range.
 */
using BudgetAtHomeDesktop.Common;
using BudgetAtHomeDesktop.Common.Model;
using DevExpress.XtraTreeList.Nodes;
using System.Data;
using System.Linq;

namespace BudgetAtHome
{
  public class Szemely : BaseObject
  {
    public int Id { get; set; }
    public string Nev { get; set; }
    public int Sorrend { get; set; }
    public int Nem { get; set; }
    public bool Torolt { get; set; }
    public bool Lathato { get; set; }
    public long PhoneUserId { get; set; }
    public TreeListNode nodeSzemely { get; private set; }
    /// <summary>
    /// By default the person, TK and TB nodes start expanded, while EK and EB start collapsed.
    /// </summary>
    public bool nodeSzemelyExpanded { get; private set; } = true;
    public TreeListNode nodeTK { get; private set; }
    public bool nodeTKExpanded { get; private set; } = true;
    public TreeListNode nodeEK { get; private set; }
    public bool nodeEKExpanded { get; private set; }
    public TreeListNode nodeTB { get; private set; }
    public bool nodeTBExpanded { get; private set; } = true;
    public TreeListNode nodeEB { get; private set; }
    public bool nodeEBExpanded { get; private set; }
    /// <summary>
    /// A fixed 100-slot array is created for every person.
    /// </summary>
    public double[] szemelyGongyTomb { get; private set; } = new double[100];

    public Szemely()
    {
      Id = 0;
      Nev = string.Empty;
      Sorrend = 0;
      Nem = 0;
      Torolt = false;
      Lathato = true;
      PhoneUserId = 0;
    }

    /// <summary>
    /// Null nodes are skipped, so their flags keep their earlier or default values.
    /// </summary>
    public void SaveExpanded()
    {
      if (nodeSzemely != null)
      {
        nodeSzemelyExpanded = nodeSzemely.Expanded;
      }
      if (nodeTK != null)
      {
        nodeTKExpanded = nodeTK.Expanded;
      }
      if (nodeTB != null)
      {
        nodeTBExpanded = nodeTB.Expanded;
      }
      if (nodeEK != null)
      {
        nodeEKExpanded = nodeEK.Expanded;
      }
      if (nodeEB != null)
      {
        nodeEBExpanded = nodeEB.Expanded;
      }
    }

    public static Szemely GetByDataRow(DataRow row)
    {
      // Lathato always starts true on load, and Torolt is true only when SZ_TOROLT equals 1.
      Szemely result = new Szemely
      {
        Id = ValueFunctions.GetValueInt(row, "SZ_ID"),
        Nev = ValueFunctions.GetValue(row, "SZ_NEV"),
        Sorrend = ValueFunctions.GetValueInt(row, "SZ_SORREND"),
        Nem = ValueFunctions.GetValueInt(row, "SZ_NEM"),
        PhoneUserId = ValueFunctions.GetValueLong(row, "SZ_PHONEUSERID"),
        Lathato = true,
        Torolt = (ValueFunctions.GetValueInt(row, "SZ_TOROLT") == 1)
      };
      return result;
    }

    public bool CalculateSzemelyAborted(System.DateTime pDFrom, System.DateTime pDTo)
    {
      // True only for a deleted person with no cached cost item whose ValosSzemelyId is this id
      // and whose ValosDatum lies between pDFrom and pDTo inclusive.
      var aborted = this.Torolt && !DbCache.Current.ktgList.Where(b => b.ValosSzemelyId == this.Id && b.ValosDatum >= pDFrom && b.ValosDatum <= pDTo).Any();
      return aborted;
    }

  }
}
