/*
 * Maps each table model's attributed properties to Firebird SQL through reflection. FbTable names
 * the table, FbField pairs a property with a column and type, Key marks the match columns, and
 * FbReadOnly keeps a column out of writes. The name lists are built lazily and cached per
 * instance. The SQL getters, the parameter builder and GetFullSqlAsString walk the properties in
 * the same reflection order, so placeholders and parameters line up by name and position. Save and
 * SaveScalar set InsertMode before the SQL is built; loading runs back through DataModule,
 * FillByDataRow and, for FbForeign properties, CacheClass.
 */
using System.ComponentModel.DataAnnotations;
using System.Data;
using System.Text;
using FirebirdSql.Data.FirebirdClient;

namespace BudgetAtHome.FbModel
{
    public class BaseModel
    {
        /// <summary>
        /// Column-name caches, each computed on its first read and then kept for the life of the
        /// instance.
        /// </summary>
        private string[] _fullFieldList;
        private string[] _fieldList;
        private string[] _keyList;
        private string[] _deletedfieldList;
        /// <summary>
        /// Holds the KeyAsLong result; once it has a value, later changes to the key property are
        /// not seen.
        /// </summary>
        private long? _keyAsLong;

        /// <summary>
        /// Default gives an upsert and Insert a plain INSERT; any other mode gives no verb, so the
        /// text starts with the table name.
        /// </summary>
        private string SqlPrefix => InsertMode switch
        {
            FbInsertMode.Default => "UPDATE OR INSERT INTO ",
            FbInsertMode.Insert => "INSERT INTO ",
            _ => string.Empty
        };

        public string InsertUpdateSql
        {
            get
            {
                // For BSzla this gives UPDATE OR INSERT INTO BSZLA (BSZLA_ID,BSZLA_SZID,...)
                // VALUES (@BSZLA_ID,@BSZLA_SZID,...), with one @-placeholder per writable column
                // in FieldList order.
                var sql = SqlPrefix + TableName + " (" + GetFieldList() + ") VALUES (" + GetFieldList("@") + ") ";
                if (InsertMode == FbInsertMode.Default)
                {
                    // Firebird's MATCHING clause names the key columns that decide between update
                    // and insert; a plain INSERT needs none.
                    sql += " MATCHING(" + GetKeyList() + ") ";
                }

                sql += ";";
                return sql;
            }
        }

        public string InsertUpdateSqlReturning
        {
            get
            {
                var sql = SqlPrefix + TableName + " (" + GetFieldList() + ") VALUES (" + GetFieldList("@") + ") ";
                if (InsertMode == FbInsertMode.Default)
                {
                    sql += " MATCHING(" + GetKeyList() + ") ";
                }
                
                // RETURNING lists every key column, but SaveScalar reads only the first value, so
                // for a composite key only the first key comes back.
                sql += "RETURNING " + GetKeyList() + ";";
                return sql;
            }
        }

        public string SelectSingleRecordSql
        {
            get
            {
                // Filters on IdField, the first key column only, through a parameter of the same
                // name that GetSingleBySql supplies.
                return "SELECT * FROM " + TableName + " WHERE (" + IdField + " = @" + IdField + ");";
            }
        }

        private string _tableName = string.Empty;
        public string TableName
        {
            get
            {
                // An empty name means not yet looked up; a model without FbTable keeps an empty
                // name and repeats the lookup on each read.
                if (string.IsNullOrEmpty(_tableName))
                {
                    var attributes = GetType().GetCustomAttributes(typeof(FbTableAttribute), true);
                    if (attributes.Length > 0)
                    {
                        _tableName = ((FbTableAttribute)attributes[0]).TableName;
                    }
                }
                return _tableName;
            }
        }        

        public string[] FullFieldList
        {
            get
            {
                if (_fullFieldList == null)
                {
                    // Unlike FieldList, this includes read-only columns.
                    var propList = GetType().GetProperties().Where(p => p.GetCustomAttributes(typeof(FbFieldAttribute), false).Any()).ToArray();
                    _fullFieldList = new string[propList.Length];

                    for (var i = 0; i < propList.Length; i++)
                    {
                        _fullFieldList[i] = (propList[i].GetCustomAttributes(typeof(FbFieldAttribute), false)[0] as FbFieldAttribute)?.FieldName;
                    }
                }
                return _fullFieldList;
            }
        }

