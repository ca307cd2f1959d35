/*
 * Reads an editor's value as a decimal, returning 0 when the editor or its value is null.
 */
using DevExpress.XtraEditors;
using System;

namespace BudgetAtHome.Classes
{
	public static class BudgetValueFunctions
	{
		public static decimal GetValueDecimal(BaseEdit pEdit)
		{
			if (pEdit != null && pEdit.EditValue != null)
			{
				return Convert.ToDecimal(pEdit.EditValue);
			}
			return 0;
		}
	}
}
