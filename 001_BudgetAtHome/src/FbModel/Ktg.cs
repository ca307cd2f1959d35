/*
 * Maps Firebird tables to classes. Each class names its table with FbTable, each property names
 * its column and Firebird type with FbField, and the nullable long Id marked [Key] is the primary
 * key. Every parameterless constructor passes null to BaseModel. Only Megtakaritas can also fill
 * itself from a DataRow through ValueFunctions and load a related Szemely through a foreign-key
 * attribute. Flag columns such as Torolt are SmallInt in the database but bool here, and nullable
 * properties mark columns that may hold no value.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Data;
using BudgetAtHomeDesktop.Common;
using BudgetAtHomeDesktop.Common.Model;
using FirebirdSql.Data.FirebirdClient;

namespace BudgetAtHome.FbModel
{
    /// <summary>
    /// TervErtek and TenyErtek are both nullable decimals, so either may be missing. SzemelyId and
    /// TipusId are required, while TenySzemelyId, BszlaId and TenyBszlaId may be null.
    /// </summary>
    [FbTable("KTG")]
    public class Ktg : BaseModel
    {
        public Ktg() : base(null) { }
        [Key]
        [FbField("K_ID", FbDbType.BigInt)] public long? Id { get; set; }
        [FbField("K_TIPUS", FbDbType.BigInt)] public long TipusId { get; set; }
        [FbField("K_SZEMELY", FbDbType.BigInt)] public long SzemelyId { get; set; }
        [FbField("K_TERVERTEK", FbDbType.Numeric)] public decimal? TervErtek { get; set; }
        [FbField("K_ESEDEKES", FbDbType.Date)] public DateTime Esedekes { get; set; }
        [FbField("K_TELJESITVE", FbDbType.Date)] public DateTime? Teljesitve { get; set; }
        [FbField("K_TENYERTEK", FbDbType.Numeric)] public decimal? TenyErtek { get; set; }
        [FbField("K_MEGJEGYZES", FbDbType.VarChar)] public string Megjegyzes { get; set; }
        [FbField("K_BSZLAID", FbDbType.BigInt)] public long? BszlaId { get; set; }
        [FbField("K_TENYSZEMELY", FbDbType.BigInt)] public long? TenySzemelyId { get; set; }
        [FbField("K_TENYBSZLAID", FbDbType.BigInt)] public long? TenyBszlaId { get; set; }
        [FbField("K_TOROLT", FbDbType.SmallInt)] public bool Torolt { get; set; }
        [FbField("K_MUVELETID", FbDbType.BigInt)] public long? MuveletId { get; set; }
        [FbField("K_AUTOMATIKUSTELJESITES", FbDbType.SmallInt)] public bool AutomatikusTeljesites { get; set; }

        /// <summary>
        /// Nullable here, unlike KtgTipus.FoTipusId, which is a non-null long.
        /// </summary>
        [FbField("K_FOTIPUS", FbDbType.BigInt)] public long? FoTipusId { get; set; }
    }

    [FbTable("KTGFOTIPUS")]
    public class KtgFoTipus : BaseModel
    {
        public KtgFoTipus() : base(null) { }
        [Key]
        [FbField("KFT_ID", FbDbType.BigInt)] public long? Id { get; set; }
        [FbField("KFT_IRANY", FbDbType.Integer)] public int Irany { get; set; }
        [FbField("KFT_MEGNEVEZES", FbDbType.VarChar)] public string Megnevezes { get; set; }
        [FbField("KFT_SORREND", FbDbType.Integer)] public int Sorrend { get; set; }
    }

    /// <summary>
    /// Ertek is a non-null decimal, unlike the nullable values on Ktg, and KoltsegId is a required
    /// long.
    /// </summary>
    [FbTable("KTGTETEL")]
    public class KtgTetel : BaseModel
    {
        public KtgTetel() : base(null) { }
        [Key]
        [FbField("KT_ID", FbDbType.BigInt)] public long? Id { get; set; }
        [FbField("KT_KOLTSEGID", FbDbType.BigInt)] public long KoltsegId { get; set; }
        [FbField("KT_DATUM", FbDbType.Date)] public DateTime Datum { get; set; }
        [FbField("KT_ERTEK", FbDbType.Numeric)] public decimal Ertek { get; set; }
        [FbField("KT_TOROLT", FbDbType.SmallInt)] public bool Torolt { get; set; }
    }

    /// <summary>
    /// Shares the KT_ column prefix with KtgTetel, but each class is bound to its own table, so
    /// KT_ID names a different column in each. UtolsoModositas is the only TimeStamp here and may
    /// be null.
    /// </summary>
    [FbTable("KTGTIPUS")]
    public class KtgTipus : BaseModel
    {
        public KtgTipus() : base(null) { }
        [Key]
        [FbField("KT_ID", FbDbType.BigInt)] public long? Id { get; set; }
        [FbField("KT_MEGNEVEZES", FbDbType.VarChar)] public string Megnevezes { get; set; }
        [FbField("KT_SORREND", FbDbType.Integer)] public int Sorrend { get; set; }
        [FbField("KT_FOTIPUS", FbDbType.BigInt)] public long FoTipusId { get; set; }
        [FbField("KT_KATEGORIAINDEX", FbDbType.BigInt)] public long KategoriaIndex { get; set; }
        [FbField("KT_ISMERETLENHOSSZ", FbDbType.SmallInt)] public bool IsmeretlenHossz { get; set; }
        [FbField("KT_TOROLT", FbDbType.SmallInt)] public bool Torolt { get; set; }
        [FbField("KT_MUVELETID", FbDbType.BigInt)] public long? MuveletId { get; set; }
        [FbField("KT_UTOLSOMODOSITAS", FbDbType.TimeStamp)] public DateTime? UtolsoModositas { get; set; }
    }

    /// <summary>
    /// Unlike most classes here, it marks Torolt with FbDeletedField and can be built straight from
    /// a DataRow.
    /// </summary>
    [FbTable("MEGTAKARITAS")]
    public class Megtakaritas : BaseModel
    {
        public Megtakaritas() : base(null) { }
        public Megtakaritas(DataRow row) : base(row)
        {
            // Each column is read by name through ValueFunctions. Property initialisers run before
            // this body, so row values replace the Megjegyzes and Devizanem defaults.
            Id = ValueFunctions.GetValueLong(row, "M_ID");
            SzemelyId = ValueFunctions.GetValueLong(row, "M_SZEMELYID");
            BSzlaId = ValueFunctions.GetValueLong(row, "M_BSZLAID");
            Datum = ValueFunctions.GetValueDateTime(row, "M_DATUM");
            EgyenlegErtek = ValueFunctions.GetValueDecimal(row, "M_EGYENLEG");
            // True only when M_TOROLT holds 1; any other value reads as false.
            Torolt = ValueFunctions.GetValueShort(row, "M_TOROLT") == 1;
            Megjegyzes = ValueFunctions.GetValue(row, "M_MEGJEGYZES");
            Devizanem = ValueFunctions.GetValue(row, "M_DEVIZANEM");
        }
        [Key]
        [FbField("M_ID", FbDbType.BigInt)] public long? Id { get; set; }
        [FbField("M_SZEMELYID", FbDbType.BigInt)] public long SzemelyId { get; set; }
        [FbField("M_BSZLAID", FbDbType.BigInt)] public long? BSzlaId { get; set; }
        [FbField("M_DATUM", FbDbType.Date)] public DateTime Datum { get; set; }
        [FbField("M_EGYENLEG", FbDbType.Numeric)] public decimal EgyenlegErtek { get; set; }
        [FbField("M_TOROLT", FbDbType.SmallInt), FbDeletedField] public bool Torolt { get; set; }

        /// <summary>
        /// Backing field for the lazily filled Szemely property.
        /// </summary>
        Szemely _szemely;
        /// <summary>
        /// The getter calls FillAllForeignFields whenever the backing field is null and then
        /// returns the field, which can still be null. FbForeign ties it to SzemelyId.
        /// </summary>
        [FbForeign(typeof(Szemely), nameof(SzemelyId))] public Szemely Szemely { get { if (_szemely == null) FillAllForeignFields(); return _szemely; } set => _szemely = value; }

        /// <summary>
        /// Formats with "n2", two decimals with group separators in the current culture, then
        /// appends the currency, e.g. 1234.5 and "HUF" give "1,234.50 HUF" under an English
        /// culture.
        /// </summary>
        public string EgyenlegErtekStr => EgyenlegErtek.ToString("n2") + " " + Devizanem;

        [FbField("M_MEGJEGYZES", FbDbType.VarChar)] public string Megjegyzes { get; set; } = string.Empty;

        /// <summary>
        /// New records use "HUF" unless another currency is set or read from the row.
        /// </summary>
        [FbField("M_DEVIZANEM", FbDbType.VarChar)] public string Devizanem { get; set; } = "HUF";
    }

    /// <summary>
    /// These columns carry no table prefix. Garancia and Ertek are nullable, while MikorvettukDatum
    /// is required.
    /// </summary>
    [FbTable("MIKORVETTUK")]
    public class MikorVettuk : BaseModel
    {
        public MikorVettuk() : base(null) { }
        [Key]
        [FbField("ID", FbDbType.BigInt)] public long? Id { get; set; }
        [FbField("TIPUS", FbDbType.BigInt)] public long TipusId { get; set; }
        [FbField("MEGNEVEZES", FbDbType.VarChar)] public string Megnevezes { get; set; }
        [FbField("MIKORVETTUKDATUM", FbDbType.Date)] public DateTime MikorvettukDatum { get; set; }
        [FbField("GARANCIA", FbDbType.Date)] public DateTime? Garancia { get; set; }
        [FbField("ERTEK", FbDbType.Numeric)] public decimal? Ertek { get; set; }
        [FbField("MEGJEGYZES", FbDbType.VarChar)] public string Megjegyzes { get; set; }
        [FbField("TOROLT", FbDbType.SmallInt)] public bool Torolt { get; set; }
    }

    /// <summary>
    /// Holds only an id and a timestamp; Ktg, KtgTipus, Ora and OraAllas carry a nullable BigInt
    /// MuveletId column of the same type.
    /// </summary>
    [FbTable("MUVELET")]
    public class Muvelet : BaseModel
    {
        public Muvelet() : base(null) { }
        [Key]
        [FbField("M_ID", FbDbType.BigInt)] public long? Id { get; set; }
        [FbField("M_IDOPONT", FbDbType.TimeStamp)] public DateTime Idopont { get; set; }
    }

    /// <summary>
    /// Oraszam is a VarChar, so it is stored as text, not as a number.
    /// </summary>
    [FbTable("ORA")]
    public class Ora : BaseModel
    {
        public Ora() : base(null) { }
        [Key]
        [FbField("O_ID", FbDbType.BigInt)] public long? Id { get; set; }
        [FbField("O_TIPUSID", FbDbType.BigInt)] public long TipusId { get; set; }
        [FbField("O_ORASZAM", FbDbType.VarChar)] public string Oraszam { get; set; }
        [FbField("O_MEGNEVEZES", FbDbType.VarChar)] public string Megnevezes { get; set; }
        [FbField("O_MERTEKEGYSEG", FbDbType.VarChar)] public string MertekEgyseg { get; set; }
        [FbField("O_SORREND", FbDbType.Integer)] public int Sorrend { get; set; }
        [FbField("O_TOROLT", FbDbType.SmallInt)] public bool Torolt { get; set; }
        [FbField("O_MUVELETID", FbDbType.BigInt)] public long? MuveletId { get; set; }
    }

    /// <summary>
    /// OraId is a required long, and Oraallas is a non-null Numeric decimal.
    /// </summary>
    [FbTable("ORAALLAS")]
    public class OraAllas : BaseModel
    {
        public OraAllas() : base(null) { }
        [Key]
        [FbField("OA_ID", FbDbType.BigInt)] public long? Id { get; set; }
        [FbField("OA_OID", FbDbType.BigInt)] public long OraId { get; set; }
        [FbField("OA_DATUM", FbDbType.Date)] public DateTime Datum { get; set; }
        [FbField("OA_ORAALLAS", FbDbType.Numeric)] public decimal Oraallas { get; set; }
        [FbField("OA_TOROLT", FbDbType.SmallInt)] public bool Torolt { get; set; }
        [FbField("OA_MUVELETID", FbDbType.BigInt)] public long? MuveletId { get; set; }
    }

    [FbTable("ORATIPUS")]
    public class OraTipus : BaseModel
    {
        public OraTipus() : base(null) { }
        [Key]
        [FbField("OT_ID", FbDbType.BigInt)] public long? Id { get; set; }
        [FbField("OT_MEGNEVEZES", FbDbType.VarChar)] public string Megnevezes { get; set; }
        [FbField("OT_MERTEKEGYSEG", FbDbType.VarChar)] public string Mertekegyseg { get; set; }
    }

    /// <summary>
    /// P_PASS is a plain VarChar column, and SzemelyId is required on every row.
    /// </summary>
    [FbTable("PASS")]
    public class Pass : BaseModel
    {
        public Pass() : base(null) { }
        [Key]
        [FbField("P_ID", FbDbType.BigInt)] public long? Id { get; set; }
        [FbField("P_SZEMELYID", FbDbType.BigInt)] public long SzemelyId { get; set; }
        [FbField("P_PASS", FbDbType.VarChar)] public string PassValue { get; set; }
    }

    /// <summary>
    /// Torolt carries FbDeletedField, as in Megtakaritas. PhoneUserId is nullable, while the other
    /// phone columns are strings.
    /// </summary>
    [FbTable("SZEMELY")]
    public class Szemely : BaseModel
    {
        public Szemely() : base(null) { }
        [Key]
        [FbField("SZ_ID", FbDbType.BigInt)] public long? Id { get; set; }
        [FbField("SZ_NEV", FbDbType.VarChar)] public string Nev { get; set; }
        [FbField("SZ_SORREND", FbDbType.Integer)] public int Sorrend { get; set; }
        [FbField("SZ_NEM", FbDbType.Integer)] public int Nem { get; set; }
        [FbField("SZ_TOROLT", FbDbType.SmallInt), FbDeletedField] public bool Torolt { get; set; }
        [FbField("SZ_PHONEUSERNAME", FbDbType.VarChar)] public string PhoneUserName { get; set; }
        [FbField("SZ_PHONEPASS", FbDbType.VarChar)] public string PhonePass { get; set; }
        [FbField("SZ_PHONEUSERID", FbDbType.BigInt)] public long? PhoneUserId { get; set; }

    }
}
