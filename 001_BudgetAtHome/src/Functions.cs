/*
 * ResourceHelper turns mode and direction codes into localized labels and colours, and loads
 * embedded resources into an image collection. ThreeMonthSum computes totals for a date range. Its
 * Calculate method first resets every total, then sums the query rows for visible persons into
 * cost and income totals. Finally it adds up those persons' balances at the end date.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using BudgetAtHome.Classes;

namespace BudgetAtHome
{
   public static class ResourceHelper
   {
      /// <summary>
      /// Dark red is used for costs and dark green for income. GetColor chooses between them by
      /// direction.
      /// </summary>
      private static Color foreBrushKiadas = Color.FromArgb(160, 0, 0);
      private static Color foreBrushBevetel = Color.FromArgb(0, 160, 0);

      /// <summary>
      /// When pIrany is exactly 1, the income wording is used. Any other value, not only 0, selects
      /// the cost wording. A mode outside 1 to 8 returns an empty string.
      /// </summary>
      public static string GetString(int pMode, int pIrany)
      {
         Classes.Localization l = Classes.Localization.Current;
         switch (pMode)
         {
            case 1:
               // kiadás/bevétel: 0/1
               return pIrany == 1 ? l.Get("$$Income") : l.Get("$$Cost");
            case 2:       // Tervezett dátum + összeg
               return l.Get("$$PlannedDateAndValue");
            case 3:       // Ténylegesen dátum + összeg
               return l.Get("$$RealDateAndValue");
            case 4:       // Megtörtént esemény
               return pIrany == 1 ? l.Get("$$Completed1") : l.Get("$$Completed2");
            case 5:       // Meg nem történt esemény
               return pIrany == 1 ? l.Get("$$NotCompleted1") : l.Get("$$NotCompleted2");
            case 6:       // Kiadás/bevétel kategória összesen
               return pIrany == 1 ? l.Get("$$IncomeSummary") : l.Get("$$CostSummary");
            case 7:       // Teljesítés megerősítése
               return pIrany == 1 ? l.Get("$$ConfirmIncomeCompletion") : l.Get("$$ConfirmCostCompletion");
            case 8:       // Kiadó/belejövő
               return pIrany == 1 ? l.Get("$$WhosIncome") : l.Get("$$WhosCost");
         }
         return string.Empty;
      }

      /// <summary>
      /// Only mode 1 is coloured. For example, GetColor(1, 1) gives green and GetColor(1, 0) gives
      /// red. Any other mode gives black whatever the direction.
      /// </summary>
      public static Color GetColor(int pMode, int pIrany)
      {
         if (pMode == 1)
            return pIrany == 1 ? foreBrushBevetel : foreBrushKiadas;
         else
            return Color.Black;
      }

      /// <summary>
      /// Each call creates a new ResourceManager over the named embedded resource in the executing
      /// assembly. Callers never receive a shared instance.
      /// </summary>
      public static System.Resources.ResourceManager GetRmCategories()
      {
         return new System.Resources.ResourceManager("BudgetAtHome.BudgetAtHomeCategory", System.Reflection.Assembly.GetExecutingAssembly());
      }

      public static System.Resources.ResourceManager GetRmSmallCategories()
      {
         return new System.Resources.ResourceManager("BudgetAtHome.BudgetAtHomeCategorySmall", System.Reflection.Assembly.GetExecutingAssembly());
      }

      public static System.Resources.ResourceManager GetRmSmallImages()
      {
         return new System.Resources.ResourceManager("BudgetAtHome.BudgetAtHomeSmall", System.Reflection.Assembly.GetExecutingAssembly());
      }

      /// <summary>
      /// Image indexes follow the order in which images are added. Category images come first, at 0
      /// to cCategoryResources.Length - 1, followed by the cSmallImages entries, so any index-based
      /// lookup depends on the order of both arrays.
      /// </summary>
      public static DevExpress.Utils.ImageCollection GetAllImages()
      {
         DevExpress.Utils.ImageCollection images = new DevExpress.Utils.ImageCollection();
         var rmCategories = ResourceHelper.GetRmSmallCategories();
         for (int i = 0; i < Const.cCategoryResources.Length; i++)
            images.AddImage((Image)rmCategories.GetObject(Const.cCategoryResources[i]));

         var rmSmallImages = ResourceHelper.GetRmSmallImages();
         foreach (string s in Const.cSmallImages)
            images.AddImage((Image)rmSmallImages.GetObject(s));
         return images;
      }
   }

   /// <summary>
   /// Every property has a private setter and changes only in Calculate. Until Calculate runs, the
   /// dates stay at MinValue and the totals stay at zero.
   /// </summary>
   public class ThreeMonthSum
   {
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

      public void Calculate(DateTime pDFrom, DateTime pDTo)
      {
         // Everything is reset before summing, so calling Calculate again on the same instance
         // does not accumulate old totals.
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
         // The value is one less than the MonthsBetween result, and a result of 0 is replaced by
         // -1. For example, a span that MonthsBetween counts as 1 gives -1, so this value is never
         // 0.
         honapokszama = Functions.MonthsBetween(dfrom, dto) - 1;
         if (honapokszama == 0)
            honapokszama = -1;

         foreach (System.Data.DataRow row in DataModule.Current.GetDataTableBySql(Sql.SQL_GETTHREEMONTHSUM,
            new BudgetFbParameter("PDFROM", FirebirdSql.Data.FirebirdClient.FbDbType.Date, dfrom),
            new BudgetFbParameter("PDTO", FirebirdSql.Data.FirebirdClient.FbDbType.Date, dto)).Rows)
         {
            // Rows whose person is not visible in the cached person list are skipped entirely.
            if (DbCache.Current.szemelyList.IsVisibleById(row.GetValueInt("VALOSSZEMELY")))
            {
               double ertek = row.GetValueDouble("OSSZ");
               int db = row.GetValueInt("DB");
               // A negative KFT_IRANY marks a cost, and zero or positive counts as income. A cost
               // row with OSSZ 100, DB 2 and K_FOTIPUS 3 adds 100 to osszktg and osszesetiktg and
               // 2 to both counts. Any other K_FOTIPUS goes to ossztervktg instead, so osszktg
               // always equals the sum of the two.
               if (row.GetValueInt("KFT_IRANY") < 0)
               {
                  osszktg += ertek;
                  osszktgdarab += db;
                  if (row.GetValueInt("K_FOTIPUS") == 3)
                  {
                     osszesetiktg += ertek;
                     osszesetiktgdarab += db;
                  }
                  else
                  {
                     ossztervktg += ertek;
                     ossztervktgdarab += db;
                  }
               }
               else
               {
                  osszbevetel += ertek;
                  osszbeveteldarab += db;
               }
            }
         }
         // This total does not depend on the query rows above. It sums each visible person's
         // balance at dto, testing Lathato directly rather than calling IsVisibleById.
         foreach (var szemely in DbCache.Current.szemelyList.Where(szemely => szemely.Lathato))
            this.varhatoegyenleg += DataModule.Current.GetEgyenlegAtDate(szemely.Id, dto);
      }
   }
}
