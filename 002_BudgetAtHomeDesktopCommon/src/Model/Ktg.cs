/*
 * Holds one record read from a query row: a planned value TervErtek, an optional actual value
 * TenyErtek and their dates. From these it derives the values and the date the rest of the program
 * works with. When TenyErtek has a value, the derived properties use it and Teljesitve, otherwise
 * TervErtek and Esedekes. KtgFoTipusIrany supplies the sign, and KtgFoTipusId selects the groups
 * through the id sets in Const. GetByDataRow fills an instance through ValueFunctions and leaves
 * defaults where columns are null.
 */
using BudgetAtHomeDesktop.Common;
using System;
using System.Data;
using System.Linq;

namespace BudgetAtHomeDesktop.Common.Model
{
    public class Ktg: BaseObject
    {
        public int KtgId { get; set; }
        public int KtgTipus { get; set; }
        public int SzemelyId { get; set; }
        public int BSzlaId { get; set; }
        public int TenySzemelyId { get; set; }
        public int TenyBSzlaId { get; set; }
        public double TervErtek { get; set; }
        public double? TenyErtek { get; set; }
        public int KtgFoTipusId { get; set; }
        public int KtgFoTipusIrany { get; set; }
        public int SzemelySorrend { get; set; }
        public int FoTipusSorrend { get; set; }
        public int TipusSorrend { get; set; }
        public int KtgTipusKategoriaIndex { get; set; }
        public int KepIndex { get; set; }
        public bool IsmeretlenHossz { get; set; }
        public int nodeIndex { get; set; }
        public int colIndex { get; set; }

        public int cellCounter { get; set; }

        public int ValosSzemelyId { get; set; }
        public int ValosBSzlaId { get; set; }
        public bool AutomatikusTeljesites { get; set; }
        public int KiHelyettId { get; set; }
        /// <summary>
        /// Set only by GetByDataRow from ALTETELID, where a null column gives 0; Teteles is its
        /// only reader.
        /// </summary>
        private int ElsoAlTetelId;
        public bool GhostItem { get; set; }
        public bool MegtakaritasiCeluKtg { get; set; }

        public double TervErtekIrannyal
        {
            // KtgFoTipusIrany carries the sign from the KFT_IRANY column: a TervErtek of 5000 with
            // direction -1 gives -5000.
            get { return TervErtek * KtgFoTipusIrany; }
        }
        public double ValosErtek
        {
            get
            {
                // The actual value wins whenever it is present, even when it is 0. TervErtek 5000,
                // TenyErtek 4800 and direction -1 give -4800; with TenyErtek null the result is
                // -5000.
                if (!this.TenyErtek.HasValue)
                {
                    return this.TervErtek * this.KtgFoTipusIrany;
                }
                else
                {
                    return (double)this.TenyErtek * this.KtgFoTipusIrany;
                }
            }
        }
        public double ValosErtekIranyNelkul
        {
            get
            {
                if (!this.TenyErtek.HasValue)
                {
                    return this.TervErtek;
                }
                else
                {
                    return (double)this.TenyErtek;
                }
            }
        }
        public DateTime ValosDatum
        {
            get
            {
                // The choice rests on TenyErtek, not on Teljesitve, so a row with an actual value
                // but a null K_TELJESITVE yields DateTime.MinValue.
                if (!this.TenyErtek.HasValue)
                {
                    return this.Esedekes;
                }
                else
                {
                    return this.Teljesitve;
                }
            }
        }
        public DateTime ValosHonap
        {
            get
            {
                return Functions.GetHonapEleje(this.ValosDatum);
            }
        }
        public bool Fizetve
        {
            get
            {
                // A null TenyErtek makes the lifted comparison false, and Year > 1 rules out the
                // DateTime.MinValue default. Both an actual value of 0 or more and a set
                // Teljesitve are therefore needed.
                return (TenyErtek >= 0.0) && (Teljesitve.Year > 1);
            }
        }
        public bool Tervezett
        {
            get
            {
                return Const.plannedCategory.Contains(KtgFoTipusId);
            }
        }
        public bool Eseti
        {
            get
            {
                return Const.occasionalCategory.Contains(KtgFoTipusId);
            }
        }
        public bool Bevetel
        {
            get
            {
                return Const.incomeCategory.Contains(KtgFoTipusId);
            }
        }
        public bool Kiadas
        {
            get
            {
                return Const.costCategory.Contains(KtgFoTipusId);
            }
        }
        public int TEKBSorrend
        {
            get
            {
                // Works only for KtgFoTipusId 1 to 6; the default 0 or any larger id throws
                // IndexOutOfRangeException.
                return Const.mainCategoryOrder[KtgFoTipusId - 1];
            }
        }
        public bool Teteles
        {
            get
            {
                return (ElsoAlTetelId > 0);
            }
        }
        public string SearchText
        {
            get
            {
                // Uppercased so that a search can compare it against uppercased input; a null part
                // counts as empty in the concatenation.
                return (KtgTipusNev + KtgFoTipusMegnevezes + Megjegyzes).ToUpper();
            }
        }

