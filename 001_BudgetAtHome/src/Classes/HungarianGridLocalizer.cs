/*
 * Supplies Hungarian captions to the DevExpress pivot grid by overriding its localizer. Named
 * string ids get fixed Hungarian text, and every other id falls back to the base localizer's text.
 */
using DevExpress.XtraPivotGrid.Localization;

namespace BudgetAtHome.Classes
{
    public class HungarianGridLocalizer : PivotGridLocalizer
    {
        /// <summary>
        /// Language name that this localizer reports.
        /// </summary>
        public override string Language
        {
            get
            {
                return "Magyar";
            }
        }

        /// <summary>
        /// The grid calls this for each caption it shows; the switch returns early for each
        /// translated id.
        /// </summary>
        public override string GetLocalizedString(PivotGridStringId id)
        {
            switch (id)
            {
                // Grand total and plain total share the same caption.
                case PivotGridStringId.GrandTotal:
                    {
                        return "Összesen";
                    }
                case PivotGridStringId.PopupMenuCollapseAll:
                    {
                        return "Mindet összecsuk";
                    }
                case PivotGridStringId.PopupMenuCollapse:
                    {
                        return "Összecsuk";
                    }
                case PivotGridStringId.PopupMenuExpandAll:
                    {
                        return "Mindet kinyit";
                    }
                case PivotGridStringId.PopupMenuExpand:
                    {
                        return "Kinyit";
                    }
                case PivotGridStringId.Total:
                    {
                        return "Összesen";
                    }
                // The grid fills {0} with the value being totalled, so both total formats must
                // keep that placeholder.
                case PivotGridStringId.TotalFormat:
                    {
                        return "{0} összesen";
                    }
                case PivotGridStringId.TotalFormatSum:
                    {
                        return "{0} összesen";
                    }
                case PivotGridStringId.ColumnArea:
                    {
                        return "Oszlopok területe";
                    }
                case PivotGridStringId.RowArea:
                    {
                        return "Sorok területe";
                    }
                // The filter area and the filter section of the customization form use the same
                // label.
                case PivotGridStringId.FilterArea:
                    {
                        return "Szűrők";
                    }
                case PivotGridStringId.CustomizationFormFilterArea:
                    {
                        return "Szűrők";
                    }
                case PivotGridStringId.CustomizationFormCaption:
                    {
                        return "Mezők";
                    }
                // Hint shown in the customization form, where fields dragged out of the grid are
                // kept.
                case PivotGridStringId.CustomizationFormText:
                    {
                        return "Húzza ide a nem kellő mezőket";
                    }
                case PivotGridStringId.CustomizationFormAddTo:
                    {
                        return "Hozzáadás:";
                    }
                // Prompts shown in empty header areas, one for each area: filter, column, row and
                // data.
                case PivotGridStringId.FilterHeadersCustomization:
                    {
                        return "Ide húzza az szűrőmezőket";
                    }
                case PivotGridStringId.ColumnHeadersCustomization:
                    {
                        return "Ide húzza az oszlopmezőket";
                    }
                case PivotGridStringId.RowHeadersCustomization:
                    {
                        return "Ide húzza a sormezőket";
                    }
                case PivotGridStringId.DataArea:
                    {
                        return "Adatmezők területe";
                    }
                case PivotGridStringId.DataHeadersCustomization:
                    {
                        return "Ide húzza az adatmezőket";
                    }
            }
            // Ids not matched above keep the base localizer's default text, so adding a case is
            // enough to translate one more string.
            return base.GetLocalizedString(id);
        }
    }
}
