/*
 * Maps BEALLITAS rows with a two-column key, SZEMELYID and BEALLITASKOD, so upserts match on both
 * while single-record lookup and SaveScalar's result use only the first key.
 */
using FirebirdSql.Data.FirebirdClient;
using System.ComponentModel.DataAnnotations;

namespace BudgetAtHome.FbModel
{
    [FbTable("BEALLITAS")]
    public class Beallitas : BaseModel
    {
        [FbField("SZEMELYID", FbDbType.BigInt), Key]
        public long SzemelyId { get; set; }

        [FbField("BEALLITASKOD", FbDbType.VarChar), Key]
        public string BeallitasKod { get; set; }

        [FbField("STR", FbDbType.VarChar)]
        public string? Str { get; set; }

        [FbField("INTEG", FbDbType.Integer)]
        public int? Integ { get; set; }


        public Beallitas() : base(null)
        {
        }


    }
}
