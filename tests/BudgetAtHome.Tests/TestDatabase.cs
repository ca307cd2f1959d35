using System.Reflection;
using FirebirdSql.Data.FirebirdClient;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace BudgetAtHome.Tests;

/// <summary>
/// Gives the program a fresh database as its first start does: budget.fdb.empty, made by the build,
/// put in place of budget.fdb next to the program, and a new DataModule opened on it.
/// </summary>
internal static class TestDatabase
{
    public static DataModule Open()
    {
        DataModule.Current?.dbConn?.Close();
        // Deleted, not overwritten: the embedded engine can spin when a file it just closed is
        // written over in place.
        File.Delete(Functions.GetDbName());
        File.Copy(Functions.GetEmptyDbName(), Functions.GetDbName());
        return new DataModule();
    }

    /// <summary>
    /// A fresh database with its first user logged in to the main window, which the dialogs call back.
    /// </summary>
    public static DataModule OpenWithMainWindow()
    {
        var dm = Open();
        dm.InsertDefaultUser();
        new FormMain().FirstInit(dm.FirstSzemelyId);
        return dm;
    }

    /// <summary>
    /// A field of a form or control, its own or a base class's, as the tests drive the dialogs.
    /// </summary>
    public static T Field<T>(object owner, string name)
    {
        for (var t = owner.GetType(); t != null; t = t.BaseType)
        {
            var f = t.GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
            if (f != null)
                return (T)f.GetValue(owner);
        }
        throw new MissingFieldException(name);
    }

    public static void Call(object owner, string name, params object[] args) =>
        owner.GetType().GetMethod(name, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(owner, args);

    /// <summary>
    /// Runs the action while a timer answers OK to each window it opens (message box, confirmation,
    /// report preview); returns their captions.
    /// </summary>
    public static List<string> AnsweringWindows(Action action)
    {
        var before = System.Windows.Forms.Application.OpenForms.Cast<System.Windows.Forms.Form>().ToList();
        var seen = new List<string>();
        using var timer = new System.Windows.Forms.Timer { Interval = 100 };
        timer.Tick += (s, e) =>
        {
            foreach (var f in System.Windows.Forms.Application.OpenForms.Cast<System.Windows.Forms.Form>().Except(before).Where(f => f.Visible).ToList())
            {
                seen.Add(f.Text);
                f.DialogResult = System.Windows.Forms.DialogResult.OK;
            }
        };
        timer.Start();
        action();
        return seen;
    }

    /// <summary>
    /// A person with an account in HUF, saved with the SQL of the person editor (FormSzemelySzerk), and
    /// a password when one is given; returns the person's id.
    /// </summary>
    public static int AddPerson(string name, string pass = null)
    {
        var dm = DataModule.Current;
        var tr = dm.dbConn.BeginTransaction();
        int id = dm.GetGeneratorNextValue("GEN_SZEMELY_ID", tr);
        void Exec(string sql, params (string, object)[] values)
        {
            var cmd = new FbCommand(sql, dm.dbConn, tr);
            foreach (var (n, v) in values)
                cmd.Parameters.AddWithValue(n, v);
            cmd.ExecuteNonQuery();
        }
        Exec(BudgetAtHomeDesktop.Common.DataModule.Sql.SQL_INSUPDSZEMELY, ("SZ_ID", id), ("SZ_NEV", name), ("SZ_SORREND", id), ("SZ_NEM", 1));
        if (pass != null)
            Exec(BudgetAtHomeDesktop.Common.DataModule.Sql.SQL_INSUPDPASS, ("P_SZEMELYID", id), ("P_PASS", pass));
        Exec(BudgetAtHomeDesktop.Common.DataModule.Sql.SQL_INSBSZLA, ("BSZLA_SZID", id), ("BSZLA_SZAMLASZAM", ""), ("BSZLA_MEGNEVEZES", ""),
            ("BSZLA_SORREND", id), ("BSZLA_DEVIZA", "HUF"));
        tr.Commit();
        return id;
    }

    public static int Bszla(int person) => Convert.ToInt32(DataModule.Current.GetDataTableBySql("SELECT BSZLA_ID FROM BSZLA WHERE BSZLA_SZID = " + person).Rows[0][0]);

    /// <summary>
    /// A category of the given main type (KTGFOTIPUS id) and main category (KATEGORIAINDEX), as the
    /// category chooser saves one.
    /// </summary>
    public static int AddCategory(string name, int foTipus, int kategoriaIndex = 1)
    {
        var cmd = new FbCommand("INSERT INTO KTGTIPUS (KT_MEGNEVEZES, KT_FOTIPUS, KT_KATEGORIAINDEX) VALUES (@N, @F, @K) RETURNING KT_ID",
            DataModule.Current.dbConn);
        cmd.Parameters.AddWithValue("N", name);
        cmd.Parameters.AddWithValue("F", foTipus);
        cmd.Parameters.AddWithValue("K", kategoriaIndex);
        return Convert.ToInt32(cmd.ExecuteScalar());
    }

    /// <summary>
    /// One cost or income row written with the program's SQL_INSKTG, bound as FormUjEsetiKtg binds it.
    /// </summary>
    public static void AddKtg(int tipus, int foTipus, int szemelyId, int bszlaId, decimal value, DateTime due, bool paid)
    {
        var cmd = new FbCommand(BudgetAtHomeDesktop.Common.DataModule.Sql.SQL_INSKTG, DataModule.Current.dbConn);
        cmd.Parameters.AddWithValue("K_TIPUS", tipus);
        cmd.Parameters.AddWithValue("K_SZEMELY", szemelyId);
        cmd.Parameters.AddWithValue("K_BSZLAID", bszlaId);
        cmd.Parameters.AddWithValue("K_TERVERTEK", value);
        cmd.Parameters.AddWithValue("K_ESEDEKES", due);
        cmd.Parameters.AddWithValue("K_TENYERTEK", paid ? value : DBNull.Value);
        cmd.Parameters.AddWithValue("K_TENYSZEMELY", paid ? szemelyId : DBNull.Value);
        cmd.Parameters.AddWithValue("K_TENYBSZLAID", paid ? bszlaId : DBNull.Value);
        cmd.Parameters.AddWithValue("K_TELJESITVE", due);
        cmd.Parameters.AddWithValue("K_MUVELETID", 0);
        cmd.Parameters.AddWithValue("K_MEGJEGYZES", "");
        cmd.Parameters.AddWithValue("K_AUTOMATIKUSTELJESITES", (short)0);
        cmd.Parameters.AddWithValue("K_FOTIPUS", foTipus);
        cmd.Parameters.AddWithValue("K_KIHELYETT", DBNull.Value);
        cmd.Parameters.AddWithValue("K_MEGTAKARITAS", (short)0);
        cmd.ExecuteNonQuery();
    }
}
