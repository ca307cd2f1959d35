/*
 * Keeps an in-memory undo log of database changes and replays it backwards against the Firebird
 * database. GetNextOperationId reserves an operation id from the GEN_MUVELET_ID generator, stores
 * it with today's date and empties the log. Callers then record each change under that id with
 * AddOperation or AddSpecialOperation. UndoOperation walks the log from newest to oldest. For each
 * entry with the id, it runs a DELETE, UPDATE or cancel statement chosen by MuveletTipus, then
 * drops the entry.
 */
using BudgetAtHomeDesktop.Common.Model;
using System;
using System.Collections.Generic;
using System.Linq;
using BudgetAtHomeDesktop.Common;
using FirebirdSql.Data.FirebirdClient;

namespace BudgetAtHome
{
  /// <summary>
  /// One undo record: the table and columns a change touched, plus the previous value, held in the
  /// Elozo field that matches ErtekTipus.
  /// </summary>
  public class Operation : BaseObject
  {
    public int Id { get; set; }
    public int MuveletTipus { get; set; }
    public string Tablanev { get; set; }
    public string Mezonev { get; set; }
    public string Muveletmezonev { get; set; }
    public string ElozoErtekStr { get; set; }
    public int ElozoErtekInt { get; set; }
    public DateTime ElozoErtekDate { get; set; }
    public double ElozoErtekDouble { get; set; }
    public bool ElozoErtekBool { get; set; }
    public string ErtekTipus { get; set; }
    public string Caption { get; set; }
  }
  public class OperationList : List<Operation>
  {
    /// <summary>
    /// Both the generator call and the insert run inside pTrans, so the id row is kept only if the
    /// caller commits that transaction.
    /// </summary>
    public int GetNextOperationId(FbTransaction pTrans)
    {
      int result = DataModule.Current.GetGeneratorNextValue("GEN_MUVELET_ID", pTrans);
      FbCommand command = new FbCommand(BudgetAtHomeDesktop.Common.DataModule.Sql.SQL_INSMUVELET, DataModule.Current.dbConn, pTrans);
      command.Parameters.AddWithValue("M_ID", (Int32)result);
      command.Parameters.AddWithValue("M_IDOPONT", DateTime.Today.Date);
      command.ExecuteNonQuery();

      // Clearing discards every earlier record, so afterwards UndoOperation can only reach entries
      // added after this call.
      Clear();


      return result;
    }

    public void AddOperation(int pId, int pMuvTipus, string pTabla, string pMuveletMezo, string pMezo, string pCaption)
    {
      // Short form for records that need no previous value, since types 1 and 2 undo only through
      // Muveletmezonev and Mezonev.
      AddOperation(pId, pMuvTipus, pTabla, pMuveletMezo, pMezo, "", 0, DateTime.MinValue, 0.0, false, "", pCaption);
    }

    public void AddOperation(int pId, int pMuvTipus, string pTabla, string pMuveletMezo, string pMezo, string pEStr, int pEInt, DateTime pEDate, double pEDouble, bool pEBool, string pErtekTipus, string pCaption)
    {
      Operation newop = new Operation();
      newop.Id = pId;
      newop.MuveletTipus = pMuvTipus;
      newop.Tablanev = pTabla;
      newop.Mezonev = pMezo;
      newop.Muveletmezonev = pMuveletMezo;
      newop.ElozoErtekStr = pEStr;
      newop.ElozoErtekInt = pEInt;
      newop.ElozoErtekDate = pEDate;
      newop.ElozoErtekDouble = pEDouble;
      newop.ElozoErtekBool = pEBool;
      newop.ErtekTipus = pErtekTipus;
      newop.Caption = pCaption;
      this.Add(newop);
    }

    /// <summary>
    /// Records only an id and a code, for undo kinds such as -1 that run a fixed statement and need
    /// no table or column names.
    /// </summary>
    public void AddSpecialOperation(int pId, int pCode)
    {
      Operation newop = new Operation();
      newop.Id = pId;
      newop.MuveletTipus = pCode;
      this.Add(newop);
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
      FbCommand command = null;
      Operation op = null;
      // Walks backwards so that removing the current entry does not shift the entries still to
      // visit, and so the newest changes for the id are undone first.
      for (int i = (this.Count - 1); i >= 0; i--)
      {
        op = this[i];
        if (op.Id == pId)
        {
          // Type 1 deletes the rows tagged with this id whose Mezonev column is still 0.
          if (op.MuveletTipus == 1) //torles
          {
            command = new FbCommand("DELETE FROM " + op.Tablanev + " WHERE (" + op.Muveletmezonev + " = @PID) AND       (" + op.Mezonev + " = 0);", DataModule.Current.dbConn);
            command.Parameters.AddWithValue("PID", op.Id);
            command.ExecuteNonQuery();
          }
          // Type 2 resets Mezonev from 1 to 0 and clears the tag to NULL on rows tagged with this
          // id.
          if (op.MuveletTipus == 2) //visszatesz
          {
            command = new FbCommand("UPDATE " + op.Tablanev + " SET " + op.Mezonev + " = 0, " + op.Muveletmezonev + " = NULL WHERE (" + op.Muveletmezonev + " = @PID) AND       (" + op.Mezonev + " = 1);", DataModule.Current.dbConn);
            command.Parameters.AddWithValue("PID", op.Id);
            command.ExecuteNonQuery();
          }
          if (op.MuveletTipus == 3) //modositas
          {
            // Type 3 writes the saved value back; ErtekTipus picks which field is bound, e.g. "F"
            // binds ElozoErtekDouble and "D" binds only the date part of ElozoErtekDate.
            command = new FbCommand("UPDATE " + op.Tablanev + " SET " + op.Mezonev + " = @PPREVVALUE WHERE (" + op.Muveletmezonev + " = @PID)", DataModule.Current.dbConn);
            if (op.ErtekTipus == "S")  //string
            {
              command.Parameters.AddWithValue("PPREVVALUE", op.ElozoErtekStr);
            }
            if (op.ErtekTipus == "D")  //datetime
            {
              command.Parameters.AddWithValue("PPREVVALUE", op.ElozoErtekDate.Date);
            }
            if (op.ErtekTipus == "I")  //int
            {
              command.Parameters.AddWithValue("PPREVVALUE", op.ElozoErtekInt);
            }
            if (op.ErtekTipus == "B") //bool
            {
              command.Parameters.AddWithValue("PPREVVALUE", op.ElozoErtekBool);
            }
            if (op.ErtekTipus == "F")  //double
            {
              command.Parameters.AddWithValue("PPREVVALUE", op.ElozoErtekDouble);
            }
            command.Parameters.AddWithValue("PID", op.Id);
            command.ExecuteNonQuery();
          }
          if (op.MuveletTipus == -1) //befizetes
          {
            // Type -1 runs the stored cancel statement with the operation id bound as PID.
            command = new FbCommand(BudgetAtHomeDesktop.Common.DataModule.Sql.SQL_KTGBEFIZETCANCELBYMUVELETID, DataModule.Current.dbConn);
            command.Parameters.AddWithValue("PID", op.Id);
            command.ExecuteNonQuery();

          }
          this.Remove(op);
        }
      }
    }
  }
}
