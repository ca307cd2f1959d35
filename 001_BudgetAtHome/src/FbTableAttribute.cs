/*
 * Class-level attribute holding one table name, fixed at construction because TableName is
 * readonly.
 */
using System;

namespace BudgetAtHome
{
    /// <summary>
    /// osztaly associalasa az adatbazisbeli tablahoz
    /// </summary>
    [AttributeUsage(AttributeTargets.Class)]
    public class FbTableAttribute : Attribute
    {
        public readonly String TableName;

        public FbTableAttribute(String pTableName) : base()
        {
            this.TableName = pTableName;
        }
    }
}
