/*
 * Property attribute that records a Firebird column name and its FbDbType; both are readonly once
 * constructed.
 */
using System;
using FirebirdSql.Data.FirebirdClient;

namespace BudgetAtHome
{
    [AttributeUsage(AttributeTargets.Property)]
    public class FbFieldAttribute : Attribute
    {
        public readonly String FieldName;
        public readonly FbDbType Type;

        public FbFieldAttribute(string pFieldName, FbDbType pType) : base()
        {
            this.FieldName = pFieldName;
            this.Type = pType;
        }
    }
}
