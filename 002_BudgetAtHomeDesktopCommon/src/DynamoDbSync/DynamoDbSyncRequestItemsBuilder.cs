/*
 * Turns a sequence of Ktg records into DynamoDB batch put requests, one per record, under a client
 * id the caller supplies. Each item uses the Cost model's attribute names, with nested maps for
 * AmountDetails, Category and Person. It also carries flat CostTypeName and PersonName attributes
 * that repeat the nested Name values. The class holds no state, so one instance can be reused
 * across calls.
 */
using System.Globalization;
using Amazon.DynamoDBv2.Model;
using BudgetAtHomeDesktop.Common.Model;

namespace BudgetAtHomeDesktop.Common.DynamoDbSync
{
    public class DynamoDbSyncRequestItemsBuilder
    {
        /// <summary>
        /// Returns the requests in the order the items are enumerated, and an empty list for empty
        /// input; items is enumerated once.
        /// </summary>
        public List<WriteRequest> BuildWriteRequests(
            string clientGuid,
            IEnumerable<Ktg> items)
        {
            var writeRequests = new List<WriteRequest>();

            foreach (var r in items)
            {
                // CostsKey joins clientGuid and KtgId with an underscore, so "abc" and 42 give
                // "abc_42"; ValosDatum feeds CostsSortKey, Date and ActualDate alike. Numbers use
                // InvariantCulture, so a decimal 12.5 is always written "12.5" and never "12,5".
                // ActualAmount falls back to TervErtek when TenyErtek is null. CostType casts
                // KtgFoTipusId to the CostType enum and stores the member's name; a value with no
                // named member is written as its digits.
                var writeReq = new WriteRequest
                {
                    PutRequest = new PutRequest
                    {
                        Item = new Dictionary<string, AttributeValue>
                        {
                            { "CostsKey", new AttributeValue { S = $"{clientGuid}_{r.KtgId.ToString()}" } },
                            { "CostsSortKey", new AttributeValue { S = r.ValosDatum.ToString() } },
                            { "Amount", new AttributeValue { N = r.ValosErtek.ToString(CultureInfo.InvariantCulture) } },
                            {
                                "AmountDetails",
                                new AttributeValue
                                {
                                    M = new Dictionary<string, AttributeValue>
                                    {
                                        { "ActualAmount", new AttributeValue { N = (r.TenyErtek ?? r.TervErtek).ToString(CultureInfo.InvariantCulture) } },
                                        { "ActualDate", new AttributeValue { S = r.ValosDatum.ToString() } },
                                        { "PlannedAmount", new AttributeValue { N = r.TervErtek.ToString(CultureInfo.InvariantCulture) } },
                                        { "PlannedDate", new AttributeValue { S = r.Esedekes.ToString() } },
                                        { "IsPaid", new AttributeValue { BOOL = r.Fizetve } }
                                    }
                                }
                            },
                            { "Date", new AttributeValue { S = r.ValosDatum.ToString() } },
                            { "Note", new AttributeValue { S = r.Megjegyzes } },
                            { "CostTypeName", new AttributeValue { S = r.KtgTipusNev} },
                            {
                                "Category",
                                new AttributeValue
                                {
                                    M = new Dictionary<string, AttributeValue>
                                    {
                                        { "Id", new AttributeValue { N = r.KtgTipus.ToString(CultureInfo.InvariantCulture) } },
                                        { "Name", new AttributeValue { S = r.KtgTipusNev.ToString() } },
                                        { "Icon", new AttributeValue { S = r.KepResourceName.ToString() } }
                                    }
                                }
                            },
                            { "CostType", new AttributeValue { S = ((DynamoDbModel.CostType)r.KtgFoTipusId).ToString() } },
                            { "PersonName", new AttributeValue { S = r.SzemelyNev } },
                            {
                                "Person",
                                new AttributeValue
                                {
                                    M = new Dictionary<string, AttributeValue>
                                    {
                                        { "Id", new AttributeValue { N = r.SzemelyId.ToString(CultureInfo.InvariantCulture) } },
                                        { "Name", new AttributeValue { S = r.SzemelyNev.ToString() } },
                                    }
                                }
                            }
                        }
                    }
                };

                // A PutRequest replaces any stored item with the same CostsKey and CostsSortKey,
                // so sending a record again overwrites it.
                writeRequests.Add(writeReq);
            }

            return writeRequests;
        }
    }
}
