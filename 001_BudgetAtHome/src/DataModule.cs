namespace BudgetAtHome
{
    using DevExpress.XtraEditors;
    using FirebirdSql.Data.FirebirdClient;
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Data.Common;
    using System.Data.OleDb;
    using System.Linq;
    using System.Text;
    using System.Windows.Forms;
    using Model;
    using BudgetAtHomeDesktop.Common;
    using BudgetAtHomeDesktop.Common.Model;
    using DataModuleSql = BudgetAtHomeDesktop.Common.DataModule.Sql;

    /// <summary>
    /// Every construction overwrites the static Current, so the most recently built instance is the
    /// one that the Current-based calls inside this class and elsewhere reach.
    /// </summary>
    public class DataModule
    {
        /// <summary>
        /// The statements, for the callers that write DataModule.Sql.X.
        /// </summary>
        public class Sql : DataModuleSql { }
        /// <summary>
        /// Assigned once in the constructor; it stays null if building the connection throws, and
        /// stays unopened if Open throws, because the constructor catches both cases.
        /// </summary>
        public FbConnection dbConn { get; private set; }
        /// <summary>
        /// Set as the very first step of the constructor, so it points at this instance even when
        /// the connection attempt afterwards fails.
        /// </summary>
        public static DataModule Current { get; private set; }
        private Settings _settings;
        /// <summary>
        /// Lazy: the first read calls LoadSettings, which assigns a fresh object through the
        /// private setter; later reads return that object until LoadSettings runs again.
        /// </summary>
        public Settings Settings
        {
            get
            {
                if (_settings == null)
                {
                    LoadSettings();
                }
                return _settings;
            }

            private set
            {
                _settings = value;
            }
        }
        /// <summary>
        /// Filled by ReloadFoKategoria; GetKepIndexNev, GetResourceNev and GetIdByKepIndex filter
        /// this in-memory copy, so database changes show up there only after a reload.
        /// </summary>
        public DataTable dtKepIndex { get; private set; }
        /// <summary>
        /// Not cached: each read goes through SzemelyCount, which runs a COUNT query on the
        /// database.
        /// </summary>
        public bool MultiSzemely { get { return SzemelyCount > 1; } }
        /// <summary>
        /// Runs GetSzemelyCount on every access, so reading it inside a loop issues one query per
        /// iteration.
        /// </summary>
        public int SzemelyCount { get { return GetSzemelyCount(); } }
        public int FirstSzemelyId { get { return GetFirstSzemelyId(); } }
        public string CurrentLanguage { get { return Settings.Language; } }
        public bool ShowPlanProgress { get { return Settings.ShowProgress; } }
        /// <summary>
        /// Yields 1 when the /SERVER command-line argument is absent and 0 when it is present; the
        /// value is passed to Functions.GetConnectionString in the constructor.
        /// </summary>
        public int ServerType { get { return !Functions.FindArgument("/SERVER") ? 1 : 0; } }

        public DataModule()
        {
            Current = this;
            // Registering the code-pages provider makes the legacy Windows code-page encodings
            // available to Encoding.GetEncoding for the whole process.
            Encoding.RegisterProvider(CodePagesEncodingProvider.Instance);

            try
            {
                // The application path is what Functions.GetConnectionString receives to build the
                // connection string, together with ServerType.
                string connStr = Functions.GetApplicationPath();

                // Fő kapcsolat nyitása az adatbázisra
                dbConn = new FbConnection(Functions.GetConnectionString(connStr, ServerType));
                dbConn.Open();

                // Loaded right after Open so that the dtKepIndex lookups have data as soon as the
                // constructor returns.
                ReloadFoKategoria();
            }
            catch (Exception e)
            {
                // The exception is only reported, so the object is still constructed; in that case
                // dbConn may be null or closed and dtKepIndex stays null, and later calls fail on
                // first use.
                MessageBox.Show("Hiba az adatbázisra való csatlakozáskor:\n" + e.Message);
            }
        }
        public void ReloadFoKategoria()
        {
            dtKepIndex = GetDataTableBySql(DataModuleSql.SQL_GETKEPINDEX);
        }
        /// <summary>
        /// Runs on the finalizer thread at garbage collection; the empty catch keeps an exception,
        /// for example from a dbConn that was never created, from escaping the finalizer.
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

        /// <summary>
        /// GEN_ID(name, 1) increments the named Firebird generator and returns the new value, so a
        /// generator standing at 41 returns 42. The generator name is placed into the SQL text as
        /// is and must be a valid generator identifier. The result stays 0 if the select yields no
        /// row.
        /// </summary>
        public int GetGeneratorNextValue(string pGenerator, FbTransaction pTrans)
        {
            int nID = 0;
            FbCommand fbCommand = new FbCommand("SELECT GEN_ID(" + pGenerator + ",1) FROM RDB$DATABASE", dbConn, pTrans);
            var tDataReader = fbCommand.ExecuteReader();
            tDataReader.Read();
            if (tDataReader.HasRows)
            {
                nID = Convert.ToInt32(tDataReader[0]);
                tDataReader.Close();
            }
            fbCommand.Dispose();
            tDataReader.Dispose();
            return nID;
        }

        /// <summary>
        /// Opens its own read-only, read-committed transaction on dbConn, fills the table and
        /// commits; any exception rolls back, shows the full exception text and returns whatever
        /// dtTable holds at that point.
        /// </summary>
        public DataTable GetDataTableBySql(string pSql)
        {
            DataTable dtTable = null;
            FbCommand tFbCmd = null;
            try
            {
                tFbCmd = new FbCommand();

                tFbCmd.CommandText = pSql;
                tFbCmd.Connection = dbConn;
                FbTransactionOptions fbTOpt = new FbTransactionOptions();
                // ReadCommitted combined with Read gives a read-only transaction that sees rows
                // committed by others, which is enough for a plain select.
                fbTOpt.TransactionBehavior = FbTransactionBehavior.ReadCommitted | FbTransactionBehavior.Read;
                tFbCmd.Transaction = dbConn.BeginTransaction(fbTOpt);

                FbDataAdapter fbDataAdapter = new FbDataAdapter(tFbCmd);
                dtTable = new DataTable();
                fbDataAdapter.Fill(dtTable);

                // Committing right after Fill ends the transaction, so no read transaction stays
                // open on the shared connection between calls.
                tFbCmd.Transaction.Commit();
            }
            catch (Exception e)
            {
                // The rollback runs only when the transaction was actually started; an exception
                // raised before BeginTransaction leaves nothing to undo.
                if (tFbCmd != null && tFbCmd.Transaction != null)
                    tFbCmd.Transaction.Rollback();
                MessageBox.Show("Hiba:\n" + e.ToString());
            }
            return dtTable;
        }

        /// <summary>
        /// Runs inside the caller's transaction and neither commits nor rolls it back, so the
        /// caller decides the outcome together with its other statements.
        /// </summary>
        public DataTable GetDataTableBySql(string pSql, FbTransaction pTrans)
        {
            DataTable dtTable = null;
            FbDataAdapter fbDataAdapter = null;
            try
            {
                FbCommand tFbCmd = new FbCommand();

                tFbCmd.CommandText = pSql;
                tFbCmd.Connection = dbConn;
                tFbCmd.Transaction = pTrans;

                fbDataAdapter = new FbDataAdapter(tFbCmd);
                dtTable = new DataTable();
                fbDataAdapter.Fill(dtTable);
            }
            catch (Exception e)
            {
                MessageBox.Show("Hiba:\n" + e.ToString());
            }
            fbDataAdapter.Dispose();
            return dtTable;
        }

        /// <summary>
        /// Same flow as the single-argument overload, with named parameters added before the fill;
        /// a null or empty pParams simply runs the SQL as is.
        /// </summary>
        public DataTable GetDataTableBySql(string pSql, params BudgetFbParameter[] pParams)
        {
            DataTable dtTable = null;
            FbCommand tFbCmd = null;
            try
            {
                tFbCmd = new FbCommand();

                tFbCmd.CommandText = pSql;
                tFbCmd.Connection = dbConn;

                FbTransactionOptions fbTOpt = new FbTransactionOptions();
                fbTOpt.TransactionBehavior = FbTransactionBehavior.ReadCommitted | FbTransactionBehavior.Read;
                tFbCmd.Transaction = dbConn.BeginTransaction(fbTOpt);

                if (pParams != null && pParams.Any())
                {
                    // Only the name and Value of each BudgetFbParameter are copied; the FbDbType
                    // it was built with is not set on the FbParameter here, so the provider infers
                    // the type from the .NET value.
                    for (int i = 0; i < pParams.Count(); i++)
                        tFbCmd.Parameters.AddWithValue(pParams[i].ParameterName, pParams[i].Value);
                }


                FbDataAdapter fbDataAdapter = new FbDataAdapter(tFbCmd);
                dtTable = new DataTable();
                fbDataAdapter.Fill(dtTable);

                tFbCmd.Transaction.Commit();
            }
            catch (Exception e)
            {
                if (tFbCmd != null && tFbCmd.Transaction != null)
                    tFbCmd.Transaction.Rollback();
                MessageBox.Show("Hiba:\n" + e.ToString());
            }
            return dtTable;
        }
        /// <summary>
        /// Combines the caller-owned transaction of the second overload with the parameter handling
        /// of the third; it never commits or rolls back and only reports exceptions.
        /// </summary>
        public DataTable GetDataTableBySql(string pSql, FbTransaction pTrans, params BudgetFbParameter[] pParams)
        {
            DataTable dtTable = null;
            FbCommand tFbCmd = null;
            try
            {
                tFbCmd = new FbCommand();

                tFbCmd.CommandText = pSql;
                tFbCmd.Connection = dbConn;

                tFbCmd.Transaction = pTrans;

                if (pParams != null && pParams.Any())
                {
                    for (int i = 0; i < pParams.Count(); i++)
                        tFbCmd.Parameters.AddWithValue(pParams[i].ParameterName, pParams[i].Value);
                }


                FbDataAdapter fbDataAdapter = new FbDataAdapter(tFbCmd);
                dtTable = new DataTable();
                fbDataAdapter.Fill(dtTable);
            }
            catch (Exception e)
            {
                MessageBox.Show("Hiba:\n" + e.ToString());
            }
            return dtTable;
        }
        /// <summary>
        /// Wraps one DateTime as a TimeStamp parameter and delegates to the params overload, so it
        /// runs in its own read-only transaction.
        /// </summary>
        public DataTable GetDataTableBySql(string pSql, string pParamName, DateTime pValue)
        {
            DataTable dtTable = GetDataTableBySql(pSql, new BudgetFbParameter(pParamName, FbDbType.TimeStamp, pValue));
            return dtTable;
        }

        /// <summary>
        /// Two TimeStamp parameters, for example a period given as a start and an end date, passed
        /// on to the params overload in the given order.
        /// </summary>
        public DataTable GetDataTableBySql(string pSql, string pParamName1, DateTime pValue1, string pParamName2, DateTime pValue2)
        {
            DataTable dtTable = GetDataTableBySql(pSql, new BudgetFbParameter(pParamName1, FbDbType.TimeStamp, pValue1), new BudgetFbParameter(pParamName2, FbDbType.TimeStamp, pValue2));
            return dtTable;
        }
        /// <summary>
        /// A single long wrapped as BigInt; GetDataTableBySql(sql, "PID", 5L) becomes one
        /// BudgetFbParameter named PID with value 5.
        /// </summary>
        public DataTable GetDataTableBySql(string pSql, string pParamName, long pValue)
        {
            DataTable dtTable = GetDataTableBySql(pSql, new BudgetFbParameter(pParamName, FbDbType.BigInt, pValue));
            return dtTable;
        }
        /// <summary>
        /// Two BigInt parameters, for instance a person id and a type id, handed on to the params
        /// overload.
        /// </summary>
        public DataTable GetDataTableBySql(string pSql, string pParamName1, long pValue1, string pParamName2, long pValue2)
        {
            DataTable dtTable = GetDataTableBySql(pSql, new BudgetFbParameter(pParamName1, FbDbType.BigInt, pValue1), new BudgetFbParameter(pParamName2, FbDbType.BigInt, pValue2));
            return dtTable;
        }

        /// <summary>
        /// Unlike the other overloads it sets no transaction and catches nothing, so any exception
        /// from Fill reaches the caller. Each FbParameter contributes only its name and value to
        /// the adapter's select command.
        /// </summary>
        public DataTable GetDataTableBySql(string pSql, List<FbParameter> pParams)
        {
            DataTable dtTable = null;
            FbDataAdapter fbDataAdapter = new FbDataAdapter(pSql, dbConn);
            foreach (var p in pParams)
            {
                fbDataAdapter.SelectCommand.Parameters.AddWithValue(p.ParameterName, p.Value);
            }
            dtTable = new DataTable();
            fbDataAdapter.Fill(dtTable);
            fbDataAdapter.Dispose();
            return dtTable;
        }

        /// <summary>
        /// Runs a query against an Access database through OleDb on a connection that the caller
        /// opens and owns; this class never closes pConn.
        /// </summary>
        public DataTable GetAccessDataTableBySql(string pSql, OleDbConnection pConn)
        {
            DataTable dtTable = null;

            OleDbDataAdapter oleDataAdapter = null;
            try
            {
                oleDataAdapter = new OleDbDataAdapter(new OleDbCommand(pSql, pConn));
                dtTable = new DataTable();
                oleDataAdapter.Fill(dtTable);
            }
            catch (Exception e)
            {
                // Errors are reported through the DevExpress message box and dtTable is returned
                // as it stands, empty or null.
                XtraMessageBox.Show("Access adatbázis lekérdezési hiba:\n" + e.ToString());
            }
            oleDataAdapter.Dispose();
            return dtTable;
        }
        /// <summary>
        /// Returns DateTime.MinValue when the query yields no rows; otherwise it returns the named
        /// field of the first row as converted by ValueFunctions.GetValueDateTime.
        /// </summary>
        public DateTime GetSingleDateValue(string pSql, string pFieldName)
        {
            DateTime result = DateTime.MinValue;

            DataTable dt = GetDataTableBySql(pSql);
            if (dt.Rows.Count > 0)
            {
                result = ValueFunctions.GetValueDateTime(dt.Rows[0], pFieldName);
            }
            return result;
        }
        /// <summary>
        /// MAX over an empty table is NULL, which the IsDBNull check turns into 0; with stored
        /// values 3, 9 and 17 the result is 17. A maximum outside the int range makes
        /// Convert.ToInt32 throw OverflowException.
        /// </summary>
        public int GetMaxFromTable(string pTableName, string pFieldName, FbTransaction pTrans)
        {
            int result = 0;

            FbCommand fBCmd = new FbCommand("SELECT MAX(" + pFieldName + ") FROM " + pTableName, dbConn, pTrans);
            var reader = fBCmd.ExecuteReader();
            reader.Read();
            if (!reader.IsDBNull(0))
            {
                result = Convert.ToInt32(reader[0]);
            }
            reader.Close();

            return result;
        }
        public int GetMaxFromTable(string pTableName, string pFieldName, string pWhereField, int pValue, FbTransaction pTrans)
        {
            int result = 0;

            FbCommand fBCmd = new FbCommand($"SELECT MAX({pFieldName}) FROM {pTableName} WHERE ({pWhereField} = @PID);", dbConn, pTrans);
            fBCmd.Parameters.AddWithValue("PID", pValue);
            var reader = fBCmd.ExecuteReader();
            reader.Read();
            if (!reader.IsDBNull(0))
            {
                result = Convert.ToInt32(reader[0]);
            }
            reader.Close();

            return result;
        }
        /// <summary>
        /// Reads the whole BEALLITAS table once and looks up each key in that DataTable; a key
        /// without a row keeps the default given here, for example 50 for HIGHCOSTSRATE or 12 for
        /// GHOSTITEMSMONTHS.
        /// </summary>
        public void LoadSettings()
        {
            DataTable dtSettings = GetDataTableBySql("SELECT * FROM BEALLITAS;");
            Settings = new Model.Settings()
            {
                Evesnezet = GetSettingsIntValue(dtSettings, "EVESNEZET", 1),
                EvesnezetEgyenlegSor = GetSettingsIntValue(dtSettings, "EVESNEZET_EGYENLEGSOR", 1),
                Gongyolt = GetSettingsBoolValue(dtSettings, "GONGYOLT", true),
                ShowProgress = GetSettingsBoolValue(dtSettings, "SHOWPROGRESS", true),
                SzemelyekEgymastLatjak = GetSettingsBoolValue(dtSettings, "SZEMELYEGYMAS"),
                Jelszonelkul = GetSettingsBoolValue(dtSettings, "JELSZONELKUL"),
                DisableSkin = GetSettingsBoolValue(dtSettings, "DISABLESKIN"),
                PhoneAutoSync = GetSettingsBoolValue(dtSettings, "PHONEAUTOSYNC", true),
                Language = GetSettingsStringValue(dtSettings, "LANGUAGE"),
                Skin = GetSettingsStringValue(dtSettings, "SKIN"),
                View = (BudgetViewType)GetSettingsIntValue(dtSettings, "VIEW", 6),
                DiagramView = GetSettingsIntValue(dtSettings, "DIAGRAMVIEW"),
                MonthDelta = GetSettingsIntValue(dtSettings, "MONTHDELTA"),
                WindowFullScreen = GetSettingsBoolValue(dtSettings, "WINDOW_FULLSCREEN"),
                WindowX = GetSettingsIntValue(dtSettings, "WINDOW_X"),
                WindowY = GetSettingsIntValue(dtSettings, "WINDOW_Y"),
                WindowWidth = GetSettingsIntValue(dtSettings, "WINDOW_WIDTH"),
                WindowHeight = GetSettingsIntValue(dtSettings, "WINDOW_HEIGHT"),
                StartCounter = GetSettingsIntValue(dtSettings, "STARTCOUNTER"),
                ShowHighCosts = GetSettingsBoolValue(dtSettings, "SHOWHIGHCOSTS"),
                HighCostsRate = GetSettingsIntValue(dtSettings, "HIGHCOSTSRATE", 50),
                ShowGhostItems = GetSettingsBoolValue(dtSettings, "SHOWGHOSTITEMS", false),
                GhostItemsMonths = GetSettingsIntValue(dtSettings, "GHOSTITEMSMONTHS", 12),
                CheckUpdates = GetSettingsBoolValue(dtSettings, "CHECKUPDATES", true),
                UtolsoKivalasztottSzemely = GetSettingsIntValue(dtSettings, "LASTSELECTEDPERSON"),
                DynamoDbSyncKey = GetSettingsStringValue(dtSettings, "DYNAMODBSYNCKEY"),
            };
            // Only hu-HU and en-US are kept; any other value, including the empty string returned
            // when the LANGUAGE row is missing, becomes hu-HU. Settings is already assigned at
            // this point, so the getter does not call LoadSettings again.
            if (Settings.Language != "hu-HU" && Settings.Language != "en-US")
                Settings.Language = "hu-HU";
        }

        /// <summary>
        /// All keys are written in one read-committed transaction, so either every value is stored
        /// or none is. Failures are not shown to the user; the method just returns false. The
        /// window geometry and start counter are not written here but by SaveMainFormSettings and
        /// IncStartCounter.
        /// </summary>
        public bool SaveSettings()
        {
            FbTransaction tFbTrans = null;
            try
            {
                // Goes through DataModule.Current, which is this same instance as long as no other
                // DataModule has been constructed since.
                tFbTrans = DataModule.Current.dbConn.BeginTransaction(IsolationLevel.ReadCommitted);

                SaveIntSetting(tFbTrans, "EVESNEZET", Settings.Evesnezet);
                SaveIntSetting(tFbTrans, "EVESNEZET_EGYENLEGSOR", Settings.EvesnezetEgyenlegSor);
                SaveBoolSetting(tFbTrans, "GONGYOLT", Settings.Gongyolt);
                SaveBoolSetting(tFbTrans, "SHOWPROGRESS", Settings.ShowProgress);
                SaveBoolSetting(tFbTrans, "SZEMELYEGYMAS", Settings.SzemelyekEgymastLatjak);
                SaveBoolSetting(tFbTrans, "JELSZONELKUL", Settings.Jelszonelkul);
                SaveBoolSetting(tFbTrans, "JELSZONELKUL", Settings.Jelszonelkul);
                SaveBoolSetting(tFbTrans, "DISABLESKIN", Settings.DisableSkin);
                SaveBoolSetting(tFbTrans, "PHONEAUTOSYNC", Settings.PhoneAutoSync);
                SaveStringSetting(tFbTrans, "LANGUAGE", Settings.Language);
                SaveStringSetting(tFbTrans, "SKIN", Settings.Skin);
                // The stored view comes from the main form's current view, not from Settings.View,
                // so what is saved is the view the user is looking at.
                SaveIntSetting(tFbTrans, "VIEW", Classes.ViewContainer.GetAsInt(FormMain.Current.ActualView));
                SaveIntSetting(tFbTrans, "DIAGRAMVIEW", Settings.DiagramView);
                SaveBoolSetting(tFbTrans, "SHOWHIGHCOSTS", Settings.ShowHighCosts);
                SaveIntSetting(tFbTrans, "HIGHCOSTSRATE", Settings.HighCostsRate);
                SaveBoolSetting(tFbTrans, "SHOWGHOSTITEMS", Settings.ShowGhostItems);
                SaveIntSetting(tFbTrans, "GHOSTITEMSMONTHS", Settings.GhostItemsMonths);
                SaveBoolSetting(tFbTrans, "CHECKUPDATES", Settings.CheckUpdates);
                SaveIntSetting(tFbTrans, "LASTSELECTEDPERSON", Settings.UtolsoKivalasztottSzemely);

                tFbTrans.Commit();
                return true;
            }
            catch
            {
                if (tFbTrans != null)
                    tFbTrans.Rollback();
                return false;
            }
        }
        /// <summary>
        /// Picks the first BEALLITAS row whose BEALLITASKOD equals code and reads its INTEG column;
        /// a null table or a missing key returns def. The code is placed inside quotes in the
        /// DataTable filter expression, so it must not contain a single quote.
        /// </summary>
        private int GetSettingsIntValue(DataTable dtSettings, string code, int def = 0)
        {
            int result = def;
            if (dtSettings == null)
                return result;
            DataRow[] rows = dtSettings.Select("(BEALLITASKOD = '" + code + "')");
            if (rows != null && rows.Any())
            {
                result = ValueFunctions.GetValueInt(rows[0], "INTEG");
            }
            return result;
        }
        /// <summary>
        /// Booleans share the INTEG column with integers; SaveBoolSetting writes 1 or 0 there, and
        /// this method reads it back through ValueFunctions.GetValueBool.
        /// </summary>
        private bool GetSettingsBoolValue(DataTable dtSettings, string code, bool def = false)
        {
            bool result = def;
            if (dtSettings == null)
                return result;
            DataRow[] rows = dtSettings.Select("(BEALLITASKOD = '" + code + "')");
            if (rows != null && rows.Any())
            {
                result = ValueFunctions.GetValueBool(rows[0], "INTEG");
            }
            return result;
        }

        /// <summary>
        /// String settings live in the STR column; a missing row or a null table gives
        /// string.Empty, which LoadSettings relies on for LANGUAGE.
        /// </summary>
        private string GetSettingsStringValue(DataTable dtSettings, string code)
        {
            string result = string.Empty;
            if (dtSettings == null)
                return result;
            DataRow[] rows = dtSettings.Select("(BEALLITASKOD = '" + code + "')");
            if (rows != null && rows.Any())
            {
                result = ValueFunctions.GetValue(rows[0], "STR");
            }
            return result;
        }

        /// <summary>
        /// Filters the cached dtKepIndex by KI_ID and returns KI_MEGNEVEZES of the first match, or
        /// the fixed "&lt;ismeretlen&gt;" text when no row matches.
        /// </summary>
        public string GetKepIndexNev(int pId)
        {
            string result = "<ismeretlen>";

            DataRow[] rows = dtKepIndex.Select($"(KI_ID = {pId})");
            if (rows != null && rows.Any())
            {
                result = ValueFunctions.GetValue(rows[0], "KI_MEGNEVEZES");
            }
            return result;
        }

        /// <summary>
        /// Same lookup as GetKepIndexNev but returns KI_RESOURCENAME, and string.Empty when the id
        /// is unknown.
        /// </summary>
        public string GetResourceNev(int pId)
        {
            string result = String.Empty;

            DataRow[] rows = dtKepIndex.Select($"(KI_ID = {pId})");
            if (rows != null && rows.Any())
            {
                result = ValueFunctions.GetValue(rows[0], "KI_RESOURCENAME");
            }
            return result;
        }

        /// <summary>
        /// Reverse lookup from KI_KEPINDEX to KI_ID; -1 signals that no cached row has that index
        /// value.
        /// </summary>
        public long GetIdByKepIndex(long pKepIndex)
        {
            long result = -1;

            DataRow[] rows = dtKepIndex.Select($"(KI_KEPINDEX = {pKepIndex})");
            if (rows != null && rows.Any())
            {
                result = ValueFunctions.GetValueLong(rows[0], "KI_ID");
            }
            return result;
        }

        /// <summary>
        /// Nothing is removed: the row is only flagged with SZ_TOROLT = 1, which the count and
        /// first-id queries below exclude through their SZ_TOROLT = 0 filter.
        /// </summary>
        public bool DeleteUser(long pId)
        {
            bool result = true;
            FbTransaction tFbTrans = null;
            try
            {
                tFbTrans = dbConn.BeginTransaction(System.Data.IsolationLevel.ReadCommitted);
                FbCommand tFbCmd = new FbCommand("UPDATE SZEMELY SET SZ_TOROLT = 1 WHERE (SZ_ID = @ID)", dbConn, tFbTrans);
                tFbCmd.Parameters.AddWithValue("ID", pId);
                tFbCmd.ExecuteNonQuery();
                tFbTrans.Commit();
            }
            catch (Exception e)
            {
                result = false;
                tFbTrans.Rollback();
                XtraMessageBox.Show("Hiba a személy törlése közben. A hiba eredeti szövege:\n" + e.Message, "BudgetAtHome");
            }
            return result;
        }

        /// <summary>
        /// Flags the KTG rows of every KTGTIPUS that belongs to the given KT_KATEGORIAINDEX, then
        /// those KTGTIPUS rows, then the KATEGORIAINDEX row itself, all in one transaction so that
        /// either all three levels are flagged or none. dtKepIndex is not refreshed here;
        /// ReloadFoKategoria rereads it.
        /// </summary>
        public bool DeleteFoKategoria(long pId)
        {
            bool result = true;
            FbTransaction tFbTrans = null;
            try
            {
                tFbTrans = dbConn.BeginTransaction(System.Data.IsolationLevel.ReadCommitted);
                FbCommand tFbCmd = new FbCommand("UPDATE KTG SET K_TOROLT = 1 WHERE (K_TIPUS IN (SELECT KT_ID FROM KTGTIPUS WHERE (KT_KATEGORIAINDEX = @ID)))", dbConn, tFbTrans);
                tFbCmd.Parameters.AddWithValue("ID", pId);
                tFbCmd.ExecuteNonQuery();
                tFbCmd = new FbCommand("UPDATE KTGTIPUS SET KT_TOROLT = 1 WHERE (KT_KATEGORIAINDEX = @ID)", dbConn, tFbTrans);
                tFbCmd.Parameters.AddWithValue("ID", pId);
                tFbCmd.ExecuteNonQuery();
                tFbCmd = new FbCommand("UPDATE KATEGORIAINDEX SET KI_TOROLT = 1 WHERE (KI_ID = @ID)", dbConn, tFbTrans);
                tFbCmd.Parameters.AddWithValue("ID", pId);
                tFbCmd.ExecuteNonQuery();

                tFbTrans.Commit();
            }
            catch (Exception e)
            {
                result = false;
                tFbTrans.Rollback();
                XtraMessageBox.Show("Hiba a főkategória törlése közben. A hiba eredeti szövege:\n" + e.Message, "BudgetAtHome");
            }
            return result;
        }

        /// <summary>
        /// Flags the KTG rows of one type and the KTGTIPUS row itself, with the same id bound to
        /// K_TIPUS and to KT_ID, inside a single transaction.
        /// </summary>
        public bool DeleteKategoria(long pId)
        {
            bool result = true;
            FbTransaction tFbTrans = null;
            try
            {
                tFbTrans = dbConn.BeginTransaction(System.Data.IsolationLevel.ReadCommitted);
                FbCommand tFbCmd = new FbCommand("UPDATE KTG SET K_TOROLT = 1 WHERE (K_TIPUS = @ID)", dbConn, tFbTrans);
                tFbCmd.Parameters.AddWithValue("ID", pId);
                tFbCmd.ExecuteNonQuery();
                tFbCmd = new FbCommand("UPDATE KTGTIPUS SET KT_TOROLT = 1 WHERE (KT_ID = @ID)", dbConn, tFbTrans);
                tFbCmd.Parameters.AddWithValue("ID", pId);
                tFbCmd.ExecuteNonQuery();

                tFbTrans.Commit();
            }
            catch (Exception e)
            {
                result = false;
                tFbTrans.Rollback();
                XtraMessageBox.Show("Hiba a kategória törlése közben. A hiba eredeti szövege:\n" + e.Message, "BudgetAtHome");
            }
            return result;
        }

        /// <summary>
        /// The new value is the cached Settings.StartCounter plus one; with a stored 4 it writes
        /// and returns 5. The in-memory Settings object is not updated, so a second call in the
        /// same run writes 5 again. On any failure it rolls back and returns 0.
        /// </summary>
        public int IncStartCounter()
        {
            int result = 0;
            FbTransaction fbTrans = null;
            try
            {
                fbTrans = dbConn.BeginTransaction(System.Data.IsolationLevel.ReadCommitted);
                result = DataModule.Current.Settings.StartCounter + 1;
                FbCommand fbCmd = new FbCommand(DataModuleSql.SQL_INSUPDINTSETTING, dbConn, fbTrans);
                fbCmd.Parameters.AddWithValue("BEALLITASKOD", "STARTCOUNTER");
                fbCmd.Parameters.AddWithValue("INTEG", result);
                fbCmd.ExecuteNonQuery();
                fbTrans.Commit();
            }
            catch
            {
                result = 0;
                fbTrans.Rollback();
            }
            return result;
        }

        /// <summary>
        /// Runs the shared SQL_RECOMPUTEINDICES statement in its own transaction; a failure is
        /// rolled back without any message to the user.
        /// </summary>
        public void RecomputeIndices()
        {
            FbTransaction fbTrans = null;
            try
            {
                fbTrans = dbConn.BeginTransaction(System.Data.IsolationLevel.ReadCommitted);
                FbCommand fbCmd = new FbCommand(BudgetAtHomeDesktop.Common.DataModule.Sql.SQL_RECOMPUTEINDICES, dbConn, fbTrans);
                fbCmd.ExecuteNonQuery();
                fbTrans.Commit();
            }
            catch
            {
                fbTrans.Rollback();
            }
        }

        /// <summary>
        /// Executes SQL_UPDAUTOTELJKTG in its own transaction; like RecomputeIndices, errors are
        /// rolled back silently and nothing is returned.
        /// </summary>
        public void UpdateAutomatikusanTeljesitettTetelek()
        {
            FbTransaction fbTrans = null;
            try
            {
                fbTrans = dbConn.BeginTransaction(System.Data.IsolationLevel.ReadCommitted);
                FbCommand fbCmd = new FbCommand(DataModuleSql.SQL_UPDAUTOTELJKTG, dbConn, fbTrans);
                fbCmd.ExecuteNonQuery();
                fbTrans.Commit();
            }
            catch
            {
                fbTrans.Rollback();
            }
        }

        /// <summary>
        /// Rebuilds the command's parameters from a DataRow: each FbParameter supplies a name,
        /// which must also be a column of pRow, and a type, which selects the conversion. A DBNull
        /// cell becomes a DBNull parameter. A type outside these branches adds no parameter for
        /// that name. The command runs on whatever connection and transaction it already carries;
        /// the ref argument is never reassigned.
        /// </summary>
        public void ExecCommand(DataRow pRow, ref FbCommand pFbCommand, params FbParameter[] pParams)
        {
            pFbCommand.Parameters.Clear();
            for (int i = 0; i < pParams.Length; i++)
            {
                if (pRow[pParams[i].ParameterName] != DBNull.Value)
                {
                    if (pParams[i].FbDbType == FbDbType.BigInt)
                    {
                        // A direct unboxing cast, so the cell must already hold a long; an int
                        // cell would throw InvalidCastException, whereas the other numeric
                        // branches go through Convert.
                        pFbCommand.Parameters.AddWithValue(pParams[i].ParameterName, (long)pRow[pParams[i].ParameterName]);
                    }
                    if (pParams[i].FbDbType == FbDbType.SmallInt)
                    {
                        pFbCommand.Parameters.AddWithValue(pParams[i].ParameterName, Convert.ToInt16(pRow[pParams[i].ParameterName]));
                    }
                    if (pParams[i].FbDbType == FbDbType.Integer)
                    {
                        pFbCommand.Parameters.AddWithValue(pParams[i].ParameterName, Convert.ToInt32(pRow[pParams[i].ParameterName]));
                    }
                    if (pParams[i].FbDbType == FbDbType.VarChar || pParams[i].FbDbType == FbDbType.Char)
                    {
                        pFbCommand.Parameters.AddWithValue(pParams[i].ParameterName, (string)pRow[pParams[i].ParameterName]);
                    }
                    if (pParams[i].FbDbType == FbDbType.Decimal)
                    {
                        pFbCommand.Parameters.AddWithValue(pParams[i].ParameterName, Convert.ToDecimal(pRow[pParams[i].ParameterName]));
                    }
                    if (pParams[i].FbDbType == FbDbType.Float || pParams[i].FbDbType == FbDbType.Numeric || pParams[i].FbDbType == FbDbType.Double)
                    {
                        pFbCommand.Parameters.AddWithValue(pParams[i].ParameterName, Convert.ToDouble(pRow[pParams[i].ParameterName]));
                    }

                    if (pParams[i].FbDbType == FbDbType.Date || pParams[i].FbDbType == FbDbType.TimeStamp || pParams[i].FbDbType == FbDbType.Time)
                    {
                        pFbCommand.Parameters.AddWithValue(pParams[i].ParameterName, Convert.ToDateTime(pRow[pParams[i].ParameterName]));
                    }
                }
                else
                {
                    pFbCommand.Parameters.AddWithValue(pParams[i].ParameterName, DBNull.Value);
                }
            }
            pFbCommand.ExecuteNonQuery();
        }

        /// <summary>
        /// For each parameter the value source is chosen in order: an attached EditControl's
        /// EditValue, converted according to DbType; otherwise the parameter's own Value; otherwise
        /// DBNull. For example a control holding null and a parameter without a control whose Value
        /// is 7 give DBNull and 7 respectively.
        /// </summary>
        public void ExecCommand(ref FbCommand pFbCommand, params BudgetFbParameter[] pParams)
        {
            pFbCommand.Parameters.Clear();
            for (int i = 0; i < pParams.Length; i++)
            {
                if (pParams[i].EditControl != null)
                {
                    // An edit control holding null or DBNull writes DBNull, so an empty editor
                    // clears the column instead of skipping the parameter.
                    if (pParams[i].EditControl.EditValue != null && pParams[i].EditControl.EditValue != DBNull.Value)
                    {
                        if (pParams[i].DbType == FbDbType.BigInt)
                        {
                            pFbCommand.Parameters.AddWithValue(pParams[i].ParameterName, (long)pParams[i].EditControl.EditValue);
                        }
                        if (pParams[i].DbType == FbDbType.SmallInt)
                        {
                            pFbCommand.Parameters.AddWithValue(pParams[i].ParameterName, Convert.ToInt16(pParams[i].EditControl.EditValue));
                        }
                        if (pParams[i].DbType == FbDbType.Integer)
                        {
                            pFbCommand.Parameters.AddWithValue(pParams[i].ParameterName, Convert.ToInt32(pParams[i].EditControl.EditValue));
                        }
                        if (pParams[i].DbType == FbDbType.VarChar || pParams[i].DbType == FbDbType.Char)
                        {
                            pFbCommand.Parameters.AddWithValue(pParams[i].ParameterName, (string)pParams[i].EditControl.EditValue);
                        }
                        if (pParams[i].DbType == FbDbType.Decimal)
                        {
                            pFbCommand.Parameters.AddWithValue(pParams[i].ParameterName, Convert.ToDecimal(pParams[i].EditControl.EditValue));
                        }
                        if (pParams[i].DbType == FbDbType.Float || pParams[i].DbType == FbDbType.Numeric || pParams[i].DbType == FbDbType.Double)
                        {
                            pFbCommand.Parameters.AddWithValue(pParams[i].ParameterName, Convert.ToDouble(pParams[i].EditControl.EditValue));
                        }
                        if (pParams[i].DbType == FbDbType.Date || pParams[i].DbType == FbDbType.TimeStamp || pParams[i].DbType == FbDbType.Time)
                        {
                            pFbCommand.Parameters.AddWithValue(pParams[i].ParameterName, Convert.ToDateTime(pParams[i].EditControl.EditValue));
                        }
                    }
                    else
                    {
                        pFbCommand.Parameters.AddWithValue(pParams[i].ParameterName, DBNull.Value);
                    }
                }
                else if (pParams[i].Value != null)
                {
                    // Without an edit control the Value is passed unconverted, letting the
                    // provider infer the type.
                    pFbCommand.Parameters.AddWithValue(pParams[i].ParameterName, pParams[i].Value);
                }
                else
                {
                    pFbCommand.Parameters.AddWithValue(pParams[i].ParameterName, DBNull.Value);
                }
            }
            pFbCommand.ExecuteNonQuery();
        }

        /// <summary>
        /// Writes one integer setting with SQL_INSUPDINTSETTING inside the caller's transaction; it
        /// does not commit, so SaveSettings and SaveMainFormSettings group many of these calls into
        /// one commit.
        /// </summary>
        public void SaveIntSetting(FbTransaction pTrans, string pCode, int pValue)
        {
            FbCommand fbCmd = new FbCommand(DataModuleSql.SQL_INSUPDINTSETTING, dbConn, pTrans);
            fbCmd.Parameters.AddWithValue("BEALLITASKOD", pCode);
            fbCmd.Parameters.AddWithValue("INTEG", pValue);
            fbCmd.ExecuteNonQuery();
        }

        /// <summary>
        /// Stores true as 1 and false as 0 in INTEG through the same statement as integers,
        /// matching how GetSettingsBoolValue reads them back.
        /// </summary>
        private void SaveBoolSetting(FbTransaction pTrans, string pCode, bool pValue)
        {
            FbCommand fbCmd = new FbCommand(DataModuleSql.SQL_INSUPDINTSETTING, dbConn, pTrans);
            fbCmd.Parameters.AddWithValue("BEALLITASKOD", pCode);
            fbCmd.Parameters.AddWithValue("INTEG", pValue == true ? 1 : 0);
            fbCmd.ExecuteNonQuery();
        }

        /// <summary>
        /// String settings use SQL_INSUPDSTRINGSETTING and the STR column; like the other savers it
        /// leaves committing to the caller.
        /// </summary>
        private void SaveStringSetting(FbTransaction pTrans, string pCode, string pValue)
        {
            FbCommand fbCmd = new FbCommand(DataModuleSql.SQL_INSUPDSTRINGSETTING, dbConn, pTrans);
            fbCmd.Parameters.AddWithValue("BEALLITASKOD", pCode);
            fbCmd.Parameters.AddWithValue("STR", pValue);
            fbCmd.ExecuteNonQuery();
        }

        /// <summary>
        /// Asks SQL_GETEGYENLEGATDATE for one person's value at a date and returns REGYENLEG from
        /// the first row; a null or empty result gives 0.
        /// </summary>
        public double GetEgyenlegAtDate(long pSzemelyId, DateTime pDate)
        {
            double result = 0;
            DataTable dtEgyenlegList = GetDataTableBySql(DataModuleSql.SQL_GETEGYENLEGATDATE,
                new BudgetFbParameter("PSZEMELYID", FbDbType.BigInt, pSzemelyId),
                new BudgetFbParameter("PDATUM", FbDbType.Date, pDate));
            if (dtEgyenlegList != null && dtEgyenlegList.Rows.Count > 0)
            {
                result = ValueFunctions.GetValueDouble(dtEgyenlegList.Rows[0], "REGYENLEG");
            }
            return result;
        }

        /// <summary>
        /// Sums GetEgyenlegAtDate over the persons in DbCache marked Lathato, running one query per
        /// person; with two visible persons at 1000 and -250 the result is 750.
        /// </summary>
        public double GetAllVisibleEgyenlegAtDate(DateTime pDate)
        {
            double result = 0;
            foreach (var szemely in DbCache.Current.szemelyList.Where(sz => sz.Lathato == true))
            {
                result += GetEgyenlegAtDate(szemely.Id, pDate);
            }
            return result;
        }

        /// <summary>
        /// Returns true only after the commit succeeds; a failed delete is rolled back, reported
        /// and returns false.
        /// </summary>
        public bool DeleteMikorVettuk(int pId)
        {
            bool result = false;
            FbTransaction fbTrans = null;
            try
            {
                fbTrans = Current.dbConn.BeginTransaction();
                FbCommand fbCmd = new FbCommand(DataModuleSql.SQL_DELMIKORVETTUK, dbConn, fbTrans);
                fbCmd.Parameters.AddWithValue("PID", pId);
                fbCmd.ExecuteNonQuery();
                fbTrans.Commit();
                result = true;
            }
            catch (Exception e)
            {
                if (fbTrans != null)
                    fbTrans.Rollback();
                XtraMessageBox.Show("Hiba a tétel törlése közben. A hiba eredeti szövege:\n" + e.Message, "BudgetAtHome");
            }
            return result;
        }


        /// <summary>
        /// Reads the DB count column returned by SQL_GETTELJCOUNT for one KTGTIPUS from the given
        /// date; no row gives 0.
        /// </summary>
        public int GetTeljesitettDb(long pKtgTipus, DateTime pDFrom)
        {
            int result = 0;
            DataTable dtRecordCount = GetDataTableBySql(DataModuleSql.SQL_GETTELJCOUNT,
                new BudgetFbParameter("PKTGTIPUS", FbDbType.BigInt, pKtgTipus),
                new BudgetFbParameter("PDATUM", FbDbType.Date, pDFrom));
            if (dtRecordCount.Rows.Count > 0)
            {
                result = ValueFunctions.GetValueInt(dtRecordCount.Rows[0], "DB");
            }
            return result;
        }

        /// <summary>
        /// Creates a SZEMELY row named after the Windows user name and one BSZLA row linked to it
        /// in a single transaction. A name longer than 80 characters is shortened with Substring
        /// before inserting.
        /// </summary>
        public bool InsertDefaultUser()
        {
            bool result = false;
            FbTransaction fbTrans = null;
            try
            {
                int nId;
                var sName = System.Environment.UserName;
                // A név max 80 hosszú lehet,
                if (sName.Length > 80)
                {
                    sName = sName.Substring(0, 79);
                }
                fbTrans = Current.dbConn.BeginTransaction();

                // The generator value is taken inside the transaction, but Firebird generators are
                // not rolled back, so a failed insert still consumes the id.
                nId = DataModule.Current.GetGeneratorNextValue("GEN_SZEMELY_ID", fbTrans);

                FbCommand fbCmd = new FbCommand(DataModuleSql.SQL_INSSZEMELY2, dbConn, fbTrans);
                fbCmd.Parameters.AddWithValue("SZ_ID", nId);
                fbCmd.Parameters.AddWithValue("SZ_NEV", sName);
                fbCmd.Parameters.AddWithValue("SZ_NEM", 0);
                // The new id doubles as the sort order, so the new person sorts after those
                // created earlier from the same generator.
                fbCmd.Parameters.AddWithValue("SZ_SORREND", nId);
                fbCmd.ExecuteNonQuery();

                fbCmd = new FbCommand(DataModuleSql.SQL_INSBSZLA, dbConn, fbTrans);
                fbCmd.Parameters.AddWithValue("BSZLA_SZID", nId);
                fbCmd.Parameters.AddWithValue("BSZLA_SZAMLASZAM", "");
                fbCmd.Parameters.AddWithValue("BSZLA_MEGNEVEZES", "");
                fbCmd.Parameters.AddWithValue("BSZLA_SORREND", nId);
                // The linked record is created with empty number and name fields and HUF as its
                // currency.
                fbCmd.Parameters.AddWithValue("BSZLA_DEVIZA", "HUF");
                fbCmd.ExecuteNonQuery();

                fbTrans.Commit();

                result = true;
            }
            catch (Exception ex)
            {
                if (fbTrans != null)
                    fbTrans.Rollback();
                XtraMessageBox.Show("Hiba az alapértelmezett felhasználó beszúrása közben. A hiba eredeti szövege:\n" + ex.Message, "BudgetAtHome");
            }
            return result;
        }

        /// <summary>
        /// Executes any statement text in its own transaction; errors are rolled back and shown,
        /// and the caller gets no result to check.
        /// </summary>
        public void RunSQL(string pSQL)
        {
            FbTransaction fbTrans = null;
            try
            {
                fbTrans = dbConn.BeginTransaction();
                FbCommand fbCmd = new FbCommand(pSQL, dbConn, fbTrans);
                fbCmd.ExecuteNonQuery();
                fbTrans.Commit();
            }
            catch (Exception e)
            {
                if (fbTrans != null)
                    fbTrans.Rollback();
                XtraMessageBox.Show("Hiba:\n" + e.Message, "BudgetAtHome");
            }
        }

        /// <summary>
        /// Thin wrapper that runs SQL_UPDNULLFOKATEGORIA through RunSQL, so errors surface only as
        /// a message box.
        /// </summary>
        public void SaveNullFoKategoria()
        {
            RunSQL(DataModuleSql.SQL_UPDNULLFOKATEGORIA);
        }

        /// <summary>
        /// Runs SQL_UPDNULLEGYENIKATEGORIA the same way as SaveNullFoKategoria.
        /// </summary>
        public void SaveNullEgyeniKategoria()
        {
            RunSQL(DataModuleSql.SQL_UPDNULLEGYENIKATEGORIA);
        }

        /// <summary>
        /// Counts SZEMELY rows that are not flagged as deleted; a null or empty result is not
        /// expected here because the count query always yields one row.
        /// </summary>
        public int GetSzemelyCount()
        {
            int nResult = 0;
            var dt = GetDataTableBySql("SELECT COUNT(*) AS DB FROM SZEMELY WHERE (SZ_TOROLT = 0);");
            if (dt.Rows.Count > 0)
            {
                nResult = ValueFunctions.GetValueInt(dt.Rows[0], "DB");
            }
            return nResult;
        }

        /// <summary>
        /// Takes SZ_ID from the first row the server returns among the non-deleted persons; the
        /// query sets no ORDER BY, and 0 means no such person exists.
        /// </summary>
        public int GetFirstSzemelyId()
        {
            int nResult = 0;
            var dt = GetDataTableBySql("SELECT SZ_ID FROM SZEMELY WHERE (SZ_TOROLT = 0);");
            if (dt.Rows.Count > 0)
            {
                nResult = ValueFunctions.GetValueInt(dt.Rows[0], "SZ_ID");
            }
            return nResult;
        }

        /// <summary>
        /// Copies the language column into KI_MEGNEVEZES for every KATEGORIAINDEX row: KI_HUN when
        /// the culture is hu-HU, KI_ENG otherwise, with a NULL source stored as an empty string.
        /// The Kategoria cache is then refilled. dtKepIndex is not reloaded, so GetKepIndexNev
        /// returns the previous texts until ReloadFoKategoria runs. The method does nothing before
        /// CacheClass.Current exists.
        /// </summary>
        public void CultureChanged(string currentCulture)
        {
            if (CacheClass.Current == null)
                return;

            String newCulture = currentCulture == "hu-HU" ? "KI_HUN" : "KI_ENG";
            RunSQL(String.Format("UPDATE KATEGORIAINDEX SET KI_MEGNEVEZES = COALESCE({0}, '');", newCulture));
            CacheClass.Current.FillCacheWithCheck<FbModel.Kategoria>();
        }

        /// <summary>
        /// Deletes every id held by the cell inside one transaction: a Ktg cell runs SQL_DELKTG and
        /// then SQL_DELKTGTETELEK for each id, an Egyenleg cell runs SQL_DELEGYENLEG. Other cell
        /// types run nothing but still commit the empty transaction.
        /// </summary>
        public void DeleteKtgVagyEgyenleg(Classes.BudgetCell pCell)
        {
            FbTransaction fbTrans = null;
            FbCommand fbCmd = null;
            try
            {
                fbTrans = DataModule.Current.dbConn.BeginTransaction();
                foreach (var id in pCell.KtgIds)
                {
                    if (pCell.CellType == Classes.CellType.Ktg)
                    {
                        fbCmd = new FbCommand(DataModuleSql.SQL_DELKTG, Current.dbConn, fbTrans);
                        fbCmd.Parameters.AddWithValue("MUVELETID", 0);
                        fbCmd.Parameters.AddWithValue("K_ID", id);
                        fbCmd.ExecuteNonQuery();
                        fbCmd = new FbCommand(DataModuleSql.SQL_DELKTGTETELEK, DataModule.Current.dbConn, fbTrans);
                        fbCmd.Parameters.AddWithValue("KT_KOLTSEGID", id);
                        fbCmd.ExecuteNonQuery();
                    }
                    if (pCell.CellType == Classes.CellType.Egyenleg)
                    {
                        fbCmd = new FbCommand(DataModuleSql.SQL_DELEGYENLEG, Current.dbConn, fbTrans);
                        fbCmd.Parameters.AddWithValue("MUVELETID", 0);
                        fbCmd.Parameters.AddWithValue("E_ID", id);
                        fbCmd.ExecuteNonQuery();
                    }
                }
                // The null-conditional covers a cell with no ids or of another type, where no
                // command was ever created; only the last command built is disposed.
                fbCmd?.Dispose();
                fbTrans.Commit();
            }
            catch (Exception e)
            {
                if (fbTrans != null)
                    fbTrans.Rollback();
                XtraMessageBox.Show(Classes.Localization.Current.Get("$$ErrorDeletingCost") + " \n" + e.Message, "BudgetAtHome");
            }
        }

        /// <summary>
        /// Removes one Ktg with SQL_DELKTG and then its items with SQL_DELKTGTETELEK, binding the
        /// same KtgId to K_ID and KT_KOLTSEGID, in one transaction.
        /// </summary>
        public void DeleteKtg(Ktg pKtg)
        {
            FbTransaction fbTrans = null;
            try
            {
                fbTrans = DataModule.Current.dbConn.BeginTransaction();
                FbCommand fbCmd = new FbCommand(DataModuleSql.SQL_DELKTG, DataModule.Current.dbConn, fbTrans);
                fbCmd.Parameters.AddWithValue("MUVELETID", 0);
                fbCmd.Parameters.AddWithValue("K_ID", pKtg.KtgId);
                fbCmd.ExecuteNonQuery();
                fbCmd = new FbCommand(DataModuleSql.SQL_DELKTGTETELEK, DataModule.Current.dbConn, fbTrans);
                fbCmd.Parameters.AddWithValue("KT_KOLTSEGID", pKtg.KtgId);
                fbCmd.ExecuteNonQuery();
                fbCmd.Dispose();
                fbTrans.Commit();
            }
            catch (Exception e)
            {
                if (fbTrans != null)
                    fbTrans.Rollback();
                XtraMessageBox.Show(Classes.Localization.Current.Get("$$ErrorDeletingCost") + " \n" + e.Message, "BudgetAtHome");
            }
        }

        /// <summary>
        /// Runs SQL_DELKTGFROMTHIS with the object's type, ValosDatum and ValosSzemelyId, then
        /// SQL_UPDKTGTIPUSNEMVEGTELEN on the same type; both share one transaction, so an error in
        /// the second statement also undoes the first.
        /// </summary>
        public void DeleteAllBudgetObjectFromThis(Ktg pBudgetObject)
        {
            FbTransaction fbTrans = null;
            try
            {
                fbTrans = Current.dbConn.BeginTransaction();
                FbCommand fbCmd = new FbCommand(DataModuleSql.SQL_DELKTGFROMTHIS, DataModule.Current.dbConn, fbTrans);
                fbCmd.Parameters.AddWithValue("MUVELETID", 0);
                fbCmd.Parameters.AddWithValue("TIPUSID", pBudgetObject.KtgTipus);
                fbCmd.Parameters.AddWithValue("DATUMTOL", pBudgetObject.ValosDatum);
                fbCmd.Parameters.AddWithValue("SZEMELYID", pBudgetObject.ValosSzemelyId);
                fbCmd.ExecuteNonQuery();
                FbCommand fbCmdTipus = new FbCommand(DataModuleSql.SQL_UPDKTGTIPUSNEMVEGTELEN, DataModule.Current.dbConn, fbTrans);
                fbCmdTipus.Parameters.AddWithValue("TIPUSID", pBudgetObject.KtgTipus);
                fbCmdTipus.Parameters.AddWithValue("MUVELETID", 0);
                fbCmdTipus.ExecuteNonQuery();
                fbCmd.Dispose();
                fbTrans.Commit();
            }
            catch (Exception e)
            {
                if (fbTrans != null)
                    fbTrans.Rollback();
                XtraMessageBox.Show(Classes.Localization.Current.Get("$$ErrorDeletingCost") + " \n" + e.Message, "BudgetAtHome");
            }
        }

        /// <summary>
        /// Deletes every KTG row of the type with SQL_DELKTGBYTIPUS and then the KTGTIPUS row
        /// itself with SQL_DELKTGTIPUS, in that order and in one transaction.
        /// </summary>
        public void DeleteFullKtgTipusId(int pKtgTipusId)
        {
            FbTransaction fbTrans = null;
            try
            {
                fbTrans = Current.dbConn.BeginTransaction();
                FbCommand fbCmd = new FbCommand(DataModuleSql.SQL_DELKTGBYTIPUS, DataModule.Current.dbConn, fbTrans);
                fbCmd.Parameters.AddWithValue("MUVELETID", 0);
                fbCmd.Parameters.AddWithValue("K_TIPUS", pKtgTipusId);
                fbCmd.ExecuteNonQuery();
                FbCommand fbCmdTipus = new FbCommand(DataModuleSql.SQL_DELKTGTIPUS, DataModule.Current.dbConn, fbTrans);
                fbCmdTipus.Parameters.AddWithValue("MUVELETID", 0);
                fbCmdTipus.Parameters.AddWithValue("KT_ID", pKtgTipusId);
                fbCmdTipus.ExecuteNonQuery();
                fbCmd.Dispose();
                fbCmdTipus.Dispose();
                fbTrans.Commit();
            }
            catch (Exception e)
            {
                if (fbTrans != null)
                    fbTrans.Rollback();
                XtraMessageBox.Show(Classes.Localization.Current.Get("$$ErrorDeletingCategory") + " \n" + e.Message, "BudgetAtHome");
            }
        }

        /// <summary>
        /// Deletes a single Egyenleg row by its Id with SQL_DELEGYENLEG; errors are rolled back and
        /// reported with the localized balance-deletion message.
        /// </summary>
        public void DeleteEgyenlegObject(Egyenleg pEgyenlegObject)
        {
            FbTransaction fbTrans = null;
            try
            {
                fbTrans = Current.dbConn.BeginTransaction();
                FbCommand fbCmd = new FbCommand(DataModuleSql.SQL_DELEGYENLEG, DataModule.Current.dbConn, fbTrans);
                fbCmd.Parameters.AddWithValue("MUVELETID", 0);
                fbCmd.Parameters.AddWithValue("E_ID", pEgyenlegObject.Id);
                fbCmd.ExecuteNonQuery();
                fbCmd.Dispose();
                fbTrans.Commit();
            }
            catch (Exception e)
            {
                if (fbTrans != null)
                    fbTrans.Rollback();
                XtraMessageBox.Show(Classes.Localization.Current.Get("$$ErrorDeletingBalance") + " \n" + e.Message, "BudgetAtHome");
            }
        }

        /// <summary>
        /// Stores window geometry and the active view in one transaction. It returns early when no
        /// DataModule exists yet, and when the form is minimized, because a minimized WinForms form
        /// reports off-screen coordinates and an icon-sized window.
        /// </summary>
        public void SaveMainFormSettings(Form form, BudgetViewType viewType)
        {
            if (DataModule.Current == null)
                return;

            if (form.WindowState == FormWindowState.Minimized)
                return;

            FbTransaction tFbTrans = null;
            try
            {
                tFbTrans = DataModule.Current.dbConn.BeginTransaction(IsolationLevel.ReadCommitted);

                // Convert.ToInt32 of the bool stores 1 for a maximized window and 0 for a normal
                // one.
                DataModule.Current.SaveIntSetting(tFbTrans, "WINDOW_FULLSCREEN", Convert.ToInt32(form.WindowState == FormWindowState.Maximized));
                // Each position and size value goes through Functions.GetSafeInt together with 0,
                // the primary screen's width or height, and a fallback of 0 for positions, 1366
                // for width and 768 for height.
                DataModule.Current.SaveIntSetting(tFbTrans, "WINDOW_X", Functions.GetSafeInt(form.Left, 0, Screen.PrimaryScreen.Bounds.Width, 0));
                DataModule.Current.SaveIntSetting(tFbTrans, "WINDOW_Y", Functions.GetSafeInt(form.Top, 0, Screen.PrimaryScreen.Bounds.Height, 0));
                DataModule.Current.SaveIntSetting(tFbTrans, "WINDOW_WIDTH", Functions.GetSafeInt(form.Width, 0, Screen.PrimaryScreen.Bounds.Width, 1366));
                DataModule.Current.SaveIntSetting(tFbTrans, "WINDOW_HEIGHT", Functions.GetSafeInt(form.Height, 0, Screen.PrimaryScreen.Bounds.Height, 768));
                DataModule.Current.SaveIntSetting(tFbTrans, "VIEW", Classes.ViewContainer.GetAsInt(viewType));

                tFbTrans.Commit();
            }
            catch (Exception ex)
            {
                if (tFbTrans != null)
                    tFbTrans.Rollback();
                XtraMessageBox.Show(Classes.Localization.Current.Get("$$ErrorSavingSettings") + " :\n" + ex.Message, "BudgetAtHome");
            }
        }

        /// <summary>
        /// Maps every row of SQL_GETSYNCKTG into a Ktg through Ktg.GetByDataRow, keeping the row
        /// order; no rows give an empty list.
        /// </summary>
        public List<Ktg> GetSyncList()
        {
            DataTable dt = DataModule.Current.GetDataTableBySql(DataModuleSql.SQL_GETSYNCKTG);
            List<Ktg> result = new List<Ktg>();
            foreach (DataRow dr in dt.Rows)
            {
                result.Add(Ktg.GetByDataRow(dr));
            }
            return result;

        }
    }

}
