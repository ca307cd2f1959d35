/*
 * Keeps an in-memory undo log of database changes grouped under a shared operation id.
 * GetNextOperationId allocates that id, writes the operation row in the caller's transaction and
 * empties the log. The Add methods then record each change under the id. UndoOperation replays one
 * id's entries in reverse, runs the opposite SQL for each and removes them from the log.
 */
using FirebirdSql.Data.FirebirdClient;

namespace BudgetAtHome
{
    public class OperationList : List<Operation>
    {
        public int GetNextOperationId(FbTransaction pTrans)
        {
            // The generator value and the inserted row both run inside pTrans, so they commit or
            // roll back with the caller's work.
            int id = DataModule.Current.GetGeneratorNextValue("GEN_MUVELET_ID", pTrans);

            var cmd = new FbCommand(Sql.SQL_INSMUVELET, DataModule.Current.dbConn, pTrans);
            cmd.Parameters.AddWithValue("M_ID", id);
            cmd.Parameters.AddWithValue("M_IDOPONT", DateTime.Today.Date);
            cmd.ExecuteNonQuery();
            // Clearing discards the entries of earlier ids, so they can no longer be undone from
            // this list.
            this.Clear();

            return id;
        }

        /// <summary>
        /// Short form for insert and delete records: the previous-value fields get empty, zero,
        /// DateTime.MinValue and false, and ErtekTipus is left empty.
        /// </summary>
        public void AddOperation(int pId, int pMuvTipus, string pTabla, string pMuveletMezo, string pMezo, string pCaption)
        {
            this.AddOperation(pId, pMuvTipus, pTabla, pMuveletMezo, pMezo, "", 0, DateTime.MinValue, 0, false, "", pCaption);
        }

        /// <summary>
        /// pMuveletMezo names the column that UndoOperation matches against the id; pMezo is the
        /// column it sets or tests.
        /// </summary>
        public void AddOperation(int pId, int pMuvTipus, string pTabla, string pMuveletMezo, string pMezo, string pEStr, int pEInt, DateTime pEDate, double pEDouble, bool pEBool, string pErtekTipus, string pCaption)
        {
            Operation op = new Operation();
            op.Id = pId;
            op.MuveletTipus = pMuvTipus;
            op.Tablanev = pTabla;
            op.Mezonev = pMezo;
            op.Muveletmezonev = pMuveletMezo;
            op.ElozoErtekStr = pEStr;
            op.ElozoErtekInt = pEInt;
            op.ElozoErtekDate = pEDate;
            op.ElozoErtekDouble = pEDouble;
            op.ElozoErtekBool = pEBool;
            op.ErtekTipus = pErtekTipus;
            op.Caption = pCaption;

            this.Add(op);
        }

        /// <summary>
        /// The table, column and value fields stay at their defaults, which suits codes whose undo
        /// uses a fixed statement, such as KtgBciPayment.
        /// </summary>
        public void AddSpecialOperation(int pId, int pCode)
        {
            Operation op = new Operation();
            op.Id = pId;
            op.MuveletTipus = pCode;

            this.Add(op);
        }

        public Operation GetOperationObject(int pId)
        {
            for (int i = 0; i < this.Count(); i++)
            {
                if (this[i].Id == pId)
                {
                    return this[i];
                }
            }

            return null;
        }

        public void UndoOperation(int pId)
        {
            FbCommand cmd = null;
            Operation operation = null;

            // Walking backwards undoes the latest change first and keeps the lower indices valid
            // when the current entry is removed.
            for (int i = Count - 1; i >= 0; i--)
            {
                operation = this[i];

                if (operation.Id == pId)
                {
                    if (operation.MuveletTipus == (int)BudgetOperationTypes.Insert)
                    {
                        // Table and column names can't be bound as parameters, so they are built
                        // into the text from the entry; only the id is bound as PID. This removes
                        // the tagged rows whose Mezonev is 0.
                        cmd = new FbCommand("DELETE FROM " + operation.Tablanev + 
                                            " WHERE (" + operation.Muveletmezonev + " = @PID) AND " +
                                            "       (" + operation.Mezonev + " = 0);", DataModule.Current.dbConn);
                        cmd.Parameters.AddWithValue("PID", operation.Id);
                        cmd.ExecuteNonQuery();
                    }

                    if (operation.MuveletTipus == (int)BudgetOperationTypes.Delete)
                    {
                        // Resets the Mezonev flag from 1 to 0 and clears the id column on the rows
                        // this operation tagged.
                        cmd = new FbCommand("UPDATE " + 
                                            operation.Tablanev +
                                            " SET " + 
                                            operation.Mezonev + " = 0, " +
                                            operation.Muveletmezonev + " = NULL" +
                                            " WHERE (" + 
                                            operation.Muveletmezonev + " = @PID) AND " +
                                            "       (" + 
                                            operation.Mezonev + " = 1);", DataModule.Current.dbConn);

                        cmd.Parameters.AddWithValue("PID", operation.Id);
                        cmd.ExecuteNonQuery();
                    }

                    if (operation.MuveletTipus == (int)BudgetOperationTypes.Update)
                    {
                        cmd = new FbCommand("UPDATE " + operation.Tablanev +
                         " SET " + operation.Mezonev + " = @PPREVVALUE" +
                         " WHERE (" + operation.Muveletmezonev + " = @PID)", DataModule.Current.dbConn);

                        if (operation.ErtekTipus == "S")
                        {
                            cmd.Parameters.AddWithValue("PPREVVALUE", operation.ElozoErtekStr);
                        }

                        if (operation.ErtekTipus == "D")
                        {
                            cmd.Parameters.AddWithValue("PPREVVALUE", operation.ElozoErtekDate.Date);
                        }

                        if (operation.ErtekTipus == "I")
                        {
                            cmd.Parameters.AddWithValue("PPREVVALUE", operation.ElozoErtekInt);
                        }

                        if (operation.ErtekTipus == "B")
                        {
                            cmd.Parameters.AddWithValue("PPREVVALUE", operation.ElozoErtekBool);
                        }

                        if (operation.ErtekTipus == "F")
                        {
                            cmd.Parameters.AddWithValue("PPREVVALUE", operation.ElozoErtekDouble);
                        }

                        cmd.Parameters.AddWithValue("PID", operation.Id);
                        cmd.ExecuteNonQuery();
                    }

                    // Other negative codes run no SQL and are only removed.
                    if (operation.MuveletTipus == (int)BudgetOperationTypes.KtgBciPayment)
                    {
                        cmd = new FbCommand(Sql.SQL_KTGBEFIZETCANCELBYMUVELETID, DataModule.Current.dbConn);
                        cmd.Parameters.AddWithValue("PID", operation.Id);
                        cmd.ExecuteNonQuery();
                    }

                    this.Remove(operation);
                }
            }
        }
    }
}
