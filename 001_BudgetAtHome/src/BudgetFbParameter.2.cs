/*
 * Holds one named, typed Firebird query parameter whose value comes either from a DevExpress edit
 * control or from a fixed object. All fields are readonly, so an instance cannot change after it
 * is built.
 */
using DevExpress.XtraEditors;
using FirebirdSql.Data.FirebirdClient;

namespace BudgetAtHome
{
   public class BudgetFbParameter
   {
      /// <summary>
      /// Defaults to an empty string rather than null, so an instance made with the parameterless
      /// constructor still has a non-null name.
      /// </summary>
      public readonly string ParameterName = string.Empty;
      public readonly FbDbType DbType;
      public readonly BaseEdit EditControl;
      public readonly object Value;

      public BudgetFbParameter()
      {
      }

      public BudgetFbParameter(string pParameterName, FbDbType pDbType)
      {
         this.ParameterName = pParameterName;
         this.DbType = pDbType;
      }

      public BudgetFbParameter(string pParameterName, FbDbType pDbType, BaseEdit pControl) : this()
      {
         this.ParameterName = pParameterName;
         this.DbType = pDbType;
         this.EditControl = pControl;
      }

      public BudgetFbParameter(string pParameterName, FbDbType pDbType, object pValue) : this()
      {
         this.ParameterName = pParameterName;
         this.DbType = pDbType;
         this.Value = pValue;
      }
   }
}