        public string[] FieldList
        {
            get
            {
                if (_fieldList == null)
                {
                    var propList = GetType().GetProperties().Where(p => p.GetCustomAttributes(typeof(FbFieldAttribute), false).Any()).ToArray();
                    var readOnlyList = GetType().GetProperties().Where(p => p.GetCustomAttributes(typeof(FbReadOnlyAttribute), false).Any()).ToArray();

                    // The size subtracts every FbReadOnly property, so each read-only property
                    // must also carry FbField for the count to match the slots filled below.
                    _fieldList = new string[propList.Length - readOnlyList.Length];

                    var j = 0;
                    for (var i = 0; i < propList.Length; i++)
                    {
                        // Same filter as GetParamValues, so FieldList positions match the
                        // parameter list.
                        if (!propList[i].GetCustomAttributes(typeof(FbReadOnlyAttribute), false).Any())
                        {
                            _fieldList[j] = (propList[i].GetCustomAttributes(typeof(FbFieldAttribute), false)[0] as FbFieldAttribute)?.FieldName;
                            j++;
                        }
                    }
                }
                return _fieldList;
            }
        }

        public string[] KeyList
        {
            get
            {
                if (_keyList == null)
                {
                    var propList = GetType().GetProperties().Where(p => p.GetCustomAttributes(typeof(KeyAttribute), false).Any()).ToArray();
                    _keyList = new string[propList.Length];

                    for (var i = 0; i < propList.Length; i++)
                    {
                        // Each Key property must also carry FbField; otherwise indexing [0] of the
                        // empty attribute array throws.
                        _keyList[i] = (propList[i].GetCustomAttributes(typeof(FbFieldAttribute), false)[0] as FbFieldAttribute)?.FieldName;
                    }
                }
                return _keyList;
            }
        }

        public string IdField
        {
            get
            {
                // With no Key property it returns an empty string, which SelectSingleRecordSql and
                // GetSingleBySql then use as is.
                if (KeyList.Length > 0)
                {
                    return KeyList[0];
                }
                return string.Empty;
            }
        }
        public string SqlAllData
        {
            get
            {
                var sDeleted = "";
                // Only the first FbDeletedField column filters, keeping rows where it is 0;
                // without such a column every row is returned.
                if (DeletedFieldList.Any())
                {
                    sDeleted = " WHERE (" + DeletedFieldList[0] + " = 0)";
                }
                return "SELECT * FROM " + TableName + sDeleted + ";";
            }
        }
        public string SqlDeleteAllDataFromTable
        {
            get
            {
                // No WHERE clause, so every row of the table is removed.
                return "DELETE FROM " + TableName + ";";
            }
        }

        /// <summary>
        /// Read by the SQL getters; Save and SaveScalar overwrite it on each call, and it keeps
        /// that value afterwards for FullSqlAsString.
        /// </summary>
        public FbInsertMode InsertMode { get; set; }

        public string FullSqlAsString
        {
            get
            {
                return GetFullSqlAsString();
            }
        }

        protected string GetFieldList(string pPrefix = "")
        {
            // Joins FieldList with commas, each name behind pPrefix: for [A,B] and "@" it yields
            // @A,@B, and an empty list yields an empty string.
            var resultList = new StringBuilder();
            for (var i = 0; i < FieldList.Length; i++)
            {
                resultList.Append(pPrefix + FieldList[i]);
                if (i != FieldList.Length - 1)
                {
                    resultList.Append(",");
                }
            }
            return resultList.ToString();
        }

        protected string GetKeyList()
        {
            // Same joining for key columns, without a prefix; used for MATCHING and RETURNING.
            var resultList = new StringBuilder();
            for (var i = 0; i < KeyList.Length; i++)
            {
                resultList.Append(KeyList[i]);
                if (i != KeyList.Length - 1)
                {
                    resultList.Append(",");
                }
            }
            return resultList.ToString();
        }

