/*
 * Holds one budget entry read from a database row and derives planned, actual and signed views of
 * it. GetByDataRow fills the object and prefers the actual person and account over the planned
 * ones when those columns hold values. The computed properties choose between the
 * TervErtek/Esedekes pair and the TenyErtek/Teljesitve pair depending on whether TenyErtek is
 * null. They also classify the entry by KtgFoTipusId values 1 to 6. KtgList loads these objects
 * and also builds ghost entries directly through the setters.
 */
using System.Data;

namespace BudgetAtHome
{
    public class Ktg : BaseObject
    {
        /// <summary>
        /// Set only by GetByDataRow from the ALTETELID column, and tested by Teteles; objects built
        /// any other way keep 0.
        /// </summary>
        private int ElsoAlTetelId;

        /// <summary>
        /// Zero ids, empty strings, DateTime.MinValue dates and a null TenyErtek make a new object
        /// count as having no actual amount or completion date.
        /// </summary>
        public Ktg()
        {
            this.Honap = DateTime.MinValue;
            this.HonapVege = DateTime.MinValue;
            this.KtgId = 0;
            this.KtgTipus = 0;
            this.SzemelyId = 0;
            this.BSzlaId = 0;
            this.TenySzemelyId = 0;
            this.TenyBSzlaId = 0;
            this.TervErtek = 0;
            this.Esedekes = DateTime.MinValue;
            this.TenyErtek = null;
            this.Teljesitve = DateTime.MinValue;
            this.KtgTipusNev = string.Empty;
            this.KtgFoTipusId = 0;
            this.KtgFoTipusIrany = 0;
            this.KtgFoTipusMegnevezes = string.Empty;
            this.SzemelyNev = string.Empty;
            this.SzemelySorrend = 0;
            this.FoTipusSorrend = 0;
            this.TipusSorrend = 0;
            this.KtgTipusKategoriaIndex = 0;
            this.KepIndex = 0;
            this.Megjegyzes = string.Empty;
            this.IsmeretlenHossz = false;
            this.nodeIndex = 0;
            this.colIndex = 0;
            this.cellCounter = 0;
            this.ValosSzemelyId = 0;
            this.ValosBSzlaId = 0;
            this.KepResourceName = string.Empty;
            this.AutomatikusTeljesites = false;
            this.Ki_Megnevezes = string.Empty;
            this.ElsoAlTetelId = 0;
            this.GhostItem = false;
            this.MegtakaritasiCeluKtg = false;
        }

        public DateTime Honap { get; set; }
        public DateTime HonapVege { get; set; }
        public int KtgId { get; set; }
        public int KtgTipus { get; set; }
        public int SzemelyId { get; set; }
        public int BSzlaId { get; set; }
        public int TenySzemelyId { get; set; }
        public int TenyBSzlaId { get; set; }
        public double TervErtek { get; set; }
        public DateTime Esedekes { get; set; }
        /// <summary>
        /// Null means no actual amount is recorded; ValosErtek, ValosErtekIranyNelkul and
        /// ValosDatum all switch on this check.
        /// </summary>
        public double? TenyErtek { get; set; }
        public DateTime Teljesitve { get; set; }
        public string KtgTipusNev { get; set; }
        public int KtgFoTipusId { get; set; }
        /// <summary>
        /// Sign multiplier used by TervErtekIrannyal and ValosErtek; ghost entries use -1.
        /// </summary>
        public int KtgFoTipusIrany { get; set; }
        public string KtgFoTipusMegnevezes { get; set; }
        public string SzemelyNev { get; set; }
        public int SzemelySorrend { get; set; }
        public int FoTipusSorrend { get; set; }
        public int TipusSorrend { get; set; }
        public int KtgTipusKategoriaIndex { get; set; }
        public int KepIndex { get; set; }
        public string Megjegyzes { get; set; }
        public bool IsmeretlenHossz { get; set; }
        public int nodeIndex { get; set; }
        public int colIndex { get; set; }
        public int cellCounter { get; set; }
        public int ValosSzemelyId { get; set; }
        public int ValosBSzlaId { get; set; }
        public string KepResourceName { get; set; }
        public bool AutomatikusTeljesites { get; set; }
        public string Ki_Megnevezes { get; set; }
        public int KiHelyettId { get; set; }
        public bool GhostItem { get; set; }
        public bool MegtakaritasiCeluKtg { get; set; }

