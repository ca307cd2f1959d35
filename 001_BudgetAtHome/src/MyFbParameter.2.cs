/*
 * Immutable description of a Firebird parameter, made of a name, an FbDbType, a value and a
 * separate NullValue.
 */
using FirebirdSql.Data.FirebirdClient;

namespace BudgetAtHome
{
    public class MyFbParameter
    {
        public MyFbParameter()
        {

        }

        public MyFbParameter(string pParameterName, FbDbType pDbType)
        {
            this.ParameterName = pParameterName;
            this.DbType = pDbType;
        }

        public MyFbParameter(string pParameterName, FbDbType pDbType, object pValue) : this()
        {
            this.ParameterName = pParameterName;
            this.DbType = pDbType;
            this.Value = pValue;
        }

        public MyFbParameter(string pParameterName, FbDbType pDbType, object pValue, object pNullValue) : this()
        {
            this.ParameterName = pParameterName;
            this.DbType = pDbType;
            this.Value = pValue;
            this.NullValue = pNullValue;
        }

        /// <summary>
        /// These readonly fields can be set only here or in a constructor. ParameterName keeps
        /// string.Empty with the parameterless constructor, and Value and NullValue stay null
        /// unless they are passed.
        /// </summary>
        public readonly string ParameterName = string.Empty;
        public readonly FbDbType DbType;
        public readonly object Value;
        public readonly object NullValue;
    }
}