        public string[] DeletedFieldList
        {
            get
            {
                if (_deletedfieldList == null)
                {
                    // Column names of FbDeletedField properties; SqlAllData uses only the first.
                    var propList = GetType().GetProperties().Where(p => p.GetCustomAttributes(typeof(FbDeletedFieldAttribute), false).Any()).ToArray();
                    _deletedfieldList = new string[propList.Length];

                    for (var i = 0; i < propList.Length; i++)
                    {
                        _deletedfieldList[i] = (propList[i].GetCustomAttributes(typeof(FbFieldAttribute), false)[0] as FbFieldAttribute)?.FieldName;
                    }
                }
                return _deletedfieldList;
            }
        }

        /// <summary>
        /// gets all fields and their values
        /// </summary>
        /// <returns></returns>
        protected List<FbParameter> GetParamValues()
        {
            var resultList = new List<FbParameter>();
            // Rebuilt on every call, so values reflect the current property state; filtered and
            // ordered like FieldList, which keeps parameters aligned with the placeholders.
            var propList = GetType().GetProperties().Where(p => p.GetCustomAttributes(typeof(FbFieldAttribute), false).Any()).ToArray();

            for(var i = 0; i < propList.Length; i++)
            {
                if (!propList[i].GetCustomAttributes(typeof(FbReadOnlyAttribute), false).Any())
                {
                    var propField = propList[i].GetCustomAttributes(typeof(FbFieldAttribute), false)[0] as FbFieldAttribute;
                    // The parameter is named with the bare column name, and its type comes from
                    // the attribute, not from the property's CLR type.
                    var fbPar = new FbParameter(propField.FieldName, propField.Type)
                    {
                        Value = propList[i].GetValue(this)
                    };
                    // A null property value is sent as DBNull.Value, which ADO.NET treats as SQL
                    // NULL.
                    if (fbPar.Value == null)
                    {
                        fbPar.Value = DBNull.Value;
                    }
                    resultList.Add(fbPar);
                }
            }

            return resultList;
        }

        public MyFbParameter[] MyFbParams
        {
            get
            {
                // Copies name, type and value of each parameter in the same order, which
                // GetFullSqlAsString relies on when it walks both lists by index.
                var fbPars = GetParamValues();
                var myFbPars = new MyFbParameter[fbPars.Count];
                for(var i = 0; i < fbPars.Count; i++)
                {
                    myFbPars[i] = new MyFbParameter(fbPars[i].ParameterName, fbPars[i].FbDbType, fbPars[i].Value);
                }
                return myFbPars;
            }
        }

        protected long? GetLongValueByProp(string pPropertyName)
        {
            long? result = null;
            // Matches by C# property name, not column name, and only among FbField properties;
            // with no match the result stays null.
            var propList = GetType().GetProperties().Where(p => p.GetCustomAttributes(typeof(FbFieldAttribute), false).Any()).ToArray();

            for (var i = 0; i < propList.Length; i++)
            {
                if (propList[i].Name == pPropertyName)
                {
                    // Convert.ToInt64 turns a null property value into 0, so a property that
                    // exists but holds null gives 0 rather than null.
                    result = Convert.ToInt64(propList[i].GetValue(this));
                }
            }
            return result;
        }

        private void SetKey(object pkValue)
        {
            // Assigns the same value to every Key property; PropertyInfo.SetValue throws if the
            // value does not fit a property's type.
            foreach (var prop in GetType().GetProperties().Where(p => p.GetCustomAttributes(typeof(KeyAttribute), false).Any()).ToArray())
            {
                prop.SetValue(this, pkValue);
            }
        }

        public long? KeyAsLong
        {
            get
            {
                // After the first computed value the cache is returned, even if the key property
                // has changed since.
                if (_keyAsLong.HasValue)
                {
                    return _keyAsLong;
                }
                // With several Key properties the last one reflection returns wins; a null key
                // converts to 0, and a non-numeric string key makes Convert.ToInt64 throw. With no
                // Key property the result stays null and is not cached.
                foreach (var prop in GetType().GetProperties().Where(p => p.GetCustomAttributes(typeof(KeyAttribute), false).Any()).ToArray())
                {
                    var pkValue = prop.GetValue(this, null);
                    _keyAsLong = Convert.ToInt64(pkValue);
                }
                return _keyAsLong;
            }
        }

