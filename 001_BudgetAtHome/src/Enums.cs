/*
 * Declares enumerations across four namespaces for tree and budget view kinds, form open modes,
 * list views, insert modes, cost directions, cell and column types, category main types, node
 * categories and focused node kinds. Most members have explicit numeric values, and BudgetViewType
 * also defines an alias.
 */
namespace BudgetAtHome
{
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.Controls;
    using BudgetAtHome.Classes;
    using BudgetAtHome.Controls;
    using BudgetAtHome.FbModel;

    public enum TreeViewType : int
    {
        tvUnknown = 0,
        tvYear = 1,
        tvHistoric = 2,
        tvDetail = 3,
        tv3Month = 4
    }

    public enum FormOpenMode
    {
        omNone = 0,
        omInsert = 1,
        omEdit = 2,
        omInherit = 3,
        omEditCategory = 4
    }

    public enum BudgetViewType
    {
        vtYear = 0,
        vtHistoric = 1,
        vtDiagram = 2,
        vtDetail = 3,
        vtClocks = 4,
        vtMikorVettuk = 5,
        vt3Month = 6,
        vtMegtakaritas = 7,
        vtUnknown = 8,
        vtDetailGrouped = 9,
        vtYearDetail = 10,
        vt1Month = 11,
        vtPivot = 12,
        /// <summary>
        /// vtMonth has the same value, 11, as vt1Month, so the two compare equal, and converting 11
        /// back to a name may give either one.
        /// </summary>
        vtMonth = vt1Month,
    }
}

namespace BudgetAtHome.Controls
{
    public enum ListaKategoriaNezet
    {
        Main,
        Detail,
    }
}

namespace BudgetAtHome.FbModel
{
    public enum FbInsertMode
    {
        Default,
        Insert
    }
}

namespace BudgetAtHome.Classes
{
    public enum CostDirection
    {
        /// <summary>
        /// Cost members take 0 to 2, and income members take 3 to 5.
        /// </summary>
        PlannedCost = 0,
        OccasionalCost = 1,
        NotUsedCost = 2,
        PlannedIncome = 3,
        OccasionalIncome = 4,
        NotUsedIncome = 5
    }
    public enum CellType
    {
        Ktg = 0,
        Egyenleg = 1
    }
    
    public enum ColType
    {
        Category = 0,
        Value = 1,
        Gongyolt = 2,
        Comment = 3,
        Difference = 4,
        Date = 5
    }

    public enum KtgFoTipusok
    {
        /// <summary>
        /// Values start at 1, so default(KtgFoTipusok), which is 0, matches no named member.
        /// </summary>
        FixKtg = 1,
        TervezhetoKtg = 2,
        EsetiKtg = 3,
        FixBevetel = 4,
        TervezhetoBevetel = 5,
        EsetiBevetel = 6
    }

    public enum NodeCategory
    {
        NodePlannedCost = 0,
        NodeOccasionalCost = 1,
        NodePlannedIncome = 2,
        NodeOccasionalIncome = 3
    }
    
    public enum FocusedNodeType
    {
        Unknown = 0,
        CategoryName = 1,
        EmptyCell = 2,
        ExpandRow = 3,
        BudgetObject = 4
    }
}
