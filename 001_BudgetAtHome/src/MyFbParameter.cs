/*
 * Fixed description of a Firebird command parameter: name, FbDbType, value and a separate
 * NullValue. The fields are readonly, so they can only be set by these constructors.
 */
using FirebirdSql.Data.FirebirdClient;
using System;
using System.Data;

namespace BudgetAtHome
{
  public class MyFbParameter
  {
    public readonly FbDbType DbType;
    public readonly object Value;
    public readonly object NullValue;
    public readonly string ParameterName = String.Empty;

    public MyFbParameter()
    {
    }

    public MyFbParameter(string pParameterName, FbDbType pDbType)
    {
      ParameterName = pParameterName;
      DbType = pDbType;
    }

    /// <summary>
    /// The : this() call adds nothing because the parameterless constructor is empty; fields not
    /// passed keep their defaults, such as a null NullValue.
    /// </summary>
    public MyFbParameter(string pParameterName, FbDbType pDbType, object pValue)
      : this()
    {
      ParameterName = pParameterName;
      DbType = pDbType;
      Value = pValue;
    }

    public MyFbParameter(string pParameterName, FbDbType pDbType, object pValue, object pNullValue)
      : this()
    {
      ParameterName = pParameterName;
      DbType = pDbType;
      Value = pValue;
      NullValue = pNullValue;
    }


  }
}
