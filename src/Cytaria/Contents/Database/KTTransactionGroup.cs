/*
 * Wraps the base transaction group with scope option Required and a zero timeout, passing the
 * ambient Transaction.Current along, and on disposal calls DC.DiscardChanges when Complete never
 * returned, logging a TransactionAbortedException at info level instead of letting it escape.
 */
using System.Transactions;
using static Third.Common.Logger;

namespace Cytaria.Contents.Database
{
    internal class KTTransactionGroup : TransactionGroup
    {
        private bool _completed;

        internal KTTransactionGroup() : base(TransactionScopeOption.Required,
                                             default(System.TimeSpan),
                                             Transaction.Current)
        {
            _completed = false;
        }

        public override void Dispose()
        {
            try
            {
                base.Dispose();
                // Reached only when base.Dispose, which has already released the shared lock,
                // returned without throwing; after an aborted transaction this call is skipped and
                // the exception is only logged.
                if (!_completed)
                {
                    DC.DiscardChanges();
                }
            }
            catch (TransactionAbortedException exception)
            {
                Trace.Process.Info(exception);
            }
        }

        internal override void Complete()
        {
            base.Complete();
            _completed = true;
        }
    }
}
