/*
 * Maps DBVERSION rows holding one BigInt key column, VERSIONID, which is also the only column
 * written.
 */
using FirebirdSql.Data.FirebirdClient;
using System.ComponentModel.DataAnnotations;

namespace BudgetAtHome.FbModel
{
    [FbTable("DBVERSION")]
    public class DbVersion : BaseModel
    {
        [FbField("VERSIONID", FbDbType.BigInt), Key]
        public long VersionId { get; set; }

        public DbVersion() : base(null)
        {

        }
    }
}
