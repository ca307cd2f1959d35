/*
 * Maps KATEGORIAINDEX rows keyed on KI_ID, with two SmallInt flags read back as bool and a
 * nullable timestamp.
 */
using FirebirdSql.Data.FirebirdClient;
using System.ComponentModel.DataAnnotations;

namespace BudgetAtHome.FbModel
{
    [FbTable("KATEGORIAINDEX")]
    public class Kategoria : BaseModel
    {
        /// <summary>
        /// Nullable key: a null Id is sent as DBNull, and KeyAsLong converts it to 0.
        /// </summary>
        [FbField("KI_ID", FbDbType.BigInt), Key]
        public long? Id { get; set; }

        [FbField("KI_MEGNEVEZES", FbDbType.VarChar)]
        public string Megnevezes { get; set; }

        [FbField("KI_KEPINDEX", FbDbType.BigInt)]
        public long KepIndex { get; set; }

        /// <summary>
        /// Has FbField but not FbDeletedField, so SqlAllData returns rows whatever this flag holds.
        /// </summary>
        [FbField("KI_TOROLT", FbDbType.SmallInt)]
        public bool Torolt { get; set; } //0: nem, 1: igen

        [FbField("KI_RESOURCENAME", FbDbType.VarChar)]
        public string ResourceName { get; set; } 

        [FbField("KI_SORREND", FbDbType.Integer)]
        public int? Sorrend { get; set; }

        [FbField("KI_SIMPLEMODE", FbDbType.SmallInt)]
        public bool SimpleMode { get; set; } //0: nem, 1: igen kinézetben jelenjen meg alkategóriáival együtt

        [FbField("KI_UTOLSOMODOSITAS", FbDbType.TimeStamp)]
        public DateTime? UtolsoModositas { get; set; }

        public Kategoria() : base(null)
        {

        }
    }
}