        public static Ktg GetByDataRow(DataRow row)
        {
            Ktg result = new Ktg();

            // VALOSDATUM must be non-null, since the direct cast throws on DBNull. Honap and
            // HonapVege come from this column, not from the ValosDatum property.
            result.Honap = Functions.GetHonapEleje((DateTime)row["VALOSDATUM"]);
            result.HonapVege = Functions.GetHonapVege((DateTime)row["VALOSDATUM"]);
            result.KtgId = ValueFunctions.GetValueInt(row, "K_ID");
            result.KtgTipus = ValueFunctions.GetValueInt(row, "K_TIPUS");
            result.SzemelyId = ValueFunctions.GetValueInt(row, "K_SZEMELY");
            result.BSzlaId = ValueFunctions.GetValueInt(row, "K_BSZLAID");
            // The Valos ids start as the planned ones and are replaced below only when the
            // actual-id columns hold values.
            result.ValosSzemelyId = result.SzemelyId;
            result.ValosBSzlaId = result.BSzlaId;
            // The null checks use positions 4, 5, 8 and 9 while the reads use names. The query
            // must therefore place K_TENYSZEMELY, K_TENYBSZLAID, K_TENYERTEK and K_TELJESITVE at
            // exactly those positions.
            if (row[4] != DBNull.Value)
            {
                result.TenySzemelyId = ValueFunctions.GetValueInt(row, "K_TENYSZEMELY");
                result.ValosSzemelyId = result.TenySzemelyId;
            }
            if (row[5] != DBNull.Value)
            {
                result.TenyBSzlaId = ValueFunctions.GetValueInt(row, "K_TENYBSZLAID");
                result.ValosBSzlaId = result.TenyBSzlaId;
            }
            result.TervErtek = ValueFunctions.GetValueDouble(row, "K_TERVERTEK");
            result.Esedekes = ValueFunctions.GetValueDateTime(row, "K_ESEDEKES");
            if (row[8] != DBNull.Value)
            {
                // Stays null when the column is null. That switches ValosErtek and ValosDatum to
                // the planned figures and makes Fizetve false.
                result.TenyErtek = ValueFunctions.GetValueDouble(row, "K_TENYERTEK");
            }
            if (row[9] != DBNull.Value)
            {
                result.Teljesitve = ValueFunctions.GetValueDateTime(row, "K_TELJESITVE");
            }
            // GetValue casts directly to string, so these columns must hold text.
            result.KtgTipusNev = ValueFunctions.GetValue(row, "KT_MEGNEVEZES");
            result.KtgFoTipusId = ValueFunctions.GetValueInt(row, "K_FOTIPUS");
            result.KtgFoTipusIrany = ValueFunctions.GetValueInt(row, "KFT_IRANY");
            result.KtgFoTipusMegnevezes = ValueFunctions.GetValue(row, "KFT_MEGNEVEZES");
            result.SzemelyNev = ValueFunctions.GetValue(row, "SZ_NEV");

            result.SzemelySorrend = ValueFunctions.GetValueInt(row, "SZ_SORREND");
            result.FoTipusSorrend = ValueFunctions.GetValueInt(row, "KFT_SORREND");
            result.TipusSorrend = ValueFunctions.GetValueInt(row, "KT_SORREND");
            result.KtgTipusKategoriaIndex = ValueFunctions.GetValueInt(row, "KT_KATEGORIAINDEX");
            result.KepIndex = ValueFunctions.GetValueInt(row, "KI_KEPINDEX");
            result.Megjegyzes = ValueFunctions.GetValue(row, "K_MEGJEGYZES");

            result.KepResourceName = ValueFunctions.GetValue(row, "KI_RESOURCENAME");
            // Only the value 1 counts as true here; 0, 2 or null give false.
            result.IsmeretlenHossz = ValueFunctions.GetValueInt(row, "KT_ISMERETLENHOSSZ") == 1;
            result.AutomatikusTeljesites = ValueFunctions.GetValueInt(row, "K_AUTOMATIKUSTELJESITES") == 1;
            result.ElsoAlTetelId = ValueFunctions.GetValueInt(row, "ALTETELID");
            result.Ki_Megnevezes = ValueFunctions.GetValue(row, "KI_MEGNEVEZES");
            result.MegtakaritasiCeluKtg = ValueFunctions.GetValueBool(row, "K_MEGTAKARITAS");
            

            return result;
        }

        /// <summary>
        /// Strings default to empty and dates to DateTime.MinValue, so a fresh instance has no null
        /// strings and its unset dates read as year 1.
        /// </summary>
        public string KtgTipusNev { get; set; } = string.Empty;

        public string KtgFoTipusMegnevezes { get; set; } = string.Empty;

        public string SzemelyNev { get; set; } = string.Empty;

        public DateTime Honap { get; set; } = DateTime.MinValue;

        public DateTime HonapVege { get; set; } = DateTime.MinValue;

        public DateTime Esedekes { get; set; } = DateTime.MinValue;

        public DateTime Teljesitve { get; set; } = DateTime.MinValue;

        public string Megjegyzes { get; set; } = string.Empty;

        public string KepResourceName { get; set; } = string.Empty;

        public string Ki_Megnevezes { get; set; } = string.Empty;
    }
}