        /// <summary>
        /// saves/inserts/updates a record in db
        /// </summary>
        /// <param name="conn"></param>
        /// <param name="trans"></param>
        /// <param name="pInsertMode"></param>
        public void Save(FbConnection conn, FbTransaction trans, FbInsertMode pInsertMode = FbInsertMode.Default)
        {
            try
            {
                // Set first because InsertUpdateSql reads InsertMode while the command text is
                // built.
                InsertMode = pInsertMode;
                // Runs on the caller's connection and transaction; committing is left to the
                // caller.
                var cmd = new FbCommand(InsertUpdateSql, conn, trans);
                cmd.Parameters.AddRange(GetParamValues().ToArray());
                cmd.ExecuteNonQuery();
            }
            catch(Exception ex)
            {
                // Any failure, whether building or executing, is rethrown as DmlException carrying
                // only the message.
                throw new Exceptions.DmlException(ex.Message);
            }
        }

        /// <summary>
        /// saves/inserts/updates a record in db by getting back the changed record ID
        /// </summary>
        /// <param name="conn"></param>
        /// <param name="trans"></param>
        /// <param name="pInsertMode"></param>
        public long SaveScalar(FbConnection conn, FbTransaction trans, FbInsertMode pInsertMode = FbInsertMode.Default)
        {
            try
            {
                InsertMode = pInsertMode;
                var cmd = new FbCommand(InsertUpdateSqlReturning, conn, trans);
                cmd.Parameters.AddRange(GetParamValues().ToArray());
                // ExecuteScalar returns the first column of the RETURNING row, which is the first
                // key column.
                return Convert.ToInt64(cmd.ExecuteScalar());
            }
            catch (Exception ex)
            {
                throw new Exceptions.DmlException(ex.Message);
            }
        }

        /// <summary>
        /// fills properties by a data row
        /// </summary>
        /// <param name="row"></param>
        public void FillByDataRow(DataRow row)
        {
            // Exceptions outside the inner catch, such as Convert.ToInt16 failing in the bool
            // branch, are swallowed, leaving the remaining properties unset.
            try
            {
                // Columns absent from the row's table are skipped, so a partial SELECT fills only
                // the columns it returns.
                var propList = GetType().GetProperties().Where(p => p.GetCustomAttributes(typeof(FbFieldAttribute), false).Any()).ToArray();
                for (var i = 0; i < propList.Length; i++)
                {
                    var field = propList[i].GetCustomAttributes(typeof(FbFieldAttribute), false)[0] as FbFieldAttribute;
                    if (row.Table.Columns.Contains(field.FieldName))
                    {
                        if (row[field.FieldName] == DBNull.Value)
                        {
                            propList[i].SetValue(this, null);
                        }
                        else if ((field.Type == FbDbType.SmallInt) && (propList[i].PropertyType == typeof(bool)))
                        {
                            // A SmallInt column on a bool property becomes true only for 1; 0, 2
                            // or -1 all give false.
                            propList[i].SetValue(this, Convert.ToInt16(row[field.FieldName]) == 1);
                        }
                        else
                        {
                            try
                            {
                                // Direct assignment needs the row value's type to fit the
                                // property; on a mismatch the inner catch calls Debugger.Break
                                // instead of rethrowing.
                                propList[i].SetValue(this, row[field.FieldName]);
                            }
                            catch
                            {
                                System.Diagnostics.Debugger.Break();
                            }
                        }
                    }
                }
            }
            catch (Exception)
            {
                // ignored
            }
        }

        public BaseModel(DataRow row = null)
        {
            // The row fill comes first so FillAllForeignFields sees the loaded values; with a null
            // row, as every model here passes, it sees default values.
            if (row != null)
            {
                FillByDataRow(row);
            }
            FillAllForeignFields();
        }

        public void FillAllForeignFields()
        {
            // Any exception ends the loop silently, so foreign properties after the failing one
            // stay unassigned.
            try
            {
                // For each FbForeign property, reads the id from the property named in the
                // attribute, asks CacheClass for the OuterClass object with that id and stores the
                // result.
                var propList = GetType().GetProperties().Where(p => p.GetCustomAttributes(typeof(FbForeignAttribute), false).Any()).ToArray();
                for (var i = 0; i < propList.Length; i++)
                {
                    var field = propList[i].GetCustomAttributes(typeof(FbForeignAttribute), false)[0] as FbForeignAttribute;
                    var longVal = GetLongValueByProp(field.PropertyName);
                    propList[i].SetValue(this, CacheClass.Current.GetFromCache(field.OuterClass, longVal));
                }
            }
            catch (Exception)
            {
                // ignored
            }
        }

