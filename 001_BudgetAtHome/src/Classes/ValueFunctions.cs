/*
 * Static helpers read typed values from DataRow columns or a DevExpress editor. A null row or a
 * DBNull cell gives a fallback instead of throwing: 0, false, an empty string, DateTime.MinValue
 * or a caller-given default. The column name must exist, since the DataRow indexer throws for
 * unknown names. The typed readers build on each other, for example the bool reader uses the int
 * reader.
 */
using System;
using System.Data;
using DevExpress.XtraEditors;

namespace BudgetAtHome.Classes
{
    public static class ValueFunctions
    {
        public static string GetValue(DataRow pRow, string pFieldName)
        {
            string value = string.Empty;
            if(pRow != null)
            {
                if (pRow[pFieldName] != System.DBNull.Value)
                {
                    // A direct cast, so the cell must already hold a string.
                    value = (string)pRow[pFieldName];
                }
            }
            return value;
        }
        public static bool GetValueBool(DataRow pRow, string pFieldName)
        {
            int i = GetValueInt(pRow, pFieldName, 0);
            // Only the value 1 counts as true; 0, 2, -1 and DBNull all give false.
            return (i == 1);
        }
        public static int GetValueInt(DataRow pRow, string pFieldName)
        {
            return GetValueInt(pRow,pFieldName, 0);
        }
        public static int GetValueInt(DataRow pRow,string pFieldName,int pDefault)
        {
            int value = pDefault;
            if(pRow != null)
            {
                if (pRow[pFieldName] != System.DBNull.Value)
                {
                    value = Convert.ToInt32(pRow[pFieldName]);
                }
            }
            return value;
        }
        public static long GetValueLong(DataRow pRow,string pFieldName)
        {
            return GetValueLong(pRow, pFieldName, 0);
        }
        public static long GetValueLong(DataRow pRow, string pFieldName,long pDefault)
        {
            long value = pDefault;
            if(pRow != null)
            {
                if (pRow[pFieldName] != System.DBNull.Value)
                {
                    // An unboxing cast, so the cell must hold a long exactly; an Int32 value would
                    // throw InvalidCastException instead of converting.
                    value = (long)pRow[pFieldName];
                }
            }
            return value;
        }
        public static decimal GetValueDecimal(BaseEdit pEdit)
        {
            // A null editor or a null EditValue yields 0.
            decimal value = 0;
            if(pEdit != null && pEdit.EditValue != null){
                value = Convert.ToDecimal(pEdit.EditValue);
            }
            return value;
        }
        public static decimal GetValueDecimal(DataRow pRow,string pFieldName)
        {
            decimal value = 0;
            if (pRow != null)
            {
                if (pRow[pFieldName] != System.DBNull.Value)
                {
                    value = Convert.ToDecimal(pRow[pFieldName]);
                }
            }
            return value;
        }
        public static double GetValueDouble(DataRow pRow,string pFieldName)
        {
            double value = 0;
            if (pRow != null)
            {
                if (pRow[pFieldName] != System.DBNull.Value)
                {
                    value = Convert.ToDouble(pRow[pFieldName]);
                }
            }
            return value;
        }
        public static DateTime GetValueDateTime(DataRow pRow,string pFieldName)
        {
            // DateTime.MinValue marks a null row or DBNull, so callers can test for it.
            DateTime value = DateTime.MinValue;
            if (pRow != null)
            {
                if (pRow[pFieldName] != System.DBNull.Value)
                {
                    value = Convert.ToDateTime(pRow[pFieldName]);
                }
            }
            return value;
        }
        public static short GetValueShort(DataRow pRow,string pFieldName)
        {
            short value = 0;
            if(pRow != null)
            {
                if (pRow[pFieldName] != System.DBNull.Value)
                {
                    // Convert.ToInt16 throws OverflowException for values outside -32768..32767.
                    value = Convert.ToInt16(pRow[pFieldName]);
                }
            }
            return value;
        }
    }
}
