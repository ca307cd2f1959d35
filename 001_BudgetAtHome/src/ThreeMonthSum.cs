/*
 * Computes cost, income and expected balance figures for a date range. Calculate zeroes every
 * total and runs SQL_GETTHREEMONTHSUM with the range as timestamp parameters. It adds each row's
 * sum and count to the cost or income totals, then adds the balance at the range end for each
 * visible person. Results are set only by Calculate and read through the properties.
 */
using System.Data;

namespace BudgetAtHome {
    public class ThreeMonthSum {
        public DateTime dfrom { get; private set; } = DateTime.MinValue;
        public DateTime dto { get; private set; } = DateTime.MinValue;
        public double osszktg { get; private set; }
        public int osszktgdarab { get; private set; }
        public double ossztervktg { get; private set; }
        public int ossztervktgdarab { get; private set; }
        public double osszesetiktg { get; private set; }
        public int osszesetiktgdarab { get; private set; }
        public double osszbevetel { get; private set; }
        public int osszbeveteldarab { get; private set; }
        public double varhatoegyenleg { get; private set; }
        public double honapokszama { get; private set; }

        /// <summary>
        /// Every total is zeroed first, so calling Calculate again replaces the previous results
        /// instead of adding to them.
        /// </summary>
        public void Calculate(DateTime pDFrom, DateTime pDTo) {
            dfrom = pDFrom;
            dto = pDTo;
            osszktg = 0;
            osszktgdarab = 0;
            ossztervktg = 0;
            ossztervktgdarab = 0;
            osszesetiktg = 0;
            osszesetiktgdarab = 0;
            osszbevetel = 0;
            osszbeveteldarab = 0;
            varhatoegyenleg = 0;

            // One less than Functions.MonthsBetween. A result of zero is replaced by -1, so the
            // stored value is never zero.
            honapokszama = Functions.MonthsBetween(dfrom, dto) - 1;
            if (honapokszama == 0) honapokszama = -1;

            var qBudget = DataModule.Current;
            var data = qBudget.GetDataTableBySql(BudgetAtHomeDesktop.Common.DataModule.Sql.SQL_GETTHREEMONTHSUM,
                                                 new BudgetFbParameter("PDFROM", FirebirdSql.Data.FirebirdClient.FbDbType.TimeStamp, dfrom),
                                                 new BudgetFbParameter("PDTO", FirebirdSql.Data.FirebirdClient.FbDbType.TimeStamp, dto));
            foreach (DataRow row in data.Rows) {
                // Rows whose VALOSSZEMELY is not visible in the cached person list are skipped
                // entirely.
                if (DbCache.Current.szemelyList.IsVisibleById(row.GetValueInt("VALOSSZEMELY"))) {
                    var sum = row.GetValueDouble("OSSZ");
                    var db = row.GetValueInt("DB");
                    // A negative KFT_IRANY counts as cost; zero or positive counts as income. Each
                    // cost row is added to osszktg and to exactly one sub-total: the occasional
                    // one for K_FOTIPUS 3, the planned one otherwise.
                    if (row.GetValueInt("KFT_IRANY") < 0) { // kiadások/költségek
                        osszktg += sum;
                        osszktgdarab += db;
                        if (row.GetValueInt("K_FOTIPUS") == 3) { // alkalomszerű kiadás
                            osszesetiktg += sum;
                            osszesetiktgdarab += db;
                        }
                        else { // nem alkalomszerű kiadás
                            ossztervktg += sum;
                            ossztervktgdarab += db;
                        }
                    }
                    else { // bevétel
                        osszbevetel += sum;
                        osszbeveteldarab += db;
                    }
                }
            }
            // Váható egyenleg
            foreach (var sz in DbCache.Current.szemelyList.Where(szemely => szemely.Lathato)) {
                varhatoegyenleg += qBudget.GetEgyenlegAtDate(sz.Id, dto);
            }
        }
    }
}