        /// <summary>
        /// Gets all records from a table if deleted property exists then with deleted = 0
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <returns></returns>
        public static List<T> GetAllData<T>() where T : BaseModel
        {
            var resultList = new List<T>();
            // A throwaway instance supplies the SQL; T needs a public parameterless constructor
            // for Activator.CreateInstance.
            var obj = (T)Activator.CreateInstance(typeof(T));
            var dt = DataModule.Current.GetDataTableBySql(obj.SqlAllData);
            foreach(DataRow row in dt.Rows)
            {
                // Each row gets a new instance whose constructor has already run
                // FillAllForeignFields before FillByDataRow; an empty table yields an empty list.
                var resultItem = (T)Activator.CreateInstance(typeof(T));
                resultItem.FillByDataRow(row);
                resultList.Add(resultItem);
            }

            return resultList;
        }

        public static List<T> GetAllData<T>(DataTable dtTemp) where T : BaseModel
        {
            var resultList = new List<T>();
            // Same row mapping for a table the caller has already loaded.
            foreach (DataRow row in dtTemp.Rows)
            {
                var resultItem = (T)Activator.CreateInstance(typeof(T));
                resultItem.FillByDataRow(row);
                resultList.Add(resultItem);
            }

            return resultList;
        }

        public static List<T> GetDataBySql<T>(string sql, params BudgetFbParameter[] pParams) where T : BaseModel
        {
            var resultList = new List<T>();
            // Runs the caller's SQL and parameters as given; result columns map to properties by
            // their FbField names.
            var dt = DataModule.Current.GetDataTableBySql(sql, pParams);
            foreach (DataRow row in dt.Rows)
            {
                var resultItem = (T)Activator.CreateInstance(typeof(T));
                resultItem.FillByDataRow(row);
                resultList.Add(resultItem);
            }

            return resultList;
        }

        public static T? GetSingleBySql<T>(long pId) where T : BaseModel
        {
            var obj = (T)Activator.CreateInstance(typeof(T));
            // Binds pId to a parameter named after the first key column, matching the placeholder
            // in SelectSingleRecordSql.
            var dt = DataModule.Current.GetDataTableBySql(obj.SelectSingleRecordSql, 
                new List<BudgetFbParameter> { new BudgetFbParameter(obj.IdField, FbDbType.BigInt, pId ) }.ToArray());

            // Only the first row is used; no row gives null.
            if (dt.Rows.Count > 0)
            {
                var newObj = (T)Activator.CreateInstance(typeof(T));
                newObj.FillByDataRow(dt.Rows[0]);
                return newObj;
            }

            return null;
        }


        public string SqlAllDataFrom(string pCompareField, DateTime pDFrom)
        {
            // pDFrom.Date drops the time, so the literal always ends in 00:00; pCompareField goes
            // into the text unquoted.
            return "SELECT * FROM " + TableName + " WHERE (" + pCompareField + " >= '" + pDFrom.Date.ToString("yyyy-MM-dd HH:mm") +  "');";
        }

