/*
 * Upgrades the Firebird database schema one version step at a time until it reaches
 * cActualDatabaseVersion. Update reads the highest version recorded in the version table and calls
 * RunVersionSQLs for each later version in order, stopping at the first failure. Steps 1 to 3 run
 * their statements in one transaction, and entries marked #HANDMADE are sent to ExecuteHandMade.
 * Later steps are parsed as scripts and run as a batch. Each successful step is then recorded in
 * the version table, so a later run resumes after it. All work goes through
 * DataModule.Current.dbConn.
 */
namespace BudgetAtHome {
	using BudgetAtHome.Classes;

	using FirebirdSql.Data.FirebirdClient;
	using FirebirdSql.Data.Isql;

	using System;
	using System.Collections.Generic;
	using System.Data;

	public class BudgetDatabaseUpdates {
		public const int cActualDatabaseVersion = 12;

		public int Update() {
			int result = 0;
			int versionid = 0;
			int maxdatabaseversion = 0;

			DataTable resultTable = null;
			try {
				resultTable = DataModule.Current.GetDataTableBySql(VersionSql.SQL_ISVERSIONTABLE_EXISTS);
				if (resultTable.Rows.Count > 0) {
					// A nonblank relation name means the version table exists. Otherwise
					// maxdatabaseversion stays 0 and every step runs from 1.
					if (resultTable.Rows[0].GetValue("RDB$RELATION_NAME") != "") {
						resultTable = DataModule.Current.GetDataTableBySql(VersionSql.SQL_GETMAXVERSION);
						if (resultTable.Rows.Count > 0) {
							maxdatabaseversion = resultTable.Rows[0].GetValueInt("MAXID", 0);
						}
					}
				}
			} catch {
				maxdatabaseversion = 0;
			}

			versionid = maxdatabaseversion;
			// Runs versionid+1 up to the constant. For example, a stored maximum of 9 runs steps
			// 10, 11 and 12. A nonzero result stops the loop and is returned, so 0 means success
			// and 1 means failure.
			while ((versionid < cActualDatabaseVersion) && (result == 0)) {
				result = this.RunVersionSQLs(versionid + 1);
				versionid += 1;
			}

			return result;
		}

		/// <summary>
		/// Returns 0 when the step's SQL ran and its version row was inserted, or 1 on any
		/// exception.
		/// </summary>
		private int RunVersionSQLs(int pVersionNumber) {
			int result = 0;
			int i = 0;
			List<string> sqlList = null;
			FbTransaction trans = null;

			try {
				if (pVersionNumber <= 3) {
					sqlList = this.GetVersionSQLList(pVersionNumber);
					trans = DataModule.Current.dbConn.BeginTransaction();
					for (i = 0; i < sqlList.Count; i++) {
						// Entries with the #HANDMADE prefix need code-built SQL and are not run
						// directly.
						if (!sqlList[i].StartsWith("#HANDMADE")) {
							new FbCommand(sqlList[i], DataModule.Current.dbConn, trans).ExecuteNonQuery();
						} else {
							this.ExecuteHandMade(sqlList[i], trans);
						}
					}

					trans.Commit();
				} else {
					sqlList = this.GetVersionSQLList(pVersionNumber);
					if (sqlList.Count > 0) {
						FbBatchExecution fbBatch = new FbBatchExecution(DataModule.Current.dbConn);

						foreach(string fName in sqlList) {
							// Each nonempty entry is parsed as script text. Empty entries are
							// skipped.
							if (!string.IsNullOrEmpty(fName)) {
								FbScript fbScript = new FbScript(fName);

								fbScript.Parse();
								fbBatch.AppendSqlStatements(fbScript);
							}
						}

						// The batch runs outside trans, so if it throws, trans is still null and
						// the catch has nothing to roll back.
						fbBatch.Execute(true);
					}
				}

				// The version row gets its own transaction, so it is written only after the step's
				// SQL has succeeded.
				trans = DataModule.Current.dbConn.BeginTransaction();
				if (result == 0) {
					FbCommand cmdVersion = new FbCommand(VersionSql.SQL_INSVERSION, DataModule.Current.dbConn, trans);
					cmdVersion.Parameters.AddWithValue("VERSIONID", pVersionNumber);
					cmdVersion.ExecuteNonQuery();
				}

				trans.Commit();
			} catch (Exception) {
				result = 1;
				if (trans != null) {
					trans.Rollback();
				}
			}

			return result;
		}

