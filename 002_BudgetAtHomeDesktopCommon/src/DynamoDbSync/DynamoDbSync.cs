/*
 * Uploads Ktg records to the DynamoDB table named by tableName. BatchWriteAsync first has
 * BuildRequests cut the records into batch requests of at most 25 writes, each built by
 * DynamoDbSyncRequestItemsBuilder with the current ClientGuid. DynamoDbBatchWrite then sends them
 * one after another, resending each batch's unprocessed writes until none are left and raising
 * OnSyncStatus after every call. The constructor stores the new instance in the static Current, so
 * the most recently built instance is the one reachable there.
 */
using Amazon;
using Amazon.DynamoDBv2;
using Amazon.DynamoDBv2.Model;
using Amazon.Runtime;
using BudgetAtHomeDesktop.Common;
using BudgetAtHomeDesktop.Common.Model;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace BudgetAtHomeDesktop.Common.DynamoDbSync
{
    public class DynamoDbSync
    {
        public delegate void SyncUpdateEventHandler(object sender, SyncUpdateEventArgs e);
        public event SyncUpdateEventHandler OnSyncStatus;
        private readonly AmazonDynamoDBClient client;
        /// <summary>
        /// Static and not readonly, so every instance shares it; it is also the key used to read
        /// RequestItems back in DynamoDbBatchWrite.
        /// </summary>
        private static string tableName = "Costs"; //As per Table name from DynamoDB Scheme

        /// <summary>
        /// Read when the requests are built, so it must be set before BatchWriteAsync is called;
        /// all requests are built before the first write, so changing it during an upload alters
        /// nothing already queued.
        /// </summary>
        public string ClientGuid { get; set; } = String.Empty;
        
        public static DynamoDbSync Current { get; private set; }

        public DynamoDbSync(BasicAWSCredentials creds)
        {
            DynamoDbSync.Current = this;
            // The region is fixed to eu-central-1 whatever credentials are passed.
            client = new AmazonDynamoDBClient(creds, RegionEndpoint.EUCentral1);
        }

        public async Task<int> BatchWriteAsync(IEnumerable<Ktg> items)
        {
            var requests = BuildRequests(items);
            await DynamoDbBatchWrite(requests);
            // The result is always 0; progress is reported only through OnSyncStatus, and failures
            // surface as exceptions from the await above, which also stop the remaining batches.
            return await Task.FromResult(0);
        }
        
        private List<BatchWriteItemRequest> BuildRequests(IEnumerable<Ktg> items)
        {
            // 25 is the DynamoDB BatchWriteItem limit on writes per request.
            const int batchSize = 25;
            var builder = new DynamoDbSyncRequestItemsBuilder();
            var requests = new List<BatchWriteItemRequest>();
            int count = 0;
            // An empty sequence yields no requests.
            while (count < items.Count())
            {
                // items is enumerated again by Count, Skip and Take on each pass, so it should be
                // a materialized collection. Example: 60 items give chunks of 25, 25 and 10, so
                // three requests.
                var itemsToProcess = items.Skip(count).Take(batchSize).ToList();
                var writeRequests = builder.BuildWriteRequests(ClientGuid, itemsToProcess);
                var batchWriteItemRequest = new BatchWriteItemRequest
                {
                    //Increases performance
                    ReturnConsumedCapacity = ReturnConsumedCapacity.NONE,
                    RequestItems = new Dictionary<string, List<WriteRequest>>
                    {
                        {tableName, writeRequests}
                    }
                };
                requests.Add(batchWriteItemRequest);
                // Advancing by the actual chunk size lets the short last chunk end the loop.
                count += itemsToProcess.Count;
            }
            return requests;
        }
        
        private async Task DynamoDbBatchWrite(List<BatchWriteItemRequest> requests)
        {
            // Each item in this list of requests has a max of 25 items. See: BuildRequests
            foreach (var request in requests)
            {
                var callCount = 0;
                // The original batch size is kept so that each status event reports it next to
                // what is still pending.
                var requestItems = request.RequestItems[tableName].Count;
                //Perform the batch write. Logic is added to work through unprocessed items
                BatchWriteItemResponse response;
                do
                {
                    response = await client.BatchWriteItemAsync(request);
                    callCount++;
                    var unprocessedItems = response.UnprocessedItems;
                    // UnprocessedItems maps table name to leftover writes, so the request is
                    // reused to resend only those. Its Count is the number of tables with
                    // leftovers, 0 or 1 here; 0 ends the loop, and this same count is passed to
                    // SyncUpdateEventArgs.
                    request.RequestItems = unprocessedItems;
                    OnSyncStatus?.Invoke(this, new SyncUpdateEventArgs(requestItems, unprocessedItems.Count));
                } while (response.UnprocessedItems.Count > 0);
            }
        }
    }
}