        /// <summary>
        /// For example, a TervErtek of 1500 with KtgFoTipusIrany -1 gives -1500.
        /// </summary>
        public double TervErtekIrannyal
        {
            get
            {
                return this.TervErtek * this.KtgFoTipusIrany;
            }
        }

        /// <summary>
        /// Uses TenyErtek when set, otherwise TervErtek, then applies the sign; for example,
        /// TervErtek 1000, TenyErtek 950 and direction -1 give -950.
        /// </summary>
        public double ValosErtek
        {
            get
            {
                if (this.TenyErtek != null)
                {
                    return (double)this.TenyErtek * this.KtgFoTipusIrany;
                }
                else
                {
                    return this.TervErtek * this.KtgFoTipusIrany;
                }
            }
        }

        /// <summary>
        /// Same choice without the sign; KtgList sums this value when it averages past entries into
        /// ghost entries.
        /// </summary>
        public double ValosErtekIranyNelkul
        {
            get
            {
                if (this.TenyErtek != null)
                {
                    return (double)this.TenyErtek;
                }
                else
                {
                    return this.TervErtek;
                }
            }
        }

        /// <summary>
        /// Keys on TenyErtek rather than Teljesitve, so a set TenyErtek with Teljesitve never
        /// assigned yields DateTime.MinValue.
        /// </summary>
        public DateTime ValosDatum
        {
            get
            {
                if (this.TenyErtek != null)                       
                {
                    return this.Teljesitve;
                }
                else
                {
                    return this.Esedekes;
                }
            }
        }

        /// <summary>
        /// KtgList groups months, limits periods and matches entries by this value.
        /// </summary>
        public DateTime ValosHonap
        {
            get 
            {
                return Functions.GetHonapEleje(this.ValosDatum);
            }
        }

        /// <summary>
        /// Needs a non-null, non-negative TenyErtek and a Teljesitve year above 1, which excludes
        /// the DateTime.MinValue default (year 1); a negative TenyErtek counts as not paid.
        /// </summary>
        public bool Fizetve
        {
            get
            {
                return ((this.TenyErtek != null) && (this.TenyErtek >= 0) && (this.Teljesitve.Year > 1));
            }
        }

        public bool Tervezett
        {
            get
            {
                return ((this.KtgFoTipusId == 1) || (this.KtgFoTipusId == 2) || (this.KtgFoTipusId == 4) || (this.KtgFoTipusId == 5));
            }
        }

        public bool Eseti
        {
            get
            {
                return ((this.KtgFoTipusId == 3) || (this.KtgFoTipusId == 6));
            }
        }

        /// <summary>
        /// Bevetel takes 4, 5 and 6 and Kiadas takes 1, 2 and 3, cutting across Tervezett (1, 2, 4,
        /// 5) and Eseti (3, 6); an id outside 1 to 6 makes all four false.
        /// </summary>
        public bool Bevetel
        {
            get
            {
                return ((this.KtgFoTipusId == 4) || (this.KtgFoTipusId == 5) || (this.KtgFoTipusId == 6));
            }
        }

        public bool Kiadas
        {
            get
            {
                return ((this.KtgFoTipusId == 1) || (this.KtgFoTipusId == 2) || (this.KtgFoTipusId == 3));
            }
        }

        /// <summary>
        /// Ranks 1 or 2 as 0, 3 as 1, 4 or 5 as 2, 6 as 3 and anything else as -1. The tests never
        /// overlap, so their order does not matter. KtgList looks at rank 1 when it builds ghost
        /// entries.
        /// </summary>
        public int TEKBSorrend
        {
            get
            {
                int res = -1;
                if ((this.KtgFoTipusId == 1) || (this.KtgFoTipusId == 2))
                {
                    res = 0;
                }
                if (this.KtgFoTipusId == 3)
                {
                    res = 1;
                }
                if ((this.KtgFoTipusId == 4) || (this.KtgFoTipusId == 5))
                {
                    res = 2;
                }
                if (this.KtgFoTipusId == 6)
                {
                    res = 3;
                }
                return res;
            }
        }

        public bool Teteles
        {
            get
            {
                return (ElsoAlTetelId > 0);
            }
        }

        /// <summary>
        /// The three texts are joined without separators, so a search string can match across a
        /// field boundary; ToUpper uses the current culture.
        /// </summary>
        public string SearchText
        {
            get
            {
                return (KtgTipusNev + KtgFoTipusMegnevezes + Megjegyzes).ToUpper();
            }
        }

