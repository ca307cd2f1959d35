/*
 * Maps EGYENLEG rows keyed on E_ID, with a date, a numeric amount, a SmallInt flag read back as
 * bool, and nullable BigInt columns sent as DBNull when empty.
 */
using FirebirdSql.Data.FirebirdClient;

namespace BudgetAtHome.FbModel
{
    //E_ID, E_SZEMELYID, E_DATUM, E_EGYENLEG, E_KTGSORREND, E_BSZLAID, E_TOROLT, E_MUVELETID, E_MEGJEGYZES

    [FbTable("EGYENLEG")]
    public class Egyenleg : BaseModel
    {
        [FbField("E_ID", FbDbType.BigInt), System.ComponentModel.DataAnnotations.Key]
        public long Id { get; set; }

        [FbField("E_SZEMELYID", FbDbType.BigInt)]
        public long SzemelyId { get; set; }

        /// <summary>
        /// Date type: GetFullSqlAsString prints it as yyyy.MM.dd, and DateTime.MinValue prints as
        /// NULL.
        /// </summary>
        [FbField("E_DATUM", FbDbType.Date)]
        public DateTime Datum { get; set; }

        /// <summary>
        /// Numeric type: GetFullSqlAsString prints it with two decimals and a dot, so 12.5 appears
        /// as 12.50.
        /// </summary>
        [FbField("E_EGYENLEG", FbDbType.Numeric)]
        public decimal EgyenlegErtek { get; set; }

        [FbField("E_KTGSORREND", FbDbType.BigInt)]
        public long? KtgSorrend { get; set; }

        [FbField("E_BSZLAID", FbDbType.BigInt)]
        public long? BankSzamlaszamId { get; set; }

        [FbField("E_TOROLT", FbDbType.SmallInt)]
        public bool Torolt { get; set; }

        [FbField("E_MUVELETID", FbDbType.BigInt)]
        public long? MuveletId { get; set; }

        [FbField("E_MEGJEGYZES", FbDbType.VarChar)]
        public string? Megjegyzes { get; set; }

        public Egyenleg() : base(null)
        {
        }
    }
}
