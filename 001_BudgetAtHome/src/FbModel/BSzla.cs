/*
 * Maps one BSZLA row to properties through BaseModel, so each FbField property becomes a column in
 * the generated upsert and select SQL, matched on the BSZLA_ID key.
 */
using FirebirdSql.Data.FirebirdClient;
using System.ComponentModel.DataAnnotations;

namespace BudgetAtHome.FbModel
{
    [FbTable("BSZLA")]
    public class BSzla : BaseModel
    {
        [FbField("BSZLA_ID", FbDbType.BigInt), Key]
        public long Id { get; set; }

        [FbField("BSZLA_SZID", FbDbType.BigInt)]
        public long SzemelyId { get; set; }

        [FbField("BSZLA_SZAMLASZAM", FbDbType.VarChar)]
        public string? Szamlaszam { get; set; }

        [FbField("BSZLA_SORREND", FbDbType.Integer)]
        public int Sorrend { get; set; }

        /// <summary>
        /// Stored as SmallInt: FillByDataRow sets it true only for 1, and GetFullSqlAsString prints
        /// it as 1 or 0.
        /// </summary>
        [FbField("BSZLA_TOROLT", FbDbType.SmallInt)]
        public bool Torolt { get; set; }

        [FbField("BSZLA_MEGNEVEZES", FbDbType.VarChar)]
        public string? Megnevezes { get; set; }

        [FbField("BSZLA_DEVIZA", FbDbType.VarChar)]
        public string? Deviza { get; set; }

        [FbField("BSZLA_MUVELETID", FbDbType.BigInt)]
        public long? MuveletId { get; set; } // ki volt utoljára az adatsorban

        public BSzla() : base(null)
        {
        }


    }
}
