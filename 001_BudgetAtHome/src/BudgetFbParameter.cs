/*
 * Carries one named, typed Firebird command parameter. Its value is either a fixed object or a
 * DevExpress editor control. ThreeMonthSum builds instances with the value constructor and passes
 * them to DataModule.GetDataTableBySql. The global usings make BudgetAtHome and
 * BudgetAtHomeDesktop.Common visible in every file of the project.
 */
global using BudgetAtHome;
global using BudgetAtHomeDesktop.Common;
using DevExpress.XtraEditors;
using FirebirdSql.Data.FirebirdClient;

namespace BudgetAtHome {
    public class BudgetFbParameter {
        public readonly string ParameterName = string.Empty;
        public readonly FbDbType DbType;
        public readonly BaseEdit EditControl;
        public readonly object Value;

        /// <summary>
        /// Fields are readonly, so they are set only here. The parameterless form leaves the name
        /// empty, and each three-argument form fills either EditControl or Value, never both.
        /// </summary>
        public BudgetFbParameter() { }
        public BudgetFbParameter(string pParameterName, FbDbType pDbType) {
            ParameterName = pParameterName;
            DbType = pDbType;
        }
        public BudgetFbParameter(string pParameterName, FbDbType pDbType, BaseEdit pControl)
            : this() {
            ParameterName = pParameterName;
            DbType = pDbType;
            EditControl = pControl;
        }

        public BudgetFbParameter(string pParameterName, FbDbType pDbType, object pValue)
            : this() {
            ParameterName = pParameterName;
            DbType = pDbType;
            Value = pValue;
        }
    }
}
