/*
 * Event data for sync progress, carrying the total item count and how many items remain; only the
 * constructor sets either value.
 */
namespace BudgetAtHomeDesktop.Common.DynamoDbSync
{
    public class SyncUpdateEventArgs : EventArgs
    {
        public int totalItems { get; private set; }
        public int remainingItems { get; private set; }

        public SyncUpdateEventArgs(int totalItems, int remainingItems)
        {
            this.totalItems = totalItems;
            this.remainingItems = remainingItems;
        }
    }
}
