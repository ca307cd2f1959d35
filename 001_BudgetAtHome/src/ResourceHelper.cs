/*
 * Supplies mode-dependent captions and colors and opens the image resource sets. GetString and
 * GetColor take a Modes.ModeType value and a direction. Only Modes.cBevetelId selects the income
 * variant; any other direction gets the cost variant. GetAllImages builds one image collection
 * whose indexes follow the name lists in Const.
 */
using BudgetAtHome.Classes;
using DevExpress.Utils;
using DevExpress.Utils.Drawing;
using System.Reflection;
using System.Resources;

namespace BudgetAtHome {
    public static class ResourceHelper {
        private static Color foreBrushKiadas = Color.FromArgb(160, 0, 0);
        private static Color foreBrushBevetel = Color.FromArgb(0, 160, 0);

        /// <summary>
        /// Resolves each caption through Localization.Current by key. A mode that the switch does
        /// not handle returns an empty string.
        /// </summary>
        public static string GetString(int pMode, int pIrany) {
            Localization loc = Localization.Current;
            switch (pMode) {
                case (int)Modes.ModeType.KzFelirat:
                    return pIrany == Modes.cBevetelId ? loc.Get("$$Income") : loc.Get("$$Cost");
                case (int)Modes.ModeType.ErvDatumOsszeg:
                    return loc.Get("$$PlannedDateAndValue");
                case (int)Modes.ModeType.TenyDatumOsszeg:
                    return loc.Get("$$RealDateAndValue");
                case (int)Modes.ModeType.TelKjTetel:
                    return pIrany == Modes.cBevetelId ? loc.Get("$$Completed1") : loc.Get("$$Completed2");
                case (int)Modes.ModeType.NincsTehatKjTetel:
                    return pIrany == Modes.cBevetelId ? loc.Get("$$NotCompleted1") : loc.Get("$$NotCompleted2");
                case (int)Modes.ModeType.TetelHeti:
                    return pIrany == Modes.cBevetelId ? loc.Get("$$IncomeSummary") : loc.Get("$$CostSummary");
                case (int)Modes.ModeType.Teljesit:
                    return pIrany == Modes.cBevetelId ? loc.Get("$$ConfirmIncomeCompletion") : loc.Get("$$ConfirmCostCompletion");
                case (int)Modes.ModeType.Szemely:
                    return pIrany == Modes.cBevetelId ? loc.Get("$$WhosIncome") : loc.Get("$$WhosCost");
            }
            return string.Empty;
        }

        /// <summary>
        /// Only the KzFelirat mode is colored: green for income and dark red for any other
        /// direction. Every other mode gets black.
        /// </summary>
        public static Color GetColor(int pMode, int pIrany) {
            return pMode == (int)Modes.ModeType.KzFelirat ? pIrany == Modes.cBevetelId ? foreBrushBevetel : foreBrushKiadas : Color.Black;
        }

        /// <summary>
        /// Each of these three methods builds a new ResourceManager on every call; GetAllImages
        /// creates one per set and reuses it throughout its loop.
        /// </summary>
        public static ResourceManager GetRmCategories() {
            return new ResourceManager("BudgetAtHome.BudgetAtHomeCategory", Assembly.GetExecutingAssembly());
        }

        public static ResourceManager GetRmSmallCategories() {
            return new ResourceManager("BudgetAtHome.BudgetAtHomeCategorySmall", Assembly.GetExecutingAssembly());
        }

        public static ResourceManager GetRmSmallImages() {
            return new ResourceManager("BudgetAtHome.BudgetAtHomeSmall", Assembly.GetExecutingAssembly());
        }

        /// <summary>
        /// Category icons go in first, in cCategoryResources order (indexes 0–181), then
        /// cSmallImages. This ordering is what makes Const.cSumIcon (182) point at "sum", so
        /// swapping the two loops breaks that index.
        /// </summary>
        public static ImageCollection GetAllImages() {
            var ret = new ImageCollection();
            var rmSmallCategories = GetRmSmallCategories();
            for (var i = 0; i < Const.cCategoryResources.Length; i++) {
                ret.AddImage((Image)rmSmallCategories.GetObject(Const.cCategoryResources[i]));
            }
            ResourceManager rmSmallImages = GetRmSmallImages();
            foreach (var resource in Const.cSmallImages) {
                ret.AddImage((Image)rmSmallImages.GetObject(resource));
            }
            return ret;
        }
    }
}
