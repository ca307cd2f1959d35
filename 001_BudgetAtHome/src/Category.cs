/*
 * Maps rows of the category queries to Category objects and keeps them in a list for searching and
 * lookup. CategoryList.RefreshList fills the list for one KFT_ID through SQL_GETKTGTIPUS_UJ,
 * passing each row through Category.GetByDataRow. Category.GetCategoryObject instead queries a
 * single category by id, optionally inside a caller's Firebird transaction. KtgTipus is the key
 * for every list lookup, and GetByKatEsFoKatId also compares KtgTipusKategoriaIndex.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.Linq;
using System.ComponentModel;
using BudgetAtHomeDesktop.Common;
using BudgetAtHomeDesktop.Common.Model;
using FirebirdSql.Data.FirebirdClient;

namespace BudgetAtHome
{
    public class Category : BaseObject
    {
        public int KtgTipus { get; set; } //K_TIPUS
        public int SzemelyId { get; set; } //K_SZEMELY
        public String KtgTipusNev { get; set; } //KT_MEGNEVEZES

        public int KtgFoTipusId { get; set; }//Főtípus id
        public int KtgFoTipusIrany { get; set; }//Főtípus irány
        public String KtgFoTipusMegnevezes { get; set; } //KFT_MEGNEVEZES

        public String SzemelyNev { get; set; }
        public Int32 SzemelySorrend { get; set; }


        public Int32 FoTipusSorrend { get; set; }
        public Int32 TipusSorrend { get; set; }
        public Int32 KtgTipusKategoriaIndex { get; set; }
        public Int32 KepIndex { get; set; }

        public Category()
        {
            this.KtgTipus = 0;
            this.SzemelyId = 0;
            this.KtgTipusNev = String.Empty;
            this.KtgFoTipusId = 0;
            this.KtgFoTipusIrany = 0;
            this.KtgFoTipusMegnevezes = String.Empty;            
            this.SzemelyNev = String.Empty;
            this.SzemelySorrend = 0;
            this.FoTipusSorrend = 0;
            this.TipusSorrend = 0;
            this.KtgTipusKategoriaIndex = 0;
            this.KepIndex = 0;
        }

        /// <summary>
        /// Copies twelve columns from the row; GetCategoryObject repeats the same
        /// column-to-property mapping, so a new column has to be added in both places.
        /// </summary>
        public static Category GetByDataRow(DataRow row)
        {
            Category result = new Category();
            result.KtgTipus = ValueFunctions.GetValueInt(row, "K_TIPUS");
            result.SzemelyId = ValueFunctions.GetValueInt(row, "K_SZEMELY");
            result.KtgTipusNev = ValueFunctions.GetValue(row, "KT_MEGNEVEZES");
            result.KtgFoTipusId = ValueFunctions.GetValueInt(row, "KFT_ID");
            result.KtgFoTipusIrany = ValueFunctions.GetValueInt(row, "KFT_IRANY");
            result.KtgFoTipusMegnevezes = ValueFunctions.GetValue(row, "KFT_MEGNEVEZES");
            result.SzemelyNev = ValueFunctions.GetValue(row, "SZ_NEV");
            result.SzemelySorrend = ValueFunctions.GetValueInt(row, "SZ_SORREND");
            result.FoTipusSorrend = ValueFunctions.GetValueInt(row, "KFT_SORREND");
            result.TipusSorrend = ValueFunctions.GetValueInt(row, "KT_SORREND");
            result.KtgTipusKategoriaIndex = ValueFunctions.GetValueInt(row, "KT_KATEGORIAINDEX");
            result.KepIndex = ValueFunctions.GetValueInt(row, "KI_KEPINDEX");

            return result;
        }

        /// <summary>
        /// Returns a filled Category when the query finds the id, a Category with all constructor
        /// defaults (KtgTipus 0, empty names) when it finds no row, and null when anything throws,
        /// so callers have to handle both the empty and the null case.
        /// </summary>
        public static Category GetCategoryObject(int pId, FbTransaction pTrans)
        {
            try
            {
                Category result = new Category();
                DataTable dt = null;
                // With a null pTrans the query runs without a transaction; otherwise the caller's
                // transaction is passed to the query.
                if (pTrans == null)
                {
                    dt = DataModule.Current.GetDataTableBySql(DataModule.Sql.SQL_GETKTGTIPUSBYID, new BudgetFbParameter("KT_ID", FbDbType.BigInt, pId));
                }
                else
                {
                    dt = DataModule.Current.GetDataTableBySql(DataModule.Sql.SQL_GETKTGTIPUSBYID, pTrans, new BudgetFbParameter("KT_ID", FbDbType.BigInt, pId));
                }

                // Only the first row is read; any further rows are ignored.
                if (dt.Rows.Count > 0)
                {
                    result.KtgTipus = ValueFunctions.GetValueInt(dt.Rows[0], "K_TIPUS");
                    result.SzemelyId = ValueFunctions.GetValueInt(dt.Rows[0], "K_SZEMELY");
                    result.KtgTipusNev = ValueFunctions.GetValue(dt.Rows[0], "KT_MEGNEVEZES");
                    result.KtgFoTipusId = ValueFunctions.GetValueInt(dt.Rows[0], "KFT_ID");
                    result.KtgFoTipusIrany = ValueFunctions.GetValueInt(dt.Rows[0], "KFT_IRANY");
                    result.KtgFoTipusMegnevezes = ValueFunctions.GetValue(dt.Rows[0], "KFT_MEGNEVEZES");
                    result.SzemelyNev = ValueFunctions.GetValue(dt.Rows[0], "SZ_NEV");
                    result.SzemelySorrend = ValueFunctions.GetValueInt(dt.Rows[0], "SZ_SORREND");
                    result.FoTipusSorrend = ValueFunctions.GetValueInt(dt.Rows[0], "KFT_SORREND");
                    result.TipusSorrend = ValueFunctions.GetValueInt(dt.Rows[0], "KT_SORREND");
                    result.KtgTipusKategoriaIndex = ValueFunctions.GetValueInt(dt.Rows[0], "KT_KATEGORIAINDEX");
                    result.KepIndex = ValueFunctions.GetValueInt(dt.Rows[0], "KI_KEPINDEX");
                }
                return result;
            }
            catch (Exception)
            {
            }
            return null;
        }
    }

    public class CategoryList : List<Category>
    {
        public void RefreshList(FbConnection pConn, int pKtgFoTipusId)
        {
            // The list is cleared first, so after the call it holds only the categories the query
            // returned for pKtgFoTipusId.
            this.Clear();
            DataTable dt = DataModule.Current.GetDataTableBySql(DataModule.Sql.SQL_GETKTGTIPUS_UJ, new BudgetFbParameter("KFT_ID", FbDbType.BigInt, pKtgFoTipusId));
            foreach (DataRow row in dt.Rows)
            {
                this.Add(Category.GetByDataRow(row));
            }
        }

        /// <summary>
        /// Builds a new list of items whose KtgTipusNev contains the text, upper-casing both sides
        /// so the match ignores case; an empty search text matches every item, and this list is
        /// left unchanged.
        /// </summary>
        public CategoryList Filter(String pSearchText)
        {
            CategoryList result = new CategoryList();
            String searchText = pSearchText.ToUpper();

            foreach (Category item in this)
            {
                if (item.KtgTipusNev.ToUpper().Contains(searchText))
                {
                    result.Add(item);
                }
            }
            return result;
        }

        public Category GetCategoryObject(int pId)
        {
            // Returns null when no item has this KtgTipus.
            return this.FirstOrDefault(p => p.KtgTipus == pId);
        }

        /// <summary>
        /// Scans from the start and returns the position of the first item whose KtgTipus equals
        /// pId, or -1 when none does; for example ids 5, 7, 9 and pId 7 give 1.
        /// </summary>
        public int GetCategoryObjectIndex(int pId)
        {
            for (int i = 0; i < this.Count(); i++)
            {
                if (this[i].KtgTipus == pId)
                {
                    return i;
                }
            }            
            return -1;
        }

        public Category GetByKatEsFoKatId(Int32 pKatId, Int32 pFoKatId)
        {
            // Both KtgTipus and KtgTipusKategoriaIndex must match; the first such item is
            // returned, or null.
            return this.FirstOrDefault(p => p.KtgTipus == pKatId && p.KtgTipusKategoriaIndex == pFoKatId);
        }
    }
}
