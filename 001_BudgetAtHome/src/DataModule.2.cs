/*
 * Holds the program's single Firebird connection and wraps it with helpers that turn SQL into
 * DataTables, read generator and MAX values, load and save the BEALLITAS key/value settings, and
 * mark or delete rows, each write in its own transaction. The constructor registers the instance
 * as Current, opens the connection and caches dtKepIndex from Sql.SQL_GETKEPINDEX. GetKepIndexNev,
 * GetResourceNev and GetIdByKepIndex then filter that cached table in memory instead of querying.
 * Settings are read lazily on the first access of the Settings property and written back through
 * upsert statements keyed by a BEALLITASKOD code, with integers and booleans in INTEG and strings
 * in STR. Most methods catch their own exceptions, roll back and show a message box rather than
 * throwing, so callers see null, zero, false or default values on failure.
 */
using BudgetAtHome.Classes;
using BudgetAtHome.Model;
using DevExpress.XtraEditors;
using FirebirdSql.Data.FirebirdClient;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace BudgetAtHome
{
    /// <summary>
    /// Methods use the connection both as dbConn and as Current.dbConn. These are the same object
    /// only while this instance is Current, because every constructor call overwrites Current.
    /// </summary>
    public class DataModule
    {
        #region Properties
        /// <summary>
        /// Written only by the constructor through the private setter. It stays null until the
        /// first DataModule is created.
        /// </summary>
        private static DataModule _Current;
        public static DataModule Current
        {
            get { return _Current; }
            private set { _Current = value; }
        }

        private Settings _settings;
        public Settings Settings
        {
            // The first read calls LoadSettings, which assigns through the private setter. Later
            // reads return the cached object without touching the database again.
            get
            {
                if (this._settings == null)
                    LoadSettings();
                return this._settings;
            }
            private set
            {
                this._settings = value;
            }
        }

        /// <summary>
        /// Created and opened in the constructor. If building the connection throws, it stays null.
        /// If only Open throws, it holds an unopened connection.
        /// </summary>
        public FbConnection dbConn { get; private set; }

        /// <summary>
        /// Filled by ReloadFoKategoria and searched in memory by KI_ID or KI_KEPINDEX. It stays
        /// null if the constructor failed before loading it.
        /// </summary>
        public System.Data.DataTable dtKepIndex { get; private set; }

        /// <summary>
        /// Each read runs a fresh COUNT query through SzemelyCount. It is true only when at least
        /// two SZEMELY rows have SZ_TOROLT = 0.
        /// </summary>
        public bool MultiSzemely
        {
            get
            {
                return SzemelyCount > 1;
            }
        }

        public int SzemelyCount
        {
            get
            {
                // Not cached, so every access is a database round trip.
                return GetSzemelyCount();
            }
        }

        public int FirstSzemelyId
        {
            get
            {
                // Delegates to GetFirstSzemelyId, which queries on every access and returns 0 when
                // no row is found.
                return GetFirstSzemelyId();
            }
        }

        public string CurrentLanguage
        {
            get
            {
                // At load time LoadSettings forces this to hu-HU or en-US. Reading it also
                // triggers the lazy settings load if nothing has been loaded yet.
                return Settings.Language;
            }
        }

        public bool ShowPlanProgress
        {
            get
            {
                return Settings.ShowProgress;
            }
        }

        public int ServerType
        {
            get
            {
                // Gives 0 when /SERVER is among the command-line arguments and 1 otherwise. The
                // value goes into the ServerType key of the connection string, where the Firebird
                // .NET provider reads 0 as a normal server connection and 1 as the embedded
                // engine.
                return Functions.FindArgument("/SERVER") ? 0 : 1;
            }
        }
        #endregion

        #region Contructor, Destructor
        public DataModule()
        {
            // Current is assigned before the connection is attempted, so it is set even when
            // opening the database fails below.
            Current = this;
            // Needed on .NET Core and later so that the WIN1250 charset named in the connection
            // string can be mapped to a .NET Encoding.
            System.Text.Encoding.RegisterProvider(System.Text.CodePagesEncodingProvider.Instance);
            try
            {
                // The order is required: the connection must be open before ReloadFoKategoria,
                // because that runs a query through dbConn.
                String appPath = Functions.GetApplicationPath();
                dbConn = new FbConnection(GetConnectionString(appPath, ServerType));
                dbConn.Open();
                ReloadFoKategoria();
            }
            catch (Exception ex)
            {
                // The error is only shown, not rethrown. The object stays as Current with
                // dtKepIndex null, and later calls that use dbConn or dtKepIndex will fail.
                MessageBox.Show("Hiba az adatbázisra való csatlakozáskor:\n" + ex.Message);
            }
        }

        /// <summary>
        /// Builds a Firebird connection string for the budget.fdb file in the application folder on
        /// the loopback address, with dialect 3, charset WIN1250 and pooling of up to 50
        /// connections. For example, application path X and server type 1 give
        /// Database=X\budget.fdb and end with ServerType=1.
        /// </summary>
        private String GetConnectionString(string appPath, int serverType)
        {
            return "User=SYSDBA;"
                + "Password=masterkey;"
                + "Database=" + appPath + "\\budget.fdb;"
                + "DataSource=127.0.0.1;"
                + "Post=3050;Dialect=3;Charset=WIN1250;"
                + "Role=;Connection lifetime=15;Pooling=true;"
                + "MinPoolSize=0;MaxPoolSize=50;Packet Size=8192;"
                + "ServerType=" + serverType;
        }

        public void ReloadFoKategoria()
        {
            // Replaces the whole cached table. Call it again after the underlying rows change so
            // that the name and resource lookups see the new data.
            dtKepIndex = GetDataTableBySql(Sql.SQL_GETKEPINDEX);
        }

        /// <summary>
        /// Runs on the finalizer thread at a time chosen by the garbage collector. Exceptions are
        /// swallowed because an exception escaping a finalizer ends the process, and dbConn may be
        /// null or already closed here.
        /// </summary>
        ~DataModule()
        {
            try
            {
                dbConn.Close();
                dbConn.Dispose();
            }
            catch (Exception)
            {
            }
        }
        #endregion

        /// <summary>
        /// GEN_ID(name, 1) advances the generator and returns its new value. In Firebird that
        /// advance is not undone if pTrans later rolls back. The generator name is spliced into the
        /// SQL text, so it must be an existing generator identifier.
        /// </summary>
        public int GetGeneratorNextValue(String pGenerator, FbTransaction pTrans)
        {
            Int32 ret = 0;
            FbCommand fbCommand = new FbCommand("SELECT GEN_ID(" + pGenerator + ",1) FROM RDB$DATABASE", dbConn, pTrans);
            FbDataReader dataReader = fbCommand.ExecuteReader();
            // RDB$DATABASE has exactly one row, so this read finds the single generated value. The
            // 0 fallback only applies if no row comes back.
            dataReader.Read();
            if (dataReader.HasRows)
            {
                ret = Convert.ToInt32(dataReader[0]);
                dataReader.Close();
            }
            fbCommand.Dispose();
            dataReader.Dispose();
            return ret;
        }

        /// <summary>
        /// Runs the query in its own read-only, read-committed transaction and commits once Fill
        /// completes. On error it rolls back, shows the exception text and returns null if the
        /// failure came before the table was created; otherwise it returns whatever Fill loaded
        /// before failing.
        /// </summary>
        public System.Data.DataTable GetDataTableBySql(String pSql)
        {
            System.Data.DataTable dataTable = null;
            FbCommand fbCommand = null;
            try
            {
                fbCommand = new FbCommand
                {
                    CommandText = pSql,
                    Connection = dbConn
                };
                FbTransactionOptions fbTransactionOptions = new FbTransactionOptions
                {
                    TransactionBehavior = FbTransactionBehavior.ReadCommitted | FbTransactionBehavior.Read
                };
                fbCommand.Transaction = dbConn.BeginTransaction(fbTransactionOptions);

                FbDataAdapter fbDataAdapter = new FbDataAdapter(fbCommand);
                dataTable = new System.Data.DataTable();
                fbDataAdapter.Fill(dataTable);
                fbCommand.Transaction.Commit();
            }
            catch (Exception e)
            {
                // The null-conditional calls are needed because the failure may occur before the
                // command or its transaction exists.
                fbCommand?.Transaction?.Rollback();
                MessageBox.Show("Hiba:\n" + e.ToString());
            }
            return dataTable;
        }

        /// <summary>
        /// Uses the caller's transaction and never commits or rolls it back; ending it is the
        /// caller's job. A failed Fill is shown as a message and returns the empty or partial
        /// table.
        /// </summary>
        public System.Data.DataTable GetDataTableBySql(String pSql, FbTransaction pTrans)
        {
            System.Data.DataTable dataTable = null;
            FbDataAdapter fbDataAdapter = null;
            try
            {
                fbDataAdapter = new FbDataAdapter(new FbCommand()
                { 
                    CommandText = pSql,
                    Connection = dbConn,
                    Transaction = pTrans
                });

                dataTable = new System.Data.DataTable();
                fbDataAdapter.Fill(dataTable);
            }
            catch (Exception e)
            {
                MessageBox.Show("Hiba:\n" + e.ToString());
            }
            fbDataAdapter.Dispose();
            return dataTable;
        }

        /// <summary>
        /// Same flow as the plain overload, plus named parameters. Only ParameterName and Value are
        /// passed on, so AddWithValue infers the Firebird type from the .NET value and ignores any
        /// FbDbType in the BudgetFbParameter.
        /// </summary>
        public System.Data.DataTable GetDataTableBySql(String pSql, params BudgetFbParameter[] pParams)
        {
            System.Data.DataTable dataTable = null;
            FbCommand fbCommand = null;
            try
            {
                fbCommand = new FbCommand();
                fbCommand.CommandText = pSql;
                fbCommand.Connection = dbConn;
                FbTransactionOptions fbTransactionOptions = new FbTransactionOptions
                {
                    TransactionBehavior = FbTransactionBehavior.ReadCommitted | FbTransactionBehavior.Read
                };
                fbCommand.Transaction = dbConn.BeginTransaction(fbTransactionOptions);
                // A null or empty parameter array simply runs the SQL without parameters.
                if (pParams != null && pParams.Any())
                {
                    for (int j = 0; j < pParams.Count(); j++)
                    {
                        fbCommand.Parameters.AddWithValue(pParams[j].ParameterName, pParams[j].Value);
                    }
                }
                FbDataAdapter fbDataAdapter = new FbDataAdapter(fbCommand);
                dataTable = new System.Data.DataTable();
                fbDataAdapter.Fill(dataTable);
                fbCommand.Transaction.Commit();
            }
            catch (Exception e)
            {
                fbCommand?.Transaction?.Rollback();
                MessageBox.Show("Hiba:\n" + e.ToString());
            }
            return dataTable;
        }

        /// <summary>
        /// Combines the caller-owned transaction of the second overload with the parameter handling
        /// of the third. It neither commits nor rolls back.
        /// </summary>
        public System.Data.DataTable GetDataTableBySql(String pSql, FbTransaction pTrans, params BudgetFbParameter[] pParams)
        {
            System.Data.DataTable dataTable = null;
            FbCommand fbCommand = null;
            try
            {
                fbCommand = new FbCommand();
                fbCommand.CommandText = pSql;
                fbCommand.Connection = dbConn;
                fbCommand.Transaction = pTrans;
                if (pParams != null && pParams.Any())
                {
                    for (int j = 0; j < pParams.Count(); j++)
                    {
                        fbCommand.Parameters.AddWithValue(pParams[j].ParameterName, pParams[j].Value);
                    }
                }
                FbDataAdapter fbDataAdapter = new FbDataAdapter(fbCommand);
                dataTable = new System.Data.DataTable();
                fbDataAdapter.Fill(dataTable);
            }
            catch (Exception e)
            {
                MessageBox.Show("Hiba:\n" + e.ToString());
            }
            return dataTable;
        }

        public System.Data.DataTable GetDataTableBySql(String pSql, String pParamName, DateTime pValue)
        {
            // Wraps a single DateTime value so that SQL using one named timestamp parameter can be
            // run with one call. It commits in its own transaction like the params overload it
            // calls.
            return GetDataTableBySql(pSql, new BudgetFbParameter(pParamName, FbDbType.TimeStamp, pValue));
        }

        public System.Data.DataTable GetDataTableBySql(String pSql, String pParamName1, DateTime pValue1, String pParamName2, DateTime pValue2)
        {
            // Two-DateTime form of the wrapper above, typically for range queries. For example,
            // names PFROM and PTO bind two DateTime values by those names.
            return GetDataTableBySql(pSql, new BudgetFbParameter(pParamName1, FbDbType.TimeStamp, pValue1), new BudgetFbParameter(pParamName2, FbDbType.TimeStamp, pValue2)); ;
        }

        public System.Data.DataTable GetDataTableBySql(String pSql, String pParamName, long pValue)
        {
            // Same wrapper for a single long value. It passes through the params overload, where
            // the value is added with AddWithValue.
            return GetDataTableBySql(pSql, new BudgetFbParameter(pParamName, FbDbType.BigInt, pValue));
        }

        public System.Data.DataTable GetDataTableBySql(String pSql, String pParamName1, long pValue1, String pParamName2, long pValue2)
        {
            // Two-long form of the wrapper above, passing both values through the params overload
            // in the given order.
            return GetDataTableBySql(pSql, new BudgetFbParameter(pParamName1, FbDbType.BigInt, pValue1), new BudgetFbParameter(pParamName2, FbDbType.BigInt, pValue2)); ;
        }

        /// <summary>
        /// Sets no explicit transaction and catches nothing, so query errors reach the caller
        /// instead of a message box. pParams must not be null, because it is enumerated directly.
        /// </summary>
        public System.Data.DataTable GetDataTableBySql(String pSql, List<FbParameter> pParams)
        {
            System.Data.DataTable dataTable = null;
            FbDataAdapter fbDataAdapter = new FbDataAdapter(pSql, dbConn);
            foreach (FbParameter item in pParams)
            {
                fbDataAdapter.SelectCommand.Parameters.AddWithValue(item.ParameterName, item.Value);
            }
            dataTable = new System.Data.DataTable();
            fbDataAdapter.Fill(dataTable);
            fbDataAdapter.Dispose();
            return dataTable;
        }

        //---------------------------------->> ACCESS
        public System.Data.DataTable GetAccessDataTableBySql(String pSql, OleDbConnection pConn)
        {
            // Runs a query against an Access database over a connection the caller supplies and
            // keeps open. Errors show a DevExpress message and return null or a partially filled
            // table.
            System.Data.DataTable dataTable = null;
            System.Data.OleDb.OleDbDataAdapter accessDataAdapter = null;
            try
            {
                accessDataAdapter = new System.Data.OleDb.OleDbDataAdapter(
                    new System.Data.OleDb.OleDbCommand(pSql, pConn)
                );
                dataTable = new System.Data.DataTable();
                accessDataAdapter.Fill(dataTable);
            }
            catch (Exception e)
            {
                XtraMessageBox.Show("Access adatbázis lekérdezési hiba:\n" + e.ToString());
            }
            accessDataAdapter.Dispose();
            return dataTable;
        }

        /// <summary>
        /// Goes through the self-committing overload and reads the named field from the first row
        /// only. DateTime.MinValue means no row came back.
        /// </summary>
        public DateTime GetSingleDateValue(String pSql, String pFieldName)
        {
            DateTime retVal = DateTime.MinValue;
            System.Data.DataTable dataTable = GetDataTableBySql(pSql);
            if (dataTable.Rows.Count > 0)
            {
                retVal = dataTable.Rows[0].GetValueDateTime(pFieldName);
            }
            return retVal;
        }

        /// <summary>
        /// An empty table makes MAX return NULL, which is reported as 0. For example, values 3 and
        /// 7 give 7, and no rows give 0. Table and field names are spliced into the SQL text.
        /// </summary>
        public int GetMaxFromTable(String pTableName, String pFieldName, FbTransaction pTrans)
        {
            Int32 ret = 0;
            FbCommand fbCommand = new FbCommand("SELECT MAX(" + pFieldName + ") FROM " + pTableName, dbConn, pTrans);
            FbDataReader dataReader = fbCommand.ExecuteReader();
            // An aggregate without GROUP BY always yields exactly one row, so the single Read
            // lands on it. An empty source shows up as a NULL value, not a missing row.
            dataReader.Read();
            if (!dataReader.IsDBNull(0))
            {
                ret = Convert.ToInt32(dataReader[0]);
            }
            dataReader.Close();
            return ret;
        }

        /// <summary>
        /// Same as the overload above, but limited to rows where pWhereField equals pValue. The
        /// value is bound as the PID parameter, while the three names are interpolated as
        /// identifiers.
        /// </summary>
        public int GetMaxFromTable(String pTableName, String pFieldName, String pWhereField, int pValue, FbTransaction pTrans)
        {
            Int32 ret = 0;
            String sql = $"SELECT MAX({pFieldName}) FROM {pTableName} WHERE ({pWhereField} = @PID);";
            FbCommand fbCommand = new FbCommand(sql, dbConn, pTrans);
            fbCommand.Parameters.AddWithValue("PID", pValue);
            FbDataReader dataReader = fbCommand.ExecuteReader();
            dataReader.Read();
            if (!dataReader.IsDBNull(0))
            {
                ret = Convert.ToInt32(dataReader[0]);
            }
            dataReader.Close();
            return ret;
        }

        /// <summary>
        /// Loads every BEALLITAS row once and maps each known code to a Settings property. The
        /// default given in each call applies when the code has no row. For example, a missing
        /// HIGHCOSTSRATE row gives 50, and a missing VIEW row gives (BudgetViewType)6.
        /// </summary>
        public void LoadSettings()
        {
            // If this query fails before a table is created, it returns null, and each GetSettings
            // helper then returns its default. The application still starts with built-in values.
            System.Data.DataTable dataTable = GetDataTableBySql("SELECT * FROM BEALLITAS;");
            Settings = new Settings
            {
                Evesnezet = GetSettingsIntValue(dataTable, "EVESNEZET", 1),
                EvesnezetEgyenlegSor = GetSettingsIntValue(dataTable, "EVESNEZET_EGYENLEGSOR", 1),
                Gongyolt = GetSettingsBoolValue(dataTable, "GONGYOLT", true),
                ShowProgress = GetSettingsBoolValue(dataTable, "SHOWPROGRESS", true),
                SzemelyekEgymastLatjak = GetSettingsBoolValue(dataTable, "SZEMELYEGYMAS"),
                Jelszonelkul = GetSettingsBoolValue(dataTable, "JELSZONELKUL"),
                DisableSkin = GetSettingsBoolValue(dataTable, "DISABLESKIN"),
                PhoneAutoSync = GetSettingsBoolValue(dataTable, "PHONEAUTOSYNC", true),

                Language = GetSettingsStringValue(dataTable, "LANGUAGE"),
                Skin = GetSettingsStringValue(dataTable, "SKIN"),

                View = (BudgetViewType)GetSettingsIntValue(dataTable, "VIEW", 6),
                DiagramView = GetSettingsIntValue(dataTable, "DIAGRAMVIEW"),
                MonthDelta = GetSettingsIntValue(dataTable, "MONTHDELTA"),

                WindowFullScreen = GetSettingsBoolValue(dataTable, "WINDOW_FULLSCREEN"),
                WindowX = GetSettingsIntValue(dataTable, "WINDOW_X"),
                WindowY = GetSettingsIntValue(dataTable, "WINDOW_Y"),
                WindowWidth = GetSettingsIntValue(dataTable, "WINDOW_WIDTH"),
                WindowHeight = GetSettingsIntValue(dataTable, "WINDOW_HEIGHT"),

                StartCounter = GetSettingsIntValue(dataTable, "STARTCOUNTER"),
                ShowHighCosts = GetSettingsBoolValue(dataTable, "SHOWHIGHCOSTS"),
                HighCostsRate = GetSettingsIntValue(dataTable, "HIGHCOSTSRATE", 50),
                ShowGhostItems = GetSettingsBoolValue(dataTable, "SHOWGHOSTITEMS"),
                GhostItemsMonths = GetSettingsIntValue(dataTable, "GHOSTITEMSMONTHS", 12),
                CheckUpdates = GetSettingsBoolValue(dataTable, "CHECKUPDATES", true),
                UtolsoKivalasztottSzemely = GetSettingsIntValue(dataTable, "LASTSELECTEDPERSON")
            };
            // Any other value, including the empty string GetSettingsStringValue returns when
            // LANGUAGE has no row, is replaced with hu-HU. This code only accepts those two
            // cultures.
            if (Settings.Language != "hu-HU" && Settings.Language != "en-US")
                Settings.Language = "hu-HU";
        }

        /// <summary>
        /// Writes every listed setting inside one read-committed transaction. Any failure rolls
        /// back all of them and returns false with no message. Window geometry and STARTCOUNTER are
        /// not written here; SaveMainFormSettings and IncStartCounter write them.
        /// </summary>
        public bool SaveSettings()
        {
            FbTransaction fbTransaction = null;
            try
            {
                // Goes through Current.dbConn, which is the same connection as dbConn only while
                // this instance is Current.
                fbTransaction = Current.dbConn.BeginTransaction(IsolationLevel.ReadCommitted);
                SaveIntSetting(fbTransaction, "EVESNEZET", Settings.Evesnezet);
                SaveIntSetting(fbTransaction, "EVESNEZET_EGYENLEGSOR", Settings.EvesnezetEgyenlegSor);
                SaveBoolSetting(fbTransaction, "GONGYOLT", Settings.Gongyolt);
                SaveBoolSetting(fbTransaction, "SHOWPROGRESS", Settings.ShowProgress);
                SaveBoolSetting(fbTransaction, "SZEMELYEGYMAS", Settings.SzemelyekEgymastLatjak);
                SaveBoolSetting(fbTransaction, "JELSZONELKUL", Settings.Jelszonelkul);
                SaveBoolSetting(fbTransaction, "JELSZONELKUL", Settings.Jelszonelkul);
                SaveBoolSetting(fbTransaction, "DISABLESKIN", Settings.DisableSkin);
                SaveBoolSetting(fbTransaction, "PHONEAUTOSYNC", Settings.PhoneAutoSync);

                SaveStringSetting(fbTransaction, "LANGUAGE", Settings.Language);
                SaveStringSetting(fbTransaction, "SKIN", Settings.Skin);

                // VIEW is taken from the main form's current view through ViewContainer.GetAsInt,
                // not from Settings.View. It is saved as an integer code.
                SaveIntSetting(fbTransaction, "VIEW", ViewContainer.GetAsInt(FormMain.Current.ActualView));
                SaveIntSetting(fbTransaction, "DIAGRAMVIEW", Settings.DiagramView);

                SaveBoolSetting(fbTransaction, "SHOWHIGHCOSTS", Settings.ShowHighCosts);
                SaveIntSetting(fbTransaction, "HIGHCOSTSRATE", Settings.HighCostsRate);
                SaveBoolSetting(fbTransaction, "SHOWGHOSTITEMS", Settings.ShowGhostItems);
                SaveIntSetting(fbTransaction, "GHOSTITEMSMONTHS", Settings.GhostItemsMonths);
                SaveBoolSetting(fbTransaction, "CHECKUPDATES", Settings.CheckUpdates);


                // LASTSELECTEDPERSON is written last, just before the single commit, so it is
                // stored only if all the writes above succeed.
                SaveIntSetting(fbTransaction, "LASTSELECTEDPERSON", Settings.UtolsoKivalasztottSzemely);
                fbTransaction.Commit();
                return true;
            }
            catch
            {
                if (fbTransaction != null)
                {
                    fbTransaction.Rollback();
                }
                return false;
            }
        }

        /// <summary>
        /// Filters the settings table for the first row whose BEALLITASKOD equals code and reads
        /// its INTEG column. The code is placed in single quotes inside the DataTable filter
        /// expression. A null table or no match returns def.
        /// </summary>
        private int GetSettingsIntValue(System.Data.DataTable dtSettings, String code, int def = 0)
        {
            Int32 retVal = def;
            if (dtSettings == null)
                return retVal;

            DataRow[] dataRow = dtSettings.Select("(BEALLITASKOD = '" + code + "')");
            if (dataRow != null && dataRow.Any())
            {
                retVal = dataRow[0].GetValueInt("INTEG");
            }
            return retVal;
        }

        /// <summary>
        /// Reads the same INTEG column as the integer getter. SaveBoolSetting stores booleans there
        /// as 1 or 0.
        /// </summary>
        private bool GetSettingsBoolValue(System.Data.DataTable dtSettings, String code, bool def = false)
        {
            Boolean retVal = def;
            if (dtSettings == null)
                return retVal;

            DataRow[] dataRow = dtSettings.Select("(BEALLITASKOD = '" + code + "')");
            if (dataRow != null && dataRow.Any())
            {
                retVal = dataRow[0].GetValueBool("INTEG");
            }
            return retVal;
        }

        /// <summary>
        /// Strings live in the STR column rather than INTEG. With no table or no matching row the
        /// result is an empty string, never null.
        /// </summary>
        private String GetSettingsStringValue(System.Data.DataTable dtSettings, String code)
        {
            String retVal = String.Empty;
            if (dtSettings == null)
                return retVal;

            DataRow[] dataRow = dtSettings.Select("(BEALLITASKOD = '" + code + "')");
            if (dataRow != null && dataRow.Any())
            {
                retVal = dataRow[0].GetValue("STR");
            }
            return retVal;
        }

        /// <summary>
        /// Looks up the cached dtKepIndex by KI_ID. With no match it returns the literal
        /// "&lt;ismeretlen&gt;". It throws if dtKepIndex was never loaded.
        /// </summary>
        public String GetKepIndexNev(int pId)
        {
            String retVal = "<ismeretlen>";
            DataRow[] rows = dtKepIndex.Select($"(KI_ID = {pId})");
            if (rows != null && rows.Any())
            {
                retVal = rows[0].GetValue("KI_MEGNEVEZES");
            }
            return retVal;
        }

        /// <summary>
        /// Same KI_ID lookup as GetKepIndexNev, but reads KI_RESOURCENAME and returns an empty
        /// string when nothing matches.
        /// </summary>
        public String GetResourceNev(int pId)
        {
            String retVal = String.Empty;
            DataRow[] rows = dtKepIndex.Select($"(KI_ID = {pId})");
            if (rows != null && rows.Any())
            {
                retVal = rows[0].GetValue("KI_RESOURCENAME");
            }
            return retVal;
        }

        /// <summary>
        /// Searches by the KI_KEPINDEX column, not by KI_ID, and returns that row's KI_ID. It
        /// returns -1 when no row matches.
        /// </summary>
        public long GetIdByKepIndex(long pKepIndex)
        {
            long retVal = -1;
            DataRow[] rows = dtKepIndex.Select($"(KI_KEPINDEX = {pKepIndex})");
            if (rows != null && rows.Any())
            {
                retVal = rows[0].GetValueLong("KI_ID");
            }
            return retVal;
        }

        /// <summary>
        /// Sets SZ_TOROLT = 1 instead of deleting the row. GetSzemelyCount and GetFirstSzemelyId
        /// filter on SZ_TOROLT = 0, so the person drops out of both. On failure it rolls back,
        /// shows the error and returns false.
        /// </summary>
        public bool DeleteUser(long pId)
        {
            Boolean retVal = true;
            FbTransaction fbTransaction = null;
            try
            {
                fbTransaction = dbConn.BeginTransaction(IsolationLevel.ReadCommitted);
                FbCommand fbCommand = new FbCommand("UPDATE SZEMELY SET SZ_TOROLT = 1 WHERE (SZ_ID = @ID)", dbConn, fbTransaction);
                fbCommand.Parameters.AddWithValue("ID", pId);
                fbCommand.ExecuteNonQuery();
                fbTransaction.Commit();
            }
            catch (Exception e)
            {
                retVal = false;
                fbTransaction.Rollback();
                XtraMessageBox.Show("Hiba a személy törlése közben. A hiba eredeti szövege:\n" + e.Message, "BudgetAtHome");
            }
            return retVal;
        }

        /// <summary>
        /// Sets the deleted flag on three levels in one transaction: KTG rows whose K_TIPUS belongs
        /// to a KTGTIPUS row under this KT_KATEGORIAINDEX, those KTGTIPUS rows, and the
        /// KATEGORIAINDEX row itself. Either all three updates are committed or none are.
        /// </summary>
        public bool DeleteFoKategoria(long pId)
        {
            Boolean retVal = true;
            FbTransaction fbTransaction = null;
            try
            {
                fbTransaction = dbConn.BeginTransaction(IsolationLevel.ReadCommitted);
                FbCommand fbCommand = new FbCommand("UPDATE KTG SET K_TOROLT = 1 WHERE (K_TIPUS IN (SELECT KT_ID FROM KTGTIPUS WHERE (KT_KATEGORIAINDEX = @ID)))", dbConn, fbTransaction);
                fbCommand.Parameters.AddWithValue("ID", pId);
                fbCommand.ExecuteNonQuery();

                FbCommand fbCommand2 = new FbCommand("UPDATE KTGTIPUS SET KT_TOROLT = 1 WHERE (KT_KATEGORIAINDEX = @ID)", dbConn, fbTransaction);
                fbCommand2.Parameters.AddWithValue("ID", pId);
                fbCommand2.ExecuteNonQuery();

                FbCommand fbCommand3 = new FbCommand("UPDATE KATEGORIAINDEX SET KI_TOROLT = 1 WHERE (KI_ID = @ID)", dbConn, fbTransaction);
                fbCommand3.Parameters.AddWithValue("ID", pId);
                fbCommand3.ExecuteNonQuery();
                fbTransaction.Commit();
            }
            catch (Exception e)
            {
                retVal = false;
                fbTransaction.Rollback();
                XtraMessageBox.Show("Hiba a főkategória törlése közben. A hiba eredeti szövege:\n" + e.Message, "BudgetAtHome");
            }
            return retVal;
        }

        /// <summary>
        /// Flags the KTG rows of one KTGTIPUS and then that KTGTIPUS row, both in the same
        /// transaction, with the same id bound to both statements.
        /// </summary>
        public bool DeleteKategoria(long pId)
        {
            Boolean retVal = true;
            FbTransaction fbTransaction = null;
            try
            {
                fbTransaction = dbConn.BeginTransaction(IsolationLevel.ReadCommitted);
                FbCommand fbCommand = new FbCommand("UPDATE KTG SET K_TOROLT = 1 WHERE (K_TIPUS = @ID)", dbConn, fbTransaction);
                fbCommand.Parameters.AddWithValue("ID", pId);
                fbCommand.ExecuteNonQuery();

                FbCommand fbCommand2 = new FbCommand("UPDATE KTGTIPUS SET KT_TOROLT = 1 WHERE (KT_ID = @ID)", dbConn, fbTransaction);
                fbCommand2.Parameters.AddWithValue("ID", pId);
                fbCommand2.ExecuteNonQuery();
                fbTransaction.Commit();
            }
            catch (Exception e)
            {
                retVal = false;
                fbTransaction.Rollback();
                XtraMessageBox.Show("Hiba a kategória törlése közben. A hiba eredeti szövege:\n" + e.Message, "BudgetAtHome");
            }
            return retVal;
        }

        /// <summary>
        /// Computes the new value from the loaded Settings.StartCounter plus one, upserts it as
        /// STARTCOUNTER and returns it. For example, a loaded 4 writes and returns 5. On failure it
        /// rolls back and returns 0.
        /// </summary>
        public Int32 IncStartCounter()
        {
            Int32 retVal = 0;
            FbTransaction fbTransaction = null;
            try
            {
                fbTransaction = dbConn.BeginTransaction(IsolationLevel.ReadCommitted);
                retVal = Current.Settings.StartCounter + 1;
                // Uses the same upsert statement and parameter names as SaveIntSetting, but in a
                // transaction of its own.
                FbCommand fbCommand = new FbCommand(Sql.SQL_INSUPDINTSETTING, dbConn, fbTransaction);
                fbCommand.Parameters.AddWithValue("BEALLITASKOD", "STARTCOUNTER");
                fbCommand.Parameters.AddWithValue("INTEG", retVal);
                fbCommand.ExecuteNonQuery();
                fbTransaction.Commit();
            }
            catch
            {
                retVal = 0;
                fbTransaction.Rollback();
            }

            return retVal;
        }

        /// <summary>
        /// Runs Sql.SQL_RECOMPUTEINDICES in its own transaction. A failure is rolled back silently,
        /// with no message and no return value to signal it.
        /// </summary>
        public void RecomputeIndices()
        {
            FbTransaction fbTransaction = null;
            try
            {
                fbTransaction = dbConn.BeginTransaction(IsolationLevel.ReadCommitted);
                FbCommand fbCommand = new FbCommand(Sql.SQL_RECOMPUTEINDICES, dbConn, fbTransaction);
                fbCommand.ExecuteNonQuery();
                fbTransaction.Commit();
            }
            catch
            {
                fbTransaction.Rollback();
            }
        }

        /// <summary>
        /// Same self-contained pattern for Sql.SQL_UPDAUTOTELJKTG: commit on success, silent
        /// rollback on failure.
        /// </summary>
        public void UpdateAutomatikusanTeljesitettTetelek()
        {
            FbTransaction fbTransaction = null;
            try
            {
                fbTransaction = dbConn.BeginTransaction(IsolationLevel.ReadCommitted);
                FbCommand fbCommand = new FbCommand(Sql.SQL_UPDAUTOTELJKTG, dbConn, fbTransaction);
                fbCommand.ExecuteNonQuery();
                fbTransaction.Commit();
            }
            catch
            {
                fbTransaction.Rollback();
            }
        }

        /// <summary>
        /// Rebuilds a reusable command's parameters from a DataRow and runs it. Each parameter name
        /// must also be a column name in pRow, and each value is converted according to the
        /// parameter's FbDbType. A DBNull column becomes DBNull, and a type not listed below adds
        /// no parameter at all. For example, BigInt K_ID with row value 42L binds 42L.
        /// </summary>
        public void ExecCommand(DataRow pRow, ref FbCommand pFbCommand, params FbParameter[] pParams)
        {
            pFbCommand.Parameters.Clear();
            for (int j = 0; j < pParams.Count(); j++)
            {
                if (pRow[pParams[j].ParameterName] != DBNull.Value)
                {
                    if (pParams[j].FbDbType == FbDbType.BigInt)
                    {
                        // BigInt uses a direct unboxing cast, so the column must hold a boxed
                        // Int64. The other numeric branches go through Convert and accept any
                        // convertible value.
                        pFbCommand.Parameters.AddWithValue(pParams[j].ParameterName, (long)pRow[pParams[j].ParameterName]);
                    }
                    if (pParams[j].FbDbType == FbDbType.SmallInt)
                    {
                        pFbCommand.Parameters.AddWithValue(pParams[j].ParameterName, Convert.ToInt16(pRow[pParams[j].ParameterName]));
                    }
                    if (pParams[j].FbDbType == FbDbType.Integer)
                    {
                        pFbCommand.Parameters.AddWithValue(pParams[j].ParameterName, Convert.ToInt32(pRow[pParams[j].ParameterName]));
                    }
                    if (pParams[j].FbDbType == FbDbType.VarChar || pParams[j].FbDbType == FbDbType.Char)
                    {
                        pFbCommand.Parameters.AddWithValue(pParams[j].ParameterName, (String)pRow[pParams[j].ParameterName]);
                    }
                    if (pParams[j].FbDbType == FbDbType.Decimal)
                    {
                        pFbCommand.Parameters.AddWithValue(pParams[j].ParameterName, Convert.ToDecimal(pRow[pParams[j].ParameterName]));
                    }
                    if (pParams[j].FbDbType == FbDbType.Double || pParams[j].FbDbType == FbDbType.Float || pParams[j].FbDbType == FbDbType.Numeric)
                    {
                        pFbCommand.Parameters.AddWithValue(pParams[j].ParameterName, Convert.ToDouble(pRow[pParams[j].ParameterName]));
                    }
                    if (pParams[j].FbDbType == FbDbType.TimeStamp || pParams[j].FbDbType == FbDbType.Date || pParams[j].FbDbType == FbDbType.Time)
                    {
                        pFbCommand.Parameters.AddWithValue(pParams[j].ParameterName, Convert.ToDateTime(pRow[pParams[j].ParameterName]));
                    }
                }
                else
                {
                    // A NULL column is still bound by name, so the statement sees an explicit NULL
                    // rather than a missing parameter.
                    pFbCommand.Parameters.AddWithValue(pParams[j].ParameterName, DBNull.Value);
                }
            }
            pFbCommand.ExecuteNonQuery();
        }

        /// <summary>
        /// Binds each parameter either from its DevExpress edit control, with EditValue read at
        /// call time and converted by DbType, or from its fixed Value. A null or DBNull value in
        /// either case is bound as DBNull. The command runs on whatever connection and transaction
        /// it already has.
        /// </summary>
        public void ExecCommand(ref FbCommand pFbCommand, params BudgetFbParameter[] pParams)
        {
            pFbCommand.Parameters.Clear();
            for (int j = 0; j < pParams.Count(); j++)
            {
                if (pParams[j].EditControl != null)
                {
                    if (pParams[j].EditControl.EditValue != null && pParams[j].EditControl.EditValue != DBNull.Value)
                    {
                        if (pParams[j].DbType == FbDbType.BigInt)
                        {
                            // As in the DataRow overload, BigInt is an unboxing cast and needs
                            // EditValue to be a boxed long.
                            pFbCommand.Parameters.AddWithValue(pParams[j].ParameterName, (long)pParams[j].EditControl.EditValue);
                        }
                        if (pParams[j].DbType == FbDbType.SmallInt)
                        {
                            pFbCommand.Parameters.AddWithValue(pParams[j].ParameterName, Convert.ToInt16(pParams[j].EditControl.EditValue));
                        }
                        if (pParams[j].DbType == FbDbType.Integer)
                        {
                            pFbCommand.Parameters.AddWithValue(pParams[j].ParameterName, Convert.ToInt32(pParams[j].EditControl.EditValue));
                        }
                        if (pParams[j].DbType == FbDbType.VarChar || pParams[j].DbType == FbDbType.Char)
                        {
                            pFbCommand.Parameters.AddWithValue(pParams[j].ParameterName, (String)pParams[j].EditControl.EditValue);
                        }
                        if (pParams[j].DbType == FbDbType.Decimal)
                        {
                            pFbCommand.Parameters.AddWithValue(pParams[j].ParameterName, Convert.ToDecimal(pParams[j].EditControl.EditValue));
                        }
                        if (pParams[j].DbType == FbDbType.Double || pParams[j].DbType == FbDbType.Float || pParams[j].DbType == FbDbType.Numeric)
                        {
                            pFbCommand.Parameters.AddWithValue(pParams[j].ParameterName, Convert.ToDouble(pParams[j].EditControl.EditValue));
                        }
                        if (pParams[j].DbType == FbDbType.TimeStamp || pParams[j].DbType == FbDbType.Date || pParams[j].DbType == FbDbType.Time)
                        {
                            pFbCommand.Parameters.AddWithValue(pParams[j].ParameterName, Convert.ToDateTime(pParams[j].EditControl.EditValue));
                        }
                    }
                    else
                    {
                        pFbCommand.Parameters.AddWithValue(pParams[j].ParameterName, DBNull.Value);
                    }
                }
                else
                {
                    if (pParams[j].Value != null)
                    {
                        // Parameters without a control pass Value unchanged, so AddWithValue
                        // infers the Firebird type from the .NET type.
                        pFbCommand.Parameters.AddWithValue(pParams[j].ParameterName, pParams[j].Value);
                    }
                    else
                    {
                        pFbCommand.Parameters.AddWithValue(pParams[j].ParameterName, DBNull.Value);
                    }
                }
            }
            pFbCommand.ExecuteNonQuery();
        }

        /// <summary>
        /// Public because SaveMainFormSettings calls it through Current. It runs in the caller's
        /// transaction and lets exceptions reach the caller, which does the rollback.
        /// </summary>
        public void SaveIntSetting(FbTransaction pTrans, String pCode, int pValue)
        {
            FbCommand fbCommand = new FbCommand(Sql.SQL_INSUPDINTSETTING, dbConn, pTrans);
            fbCommand.Parameters.AddWithValue("BEALLITASKOD", pCode);
            fbCommand.Parameters.AddWithValue("INTEG", pValue);
            fbCommand.ExecuteNonQuery();
        }

        /// <summary>
        /// Stores true as 1 and false as 0 in INTEG, through the same upsert as integer settings.
        /// </summary>
        private void SaveBoolSetting(FbTransaction pTrans, String pCode, bool pValue)
        {
            FbCommand fbCommand = new FbCommand(Sql.SQL_INSUPDINTSETTING, dbConn, pTrans);
            fbCommand.Parameters.AddWithValue("BEALLITASKOD", pCode);
            fbCommand.Parameters.AddWithValue("INTEG", pValue == true ? 1 : 0);
            fbCommand.ExecuteNonQuery();
        }

        /// <summary>
        /// Uses the separate string upsert statement and writes the value to STR.
        /// </summary>
        private void SaveStringSetting(FbTransaction pTrans, String pCode, String pValue)
        {
            FbCommand fbCommand = new FbCommand(Sql.SQL_INSUPDSTRINGSETTING, dbConn, pTrans);
            fbCommand.Parameters.AddWithValue("BEALLITASKOD", pCode);
            fbCommand.Parameters.AddWithValue("STR", pValue);
            fbCommand.ExecuteNonQuery();
        }

        /// <summary>
        /// Runs Sql.SQL_GETEGYENLEGATDATE for one person and date and reads REGYENLEG from the
        /// first row. A null result or no row gives 0.0.
        /// </summary>
        public Double GetEgyenlegAtDate(long pSzemelyId, DateTime pDate)
        {
            Double retVal = 0.0;
            System.Data.DataTable dt = GetDataTableBySql(Sql.SQL_GETEGYENLEGATDATE,
                new BudgetFbParameter("PSZEMELYID", FbDbType.BigInt, pSzemelyId),
                new BudgetFbParameter("PDATUM", FbDbType.Date, pDate)
            );
            if (dt != null && dt.Rows.Count > 0)
            {
                retVal = dt.Rows[0].GetValueDouble("REGYENLEG");
            }
            return retVal;
        }

        /// <summary>
        /// Adds up GetEgyenlegAtDate over every cached person with Lathato set, running one query
        /// per person. For example, two visible persons at 1000 and -250 give 750.
        /// </summary>
        public double GetAllVisibleEgyenlegAtDate(DateTime pDate)
        {
            double retVal = 0.0;
            foreach (Szemely sz in DbCache.Current.szemelyList.Where(sz => {  return sz.Lathato; }))
            {
                retVal += GetEgyenlegAtDate(sz.Id, pDate);
            }
            return retVal;
        }

        /// <summary>
        /// Uses a transaction with the provider's default options. It returns true only after the
        /// commit succeeds, so any failure returns false after a rollback and a message.
        /// </summary>
        public bool DeleteMikorVettuk(int pId)
        {
            bool retVal = false;
            FbTransaction fbTransaction = null;
            try
            {
                fbTransaction = Current.dbConn.BeginTransaction();
                FbCommand fbCommand = new FbCommand(Sql.SQL_DELMIKORVETTUK, dbConn, fbTransaction);
                fbCommand.Parameters.AddWithValue("PID", pId);
                fbCommand.ExecuteNonQuery();
                fbTransaction.Commit();
                retVal = true;
            }
            catch (Exception e)
            {
                fbTransaction?.Rollback();
                XtraMessageBox.Show("Hiba a tétel törlése közben. A hiba eredeti szövege:\n" + e.Message, "BudgetAtHome");
            }
            return retVal;
        }

        /// <summary>
        /// Runs Sql.SQL_GETTELJCOUNT for one KtgTipus from pDFrom and reads its DB column. It
        /// returns 0 when no row comes back. A null table from a failed query is not handled here.
        /// </summary>
        public int GetTeljesitettDb(long pKtgTipus, DateTime pDFrom)
        {
            Int32 retVal = 0;
            System.Data.DataTable dataTable = GetDataTableBySql(Sql.SQL_GETTELJCOUNT, 
                new BudgetFbParameter("PKTGTIPUS", FbDbType.BigInt, pKtgTipus), 
                new BudgetFbParameter("PDATUM", FbDbType.Date, pDFrom)
            );
            if (dataTable.Rows.Count > 0)
            {
                retVal = dataTable.Rows[0].GetValueInt("DB");
            }
            return retVal;
        }

        /// <summary>
        /// Creates a person named after the current Windows user together with one BSZLA row linked
        /// by BSZLA_SZID, in a single transaction. Names longer than 80 characters are cut to their
        /// first 79; for example, 85 characters become 79.
        /// </summary>
        public bool InsertDefaultUser()
        {
            bool retVal = false;
            FbTransaction fbTransaction = null;
            try
            {
                String userName = Environment.UserName;
                if (userName.Length > 80)
                    userName = userName.Substring(0,79);

                fbTransaction = Current.dbConn.BeginTransaction();
                // The generator value serves as the new SZ_ID and as the sort position for both
                // the person and the BSZLA row. The generator advance is kept even if the
                // transaction rolls back.
                int newId = GetGeneratorNextValue("GEN_SZEMELY_ID", fbTransaction);
                FbCommand fbCommand = new FbCommand(Sql.SQL_INSSZEMELY2, dbConn, fbTransaction);
                fbCommand.Parameters.AddWithValue("SZ_ID", newId);
                fbCommand.Parameters.AddWithValue("SZ_NEV", userName);
                fbCommand.Parameters.AddWithValue("SZ_NEM", 0);
                fbCommand.Parameters.AddWithValue("SZ_SORREND", newId);
                fbCommand.ExecuteNonQuery();

                FbCommand fbCommand2 = new FbCommand(Sql.SQL_INSBSZLA, dbConn, fbTransaction);
                fbCommand2.Parameters.AddWithValue("BSZLA_SZID", newId);
                fbCommand2.Parameters.AddWithValue("BSZLA_SZAMLASZAM", "");
                fbCommand2.Parameters.AddWithValue("BSZLA_MEGNEVEZES", "");
                fbCommand2.Parameters.AddWithValue("BSZLA_SORREND", newId);
                // The new BSZLA row starts with an empty number and name and HUF as its currency,
                // so the person has one account as soon as the commit succeeds.
                fbCommand2.Parameters.AddWithValue("BSZLA_DEVIZA", "HUF");
                fbCommand2.ExecuteNonQuery();

                fbTransaction.Commit();
                retVal = true;
            }
            catch (Exception e)
            {
                fbTransaction?.Rollback();
                XtraMessageBox.Show("Hiba az alapértelmezett felhasználó beszúrása közben. A hiba eredeti szövege:\n" + e.Message, "BudgetAtHome");
            }
            return retVal;
        }

        /// <summary>
        /// Runs any non-query statement in its own default transaction. Errors are shown and rolled
        /// back, but the caller gets neither an exception nor a status.
        /// </summary>
        public void RunSQL(String pSQL)
        {
            FbTransaction fbTransaction = null;
            try
            {
                fbTransaction = dbConn.BeginTransaction();
                FbCommand fbCommand = new FbCommand(pSQL, dbConn, fbTransaction);
                fbCommand.ExecuteNonQuery();
                fbTransaction.Commit();
            }
            catch(Exception e)
            {
                fbTransaction?.Rollback();
                XtraMessageBox.Show("Hiba:\n" + e.Message, "BudgetAtHome");
            }
        }

        public void SaveNullFoKategoria()
        {
            // Delegates to RunSQL, so a failure only shows a message and the caller cannot detect
            // it.
            RunSQL(Sql.SQL_UPDNULLFOKATEGORIA);
        }

        public void SaveNullEgyeniKategoria()
        {
            // Same delegation to RunSQL with Sql.SQL_UPDNULLEGYENIKATEGORIA, with the same
            // message-only error handling.
            RunSQL(Sql.SQL_UPDNULLEGYENIKATEGORIA);
        }

        public int GetSzemelyCount()
        {
            Int32 retVal = 0;
            // COUNT returns one row even when nothing matches, so DB is 0 rather than missing. The
            // 0 fallback only covers a failed query.
            System.Data.DataTable dataTable = GetDataTableBySql("SELECT COUNT(*) AS DB FROM SZEMELY WHERE (SZ_TOROLT = 0);");
            if (dataTable.Rows.Count > 0)
            {
                retVal = dataTable.Rows[0].GetValueInt("DB");
            }
            return retVal;
        }

        public int GetFirstSzemelyId()
        {
            Int32 retVal = 0;
            // Has no ORDER BY, so "first" is whatever row Firebird returns first among the
            // non-deleted persons. It returns 0 when there are none.
            System.Data.DataTable dataTable = GetDataTableBySql("SELECT SZ_ID FROM SZEMELY WHERE (SZ_TOROLT = 0);");
            if (dataTable.Rows.Count > 0)
            {
                retVal = dataTable.Rows[0].GetValueInt("SZ_ID");
            }
            return retVal;
        }

        public void CultureChanged(string currentCulture)
        {
            // Does nothing until the cache object exists, so an early culture change neither
            // rewrites names nor refreshes anything.
            if (CacheClass.Current == null)
                return;

            // Any culture other than hu-HU selects the KI_ENG column.
            String newCulture = currentCulture == "hu-HU" ? "KI_HUN" : "KI_ENG";
            // Copies the chosen language column into KI_MEGNEVEZES on every row, turning NULL into
            // an empty string. dtKepIndex is only refreshed by ReloadFoKategoria, not by this
            // method.
            RunSQL(String.Format("UPDATE KATEGORIAINDEX SET KI_MEGNEVEZES = COALESCE({0}, '');", newCulture));
            // Refreshes the cached FbModel.Kategoria data after the update so the cache shows the
            // names just written.
            CacheClass.Current.FillCacheWithCheck<FbModel.Kategoria>();
        }

        /// <summary>
        /// Deletes every id listed in the cell, choosing statements by CellType. Cost ids run
        /// SQL_DELKTG and then SQL_DELKTGTETELEK, and Egyenleg ids run SQL_DELEGYENLEG. All of it
        /// shares one transaction, so one failure rolls back every deletion. An empty KtgIds
        /// commits an empty transaction.
        /// </summary>
        public void DeleteKtgVagyEgyenleg(BudgetCell pCell)
        {
            FbTransaction fbTransaction = null;
            FbCommand fbCommand = null;
            try
            {
                fbTransaction = Current.dbConn.BeginTransaction();
                foreach (Int64 itemId in pCell.KtgIds)
                {
                    if (pCell.CellType == CellType.Cost)
                    {
                        fbCommand = new FbCommand(Sql.SQL_DELKTG, Current.dbConn, fbTransaction);
                        // MUVELETID is bound as 0, the same value every delete statement in this
                        // class passes.
                        fbCommand.Parameters.AddWithValue("MUVELETID", 0);
                        fbCommand.Parameters.AddWithValue("K_ID", itemId);
                        fbCommand.ExecuteNonQuery();

                        fbCommand = new FbCommand(Sql.SQL_DELKTGTETELEK, Current.dbConn, fbTransaction);
                        fbCommand.Parameters.AddWithValue("KT_KOLTSEGID", itemId);
                        fbCommand.ExecuteNonQuery();
                    }
                    if (pCell.CellType == CellType.Egyenleg)
                    {
                        fbCommand = new FbCommand(Sql.SQL_DELEGYENLEG, Current.dbConn, fbTransaction);
                        fbCommand.Parameters.AddWithValue("MUVELETID", 0);
                        fbCommand.Parameters.AddWithValue("E_ID", itemId);
                        fbCommand.ExecuteNonQuery();
                    }
                }
                fbCommand?.Dispose();
                fbTransaction.Commit();
            }
            catch (Exception e)
            {
                fbTransaction?.Rollback();
                XtraMessageBox.Show(Localization.Current.Get("$$ErrorDeletingCost") + " \n" + e.Message, "BudgetAtHome");
            }
        }

        /// <summary>
        /// Runs SQL_DELKTG for the one KtgId and then SQL_DELKTGTETELEK for the items keyed by that
        /// id, in one transaction. The item rows go only if the main statement succeeded.
        /// </summary>
        public void DeleteKtg(Ktg pKtg)
        {
            FbTransaction fbTransaction = null;
            try
            {
                fbTransaction = Current.dbConn.BeginTransaction();
                FbCommand fbCommand = new FbCommand(Sql.SQL_DELKTG, Current.dbConn, fbTransaction);
                fbCommand.Parameters.AddWithValue("MUVELETID", 0);
                fbCommand.Parameters.AddWithValue("K_ID", pKtg.KtgId);
                fbCommand.ExecuteNonQuery();

                FbCommand fbCommand2 = new FbCommand(Sql.SQL_DELKTGTETELEK, Current.dbConn, fbTransaction);
                fbCommand2.Parameters.AddWithValue("KT_KOLTSEGID", pKtg.KtgId);
                fbCommand2.ExecuteNonQuery();
                fbCommand2.Dispose();
                fbTransaction.Commit();
            }
            catch (Exception e)
            {
                fbTransaction?.Rollback();
                XtraMessageBox.Show(Localization.Current.Get("$$ErrorDeletingCost") + " \n" + e.Message, "BudgetAtHome");
            }
        }

        /// <summary>
        /// Passes the object's KtgTipus, ValosDatum and ValosSzemelyId to SQL_DELKTGFROMTHIS. It
        /// then runs SQL_UPDKTGTIPUSNEMVEGTELEN on the same type, and both commit together.
        /// </summary>
        public void DeleteAllBudgetObjectFromThis(Ktg pBudgetObject)
        {
            FbTransaction fbTransaction = null;
            try
            {
                fbTransaction = Current.dbConn.BeginTransaction();
                FbCommand fbCommand = new FbCommand(Sql.SQL_DELKTGFROMTHIS, Current.dbConn, fbTransaction);
                fbCommand.Parameters.AddWithValue("MUVELETID", 0);
                fbCommand.Parameters.AddWithValue("TIPUSID", pBudgetObject.KtgTipus);
                fbCommand.Parameters.AddWithValue("DATUMTOL", pBudgetObject.ValosDatum);
                fbCommand.Parameters.AddWithValue("SZEMELYID", pBudgetObject.ValosSzemelyId);
                fbCommand.ExecuteNonQuery();

                FbCommand fbCommand2 = new FbCommand(Sql.SQL_UPDKTGTIPUSNEMVEGTELEN, Current.dbConn, fbTransaction);
                fbCommand2.Parameters.AddWithValue("TIPUSID", pBudgetObject.KtgTipus);
                fbCommand2.Parameters.AddWithValue("MUVELETID", 0);
                fbCommand2.ExecuteNonQuery();
                fbCommand?.Dispose();
                fbTransaction.Commit();
            }
            catch (Exception e)
            {
                fbTransaction?.Rollback();
                XtraMessageBox.Show(Localization.Current.Get("$$ErrorDeletingCost") + " \n" + e.Message, "BudgetAtHome");
            }
        }

        /// <summary>
        /// Runs SQL_DELKTGBYTIPUS on K_TIPUS first and then SQL_DELKTGTIPUS on KT_ID. The KTG rows
        /// of the type are handled before the type row itself, all in one transaction.
        /// </summary>
        public void DeleteFullKtgTipusId(int pKtgTipusId)
        {
            FbTransaction fbTransaction = null;
            try
            {
                fbTransaction = Current.dbConn.BeginTransaction();
                FbCommand fbCommand = new FbCommand(Sql.SQL_DELKTGBYTIPUS, Current.dbConn, fbTransaction);
                fbCommand.Parameters.AddWithValue("MUVELETID", 0);
                fbCommand.Parameters.AddWithValue("K_TIPUS", pKtgTipusId);
                fbCommand.ExecuteNonQuery();

                FbCommand fbCommand2 = new FbCommand(Sql.SQL_DELKTGTIPUS, Current.dbConn, fbTransaction);
                fbCommand2.Parameters.AddWithValue("MUVELETID", 0);
                fbCommand2.Parameters.AddWithValue("KT_ID", pKtgTipusId);
                fbCommand2.ExecuteNonQuery();

                fbCommand?.Dispose();
                fbCommand2?.Dispose();
                fbTransaction.Commit();
            }
            catch (Exception e)
            {
                fbTransaction?.Rollback();
                XtraMessageBox.Show(Localization.Current.Get("$$ErrorDeletingCategory") + " \n" + e.Message, "BudgetAtHome");
            }
        }

        /// <summary>
        /// Deletes a single balance by its Id with SQL_DELEGYENLEG in its own transaction and shows
        /// the localized balance error on failure.
        /// </summary>
        public void DeleteEgyenlegObject(Egyenleg pEgyenlegObject)
        {
            FbTransaction fbTransaction = null;
            try
            {
                fbTransaction = Current.dbConn.BeginTransaction();
                FbCommand fbCommand = new FbCommand(Sql.SQL_DELEGYENLEG, Current.dbConn, fbTransaction);
                fbCommand.Parameters.AddWithValue("MUVELETID", 0);
                fbCommand.Parameters.AddWithValue("E_ID", pEgyenlegObject.Id);
                fbCommand.ExecuteNonQuery();
                fbCommand?.Dispose();
                fbTransaction.Commit();
            }
            catch (Exception e)
            {
                fbTransaction?.Rollback();
                XtraMessageBox.Show(Localization.Current.Get("$$ErrorDeletingBalance") + " \n" + e.Message, "BudgetAtHome");
            }
        }

        public void SaveMainFormSettings(Form form, BudgetViewType viewType)
        {
            // Returns without saving when no DataModule exists or the window is minimized. A
            // minimized form reports placeholder position and size that should not be stored.
            if (Current == null)
                return;

            if (form.WindowState == FormWindowState.Minimized)
                return;

            FbTransaction fbTransaction = null;
            try
            {
                fbTransaction = Current.dbConn.BeginTransaction(IsolationLevel.ReadCommitted);
                // Convert.ToInt32 on the bool stores 1 for a maximized window and 0 otherwise.
                Current.SaveIntSetting(fbTransaction, "WINDOW_FULLSCREEN", Convert.ToInt32(form.WindowState == FormWindowState.Maximized));
                // Each coordinate and size goes through Functions.GetSafeInt together with 0 and
                // the primary screen's width or height before it is stored.
                Current.SaveIntSetting(fbTransaction, "WINDOW_X", Functions.GetSafeInt(form.Left, 0, Screen.PrimaryScreen.Bounds.Width, 0));
                Current.SaveIntSetting(fbTransaction, "WINDOW_Y", Functions.GetSafeInt(form.Top, 0, Screen.PrimaryScreen.Bounds.Height, 0));
                Current.SaveIntSetting(fbTransaction, "WINDOW_WIDTH", Functions.GetSafeInt(form.Width, 0, Screen.PrimaryScreen.Bounds.Width, 1366));
                Current.SaveIntSetting(fbTransaction, "WINDOW_HEIGHT", Functions.GetSafeInt(form.Height, 0, Screen.PrimaryScreen.Bounds.Height, 768));

                // The view comes from the viewType argument, unlike SaveSettings, which reads
                // FormMain.Current.ActualView. Both write the same VIEW code.
                Current.SaveIntSetting(fbTransaction, "VIEW", ViewContainer.GetAsInt(viewType));
                fbTransaction.Commit();
            }
            catch (Exception ex)
            {
                fbTransaction?.Rollback();
                XtraMessageBox.Show(Localization.Current.Get("$$ErrorSavingSettings") + " :\n" + ex.Message, "BudgetAtHome");
            }
        }
    }
}
