using System;
using System.Collections.Generic;
using System.Data;
using BudgetAtHome.FbModel;

namespace BudgetAtHome
{
    /// <summary>
    /// Whole tables of FbModel rows (SqlAllData, so deleted rows are left out), by type and key.
    /// Made on first use of Current; a type is read on its first lookup and read again by
    /// FillCacheWithCheck.
    /// </summary>
    public class CacheClass
    {
        private static CacheClass _current;
        public static CacheClass Current => _current ??= new CacheClass();

        private readonly Dictionary<Type, Dictionary<long, BaseModel>> cache = new Dictionary<Type, Dictionary<long, BaseModel>>();

        /// <summary>
        /// Returns null when the id is null or not in the table.
        /// </summary>
        public object GetFromCache(Type pModelType, long? pId)
        {
            if (!cache.ContainsKey(pModelType))
                FillCache(pModelType);
            if (pId.HasValue && cache[pModelType].TryGetValue(pId.Value, out BaseModel item))
                return item;
            return null;
        }

        public void FillCacheWithCheck<T>() where T : BaseModel
        {
            FillCache(typeof(T));
        }

        /// <summary>
        /// A failed read (null table) keeps what the type had before. The entry is registered
        /// before the rows are made, so a row whose foreign field points to its own type does not
        /// start another read.
        /// </summary>
        private void FillCache(Type pModelType)
        {
            if (!cache.ContainsKey(pModelType))
                cache.Add(pModelType, new Dictionary<long, BaseModel>());
            BaseModel sample = (BaseModel)Activator.CreateInstance(pModelType);
            DataTable dt = DataModule.Current.GetDataTableBySql(sample.SqlAllData);
            if (dt == null)
                return;
            Dictionary<long, BaseModel> items = new Dictionary<long, BaseModel>();
            foreach (DataRow row in dt.Rows)
            {
                BaseModel item = (BaseModel)Activator.CreateInstance(pModelType);
                item.FillByDataRow(row);
                items[item.KeyAsLong ?? 0] = item;
            }
            cache[pModelType] = items;
        }
    }
}