        private string GetFullSqlAsString()
        {
            // Renders the current InsertUpdateSql with literal values in place of the
            // @-placeholders, so the text depends on the InsertMode last set.
            var sql = InsertUpdateSql;
            var sVal = string.Empty;
            var sValStr = string.Empty;

            // Invariant copy with no group separator and a dot, so n2 turns 1234.5 into 1234.50.
            var decFormat = (System.Globalization.NumberFormatInfo)System.Globalization.CultureInfo.InvariantCulture.NumberFormat.Clone();
            decFormat.NumberGroupSeparator = "";
            decFormat.NumberDecimalSeparator = ".";

            // Collapses runs of spaces, such as the pair before MATCHING, to single spaces.
            while (sql.Contains("  "))
                sql = sql.Replace("  ", " ");

            var myfbs = MyFbParams;
            var fbs = GetParamValues();
            // Both lists come from GetParamValues in the same order, so index i names the same
            // column in each.
            for (var i = 0; i < myfbs.Length; i++)
            {
                // Starts as NULL; a missing value, or a type outside the groups handled below,
                // stays NULL.
                sVal = "NULL";
                // A SmallInt holding a bool prints as 1 or 0; other SmallInts fall through to the
                // integer branch.
                if ((myfbs[i].DbType == FbDbType.SmallInt) && (fbs[i].Value is bool))
                {
                    if ((myfbs[i].Value != null) && (myfbs[i].Value != DBNull.Value))
                    {
                        sVal = Convert.ToInt16((bool)fbs[i].Value).ToString();
                    }
                }
                else if ((myfbs[i].DbType == FbDbType.BigInt) || (myfbs[i].DbType == FbDbType.SmallInt) || (myfbs[i].DbType == FbDbType.Integer))
                {
                    if ((myfbs[i].Value != null) && (myfbs[i].Value != DBNull.Value))
                    {
                        sVal = myfbs[i].Value.ToString();
                    }
                    else if ((myfbs[i].Value == DBNull.Value) && (myfbs[i].NullValue != null))
                    {
                        // When the value is DBNull, a NullValue carried by the parameter is
                        // printed instead of NULL.
                        sVal = myfbs[i].NullValue.ToString();
                    }
                }
                if ((myfbs[i].DbType == FbDbType.VarChar) || (myfbs[i].DbType == FbDbType.Char))
                {
                    if ((myfbs[i].Value != null) && (myfbs[i].Value != DBNull.Value))
                    {
                        sValStr = myfbs[i].Value.ToString();
                        // Quotes are stripped, not doubled, so it's prints as 'its'.
                        sVal = "'" + sValStr.Replace("'", "") + "'";
                    }
                    else if ((myfbs[i].Value == DBNull.Value) && (myfbs[i].NullValue != null))
                    {
                        sValStr = myfbs[i].NullValue.ToString();
                        sVal = "'" + sValStr.Replace("'", "") + "'";
                    }
                }

                if ((myfbs[i].DbType == FbDbType.Decimal) || (myfbs[i].DbType == FbDbType.Double) || (myfbs[i].DbType == FbDbType.Float) || (myfbs[i].DbType == FbDbType.Numeric))
                {
                    if ((myfbs[i].Value != null) && (myfbs[i].Value != DBNull.Value))
                    {
                        // Two decimals from n2: 3.456 prints as 3.46.
                        sVal = Convert.ToDecimal(myfbs[i].Value).ToString("n2", decFormat);
                    }
                    else if ((myfbs[i].Value == DBNull.Value) && (myfbs[i].NullValue != null))
                    {
                        sVal = Convert.ToDecimal(myfbs[i].NullValue).ToString("n2", decFormat);
                    }
                }

                if ((myfbs[i].DbType == FbDbType.Date) || (myfbs[i].DbType == FbDbType.Time) || (myfbs[i].DbType == FbDbType.TimeStamp))
                {
                    // MinValue stands for no value; only later dates are formatted and quoted,
                    // otherwise NULL remains.
                    var dt = DateTime.MinValue;
                    if ((myfbs[i].Value != null) && (myfbs[i].Value != DBNull.Value))
                    {
                        dt = Convert.ToDateTime(myfbs[i].Value);
                    }
                    else if ((myfbs[i].Value == DBNull.Value) && (myfbs[i].NullValue != null))
                    {
                        dt = Convert.ToDateTime(myfbs[i].NullValue);
                    }
                    if (dt > DateTime.MinValue)
                    {
                        if (myfbs[i].DbType == FbDbType.Date)
                        {
                            sVal = dt.ToString("yyyy.MM.dd");
                        }
                        if (myfbs[i].DbType == FbDbType.Time)
                        {
                            sVal = dt.ToString("HH:mm:ss");
                        }
                        if (myfbs[i].DbType == FbDbType.TimeStamp)
                        {
                            sVal = dt.ToString("yyyy.MM.dd HH:mm:ss");
                        }
                    }
                    if (sVal != "NULL")
                    {
                        sVal = "'" + sVal + "'";
                    }
                }
                // Replaces a placeholder only where a comma or closing parenthesis follows it,
                // which covers every slot in the VALUES list; @A, cannot match inside @AB, because
                // the delimiter is part of the pattern.
                sql = sql.Replace("@" + myfbs[i].ParameterName + ",", sVal + ",");
                sql = sql.Replace("@" + myfbs[i].ParameterName + ")", sVal + ")");
            }

            return sql;
        }

    }
}