        public static Ktg GetByDataRow(DataRow row)
        {
            Ktg res = new Ktg();
            // VALOSDATUM is cast directly, so a DBNull there throws InvalidCastException. Both
            // month bounds come from this column, not from Esedekes or Teljesitve.
            res.Honap = Functions.GetHonapEleje((DateTime)row["VALOSDATUM"]);
            res.HonapVege = Functions.GetHonapVege((DateTime)row["VALOSDATUM"]);
            res.KtgId = Classes.ValueFunctions.GetValueInt(row, "K_ID");
            res.KtgTipus = Classes.ValueFunctions.GetValueInt(row, "K_TIPUS");
            res.SzemelyId = Classes.ValueFunctions.GetValueInt(row, "K_SZEMELY");
            res.BSzlaId = Classes.ValueFunctions.GetValueInt(row, "K_BSZLAID");
            res.ValosSzemelyId = res.SzemelyId;
            res.ValosBSzlaId = res.BSzlaId;
            // The null tests use positions 4, 5, 8 and 9, while the values are read by name. The
            // query must therefore put K_TENYSZEMELY, K_TENYBSZLAID, K_TENYERTEK and K_TELJESITVE
            // at those positions.
            if (row[4] != DBNull.Value)
            {
                res.TenySzemelyId = Classes.ValueFunctions.GetValueInt(row, "K_TENYSZEMELY");
                res.ValosSzemelyId = res.TenySzemelyId;
            }
            if (row[5] != DBNull.Value)
            {
                res.TenyBSzlaId = Classes.ValueFunctions.GetValueInt(row, "K_TENYBSZLAID");
                res.ValosBSzlaId = res.TenyBSzlaId;
            }
            res.TervErtek = Classes.ValueFunctions.GetValueDouble(row, "K_TERVERTEK");
            res.Esedekes = Classes.ValueFunctions.GetValueDateTime(row, "K_ESEDEKES");
            // A DBNull here leaves TenyErtek null, so ValosErtek and ValosDatum fall back to the
            // planned values.
            if (row[8] != DBNull.Value)
            {
                res.TenyErtek = Classes.ValueFunctions.GetValueDouble(row, "K_TENYERTEK");
            }
            if (row[9] != DBNull.Value)
            {
                res.Teljesitve = Classes.ValueFunctions.GetValueDateTime(row, "K_TELJESITVE");
            }
            res.KtgTipusNev = Classes.ValueFunctions.GetValue(row, "KT_MEGNEVEZES");
            res.KtgFoTipusId = Classes.ValueFunctions.GetValueInt(row, "K_FOTIPUS");
            res.KtgFoTipusIrany = Classes.ValueFunctions.GetValueInt(row, "KFT_IRANY");
            res.KtgFoTipusMegnevezes = Classes.ValueFunctions.GetValue(row, "KFT_MEGNEVEZES");
            res.SzemelyNev = Classes.ValueFunctions.GetValue(row, "SZ_NEV");
            res.SzemelySorrend = Classes.ValueFunctions.GetValueInt(row, "SZ_SORREND");
            res.FoTipusSorrend = Classes.ValueFunctions.GetValueInt(row, "KFT_SORREND");
            res.TipusSorrend = Classes.ValueFunctions.GetValueInt(row, "KT_SORREND");
            res.KtgTipusKategoriaIndex = Classes.ValueFunctions.GetValueInt(row, "KT_KATEGORIAINDEX");
            res.KepIndex = Classes.ValueFunctions.GetValueInt(row, "KI_KEPINDEX");
            res.Megjegyzes = Classes.ValueFunctions.GetValue(row, "K_MEGJEGYZES");
            res.KepResourceName = Classes.ValueFunctions.GetValue(row, "KI_RESOURCENAME");            
            // Integer flags become true only when the value is exactly 1; any other number reads
            // as false.
            res.IsmeretlenHossz = (Classes.ValueFunctions.GetValueInt(row, "KT_ISMERETLENHOSSZ") == 1);
            res.AutomatikusTeljesites = Classes.ValueFunctions.GetValueInt(row, "K_AUTOMATIKUSTELJESITES") == 1;
            res.ElsoAlTetelId = Classes.ValueFunctions.GetValueInt(row, "ALTETELID");
            res.Ki_Megnevezes = Classes.ValueFunctions.GetValue(row, "KI_MEGNEVEZES");
            res.MegtakaritasiCeluKtg = Classes.ValueFunctions.GetValueBool(row, "K_MEGTAKARITAS");
            return res;
        }
    }
}
