/*
 * Reads typed values from DataRow columns by name. When the row is null or the field is DBNull,
 * each reader returns a default: empty string, 0, false or DateTime.MinValue. Readers built on
 * Convert accept any convertible stored type, while GetValue and GetValueLong cast directly and
 * need the exact stored type. A column name missing from the row still throws from the DataRow
 * indexer.
 */
using System;

namespace BudgetAtHomeDesktop.Common
{
    public static class ValueFunctions
    {
        public static string GetValue(this System.Data.DataRow pRow, string pFieldName)
        {
            string result = string.Empty;
            if ((pRow != null) && (pRow[pFieldName] != DBNull.Value))
            {
                // A direct cast, so a non-string value such as a number throws
                // InvalidCastException.
                result = (string)pRow[pFieldName];
            }

            return result;
        }

        /// <summary>
        /// Unlike GetValueInt this is not an extension method, so it is called as
        /// ValueFunctions.GetValueBool(row, name); only a stored 1 gives true.
        /// </summary>
        public static bool GetValueBool(System.Data.DataRow pRow, string pFieldName)
        {
            return ValueFunctions.GetValueInt(pRow, pFieldName, 0) == 1;
        }
        public static int GetValueInt(this System.Data.DataRow pRow, string pFieldName)
        {
            return ValueFunctions.GetValueInt(pRow, pFieldName, 0);
        }
        public static int GetValueInt(this System.Data.DataRow pRow, string pFieldName, int pDefault)
        {
            int result = pDefault;
            if ((pRow != null) && (pRow[pFieldName] != DBNull.Value))
            {
                result = Convert.ToInt32(pRow[pFieldName]);
            }

            return result;
        }
        public static long GetValueLong(System.Data.DataRow pRow, string pFieldName)
        {
            return ValueFunctions.GetValueLong(pRow, pFieldName, 0);
        }
        public static long GetValueLong(System.Data.DataRow pRow, string pFieldName, long pDefault)
        {
            long result = pDefault;
            if ((pRow != null) && (pRow[pFieldName] != DBNull.Value))
            {
                // Unboxing needs a stored long: an Int32 value throws InvalidCastException instead
                // of being converted.
                result = (long)pRow[pFieldName];
            }

            return result;
        }
        public static decimal GetValueDecimal(this System.Data.DataRow pRow, string pFieldName)
        {
            decimal result = 0;
            if ((pRow != null) && (pRow[pFieldName] != DBNull.Value))
            {
                result = Convert.ToDecimal(pRow[pFieldName]);
            }

            return result;
        }
        public static double GetValueDouble(this System.Data.DataRow pRow, string pFieldName)
        {
            double result = 0;
            if ((pRow != null) && (pRow[pFieldName] != DBNull.Value))
            {
                result = Convert.ToDouble(pRow[pFieldName]);
            }

            return result;
        }
        public static DateTime GetValueDateTime(this System.Data.DataRow pRow, string pFieldName)
        {
            DateTime result = DateTime.MinValue;
            if ((pRow != null) && (pRow[pFieldName] != DBNull.Value))
            {
                // A string value is parsed with the current culture.
                result = Convert.ToDateTime(pRow[pFieldName]);
            }

            return result;
        }
        public static Int16 GetValueShort(System.Data.DataRow pRow, string pFieldName)
        {
            Int16 result = Convert.ToInt16(0);
            if ((pRow != null) && (pRow[pFieldName] != DBNull.Value))
            {
                // Values outside -32768 to 32767 throw OverflowException.
                result = Convert.ToInt16(pRow[pFieldName]);
            }

            return result;
        }

    }
}