		/// <summary>
		/// Versions with no branch, such as 7 and 11, return an empty list. Those steps run nothing
		/// but are still recorded.
		/// </summary>
		private List<string> GetVersionSQLList(int pVersionNumber) {
			List<string> list = new List<string>();

			if (pVersionNumber == 1) {
				list.Add(VersionSql.SQL_VERSION_1_1);
				list.Add(VersionSql.SQL_VERSION_1_2);
			} else if (pVersionNumber == 2) {
				list.Add(VersionSql.SQL_VERSION_2_1);
				list.Add(VersionSql.SQL_VERSION_2_3);
			} else if (pVersionNumber == 3) {
				list.Add(VersionSql.SQL_VERSION_3_1);
			} else if (pVersionNumber == 4) {
				list.Add(VersionSql.SQL_VERSION_4_1);
				list.Add(VersionSql.SQL_VERSION_4_2);
				list.Add(VersionSql.SQL_VERSION_4_3);
				list.Add(VersionSql.SQL_VERSION_4_4);
				list.Add(VersionSql.SQL_VERSION_4_5);
				list.Add(VersionSql.SQL_VERSION_4_6);
				list.Add(VersionSql.SQL_VERSION_4_7);
				list.Add(VersionSql.SQL_VERSION_4_8);
				list.Add(VersionSql.SQL_VERSION_4_9);
				list.Add(VersionSql.SQL_VERSION_4_10);
				list.Add(VersionSql.SQL_VERSION_4_11);
			} else if (pVersionNumber == 5) {
				list.Add(VersionSql.SQL_VERSION_5_1);
			} else if (pVersionNumber == 6) {
				list.Add(VersionSql.SQL_VERSION_6_1);
				list.Add(VersionSql.SQL_VERSION_6_2);
				list.Add(VersionSql.SQL_VERSION_6_3);
				list.Add(VersionSql.SQL_VERSION_6_4);
				list.Add(VersionSql.SQL_VERSION_6_5);
				list.Add(VersionSql.SQL_VERSION_6_6);
				list.Add(VersionSql.SQL_VERSION_6_7);
			} else if (pVersionNumber == 8) {
				list.Add(VersionSql.SQL_VERSION_8_1);
			} else if (pVersionNumber == 9) {
				list.Add(VersionSql.SQL_VERSION_9_1);
				list.Add(VersionSql.SQL_VERSION_9_2);
				list.Add(VersionSql.SQL_VERSION_9_3);
				list.Add(VersionSql.SQL_VERSION_9_4);
			} else if (pVersionNumber == 10) {
				list.Add(VersionSql.SQL_VERSION_10_1);
				list.Add(VersionSql.SQL_VERSION_10_2);
				list.Add(VersionSql.SQL_VERSION_10_3);
			} else if (pVersionNumber == cActualDatabaseVersion) {
				list.Add(VersionSql.SQL_VERSION_12_1);
				list.Add(VersionSql.SQL_VERSION_12_2);
				list.Add(VersionSql.SQL_VERSION_12_3);
			}

			return list;
		}

		private void ExecuteHandMade(string pHandMadeStr, FbTransaction pTrans) {
			// Only the SQL_VERSION_2_1 entry has a handler. Any other handmade entry does nothing.
			if (pHandMadeStr == VersionSql.SQL_VERSION_2_1) {
				this.HandMade1(pTrans);
			}
		}

		private void HandMade1(FbTransaction pTrans) {
			int idmax = 0;
			// Reads inside the step's transaction, so it sees changes made earlier in the same
			// step.
			DataTable temp = DataModule.Current.GetDataTableBySql("SELECT MAX(OA_ID) AS IDMAX FROM ORAALLAS;", pTrans);
			if ((temp != null) && (temp.Rows.Count > 0)) {
				idmax = temp.Rows[0].GetValueInt("IDMAX");
			}

			// Appends the maximum id to SQL_VERSION_2_2. For example, a maximum of 42 gives the
			// statement text followed by " 42;". With no result rows, 0 is used.
			FbCommand cmd = new FbCommand(VersionSql.SQL_VERSION_2_2 + " " + idmax.ToString() + ";", DataModule.Current.dbConn, pTrans);
			cmd.ExecuteNonQuery();
		}
	}
}
