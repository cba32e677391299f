/*
 * Pairs a TransactionScope with the shared KtDataContext.Lock monitor: each constructor enters the
 * lock and then builds the scope, and Dispose disposes the scope and always exits the lock. Other
 * threads therefore wait until the group is disposed, while the owning thread can nest groups
 * because the monitor is reentrant. Callers construct the group, do their work, call Complete,
 * then Dispose on the same thread, since Monitor.Exit requires the thread that holds the lock.
 */
using System;
using System.Threading;
using System.Transactions;
using static Third.Common.Logger;

namespace Cytaria.Contents
{
    internal class TransactionGroup : Tools.Global, IDisposable
    {
        internal TransactionGroup()
        {
            // If the scope constructor throws, the exception is only logged, the lock stays held
            // and TransactionScope stays null; Dispose then skips the scope and still releases the
            // lock.
            try
            {
                Monitor.Enter(KtDataContext.Lock);
                TransactionScope = new TransactionScope();
            }
            catch (Exception exception)
            {
                Trace.Process.Warn(exception);
            }
        }

        internal TransactionGroup(TransactionScopeOption scopeOption)
        {
            try
            {
                Monitor.Enter(KtDataContext.Lock);
                TransactionScope = new TransactionScope(scopeOption);
            }
            catch (Exception exception)
            {
                Trace.Process.Warn(exception);
            }
        }

        /// <summary>
        /// Makes transactionToUse the ambient transaction inside the scope, with the given timeout.
        /// </summary>
        internal TransactionGroup(Transaction transactionToUse,
                                  TimeSpan scopeTimeout)
        {
            try
            {
                Monitor.Enter(KtDataContext.Lock);
                TransactionScope = new TransactionScope(transactionToUse,
                                                        scopeTimeout);
            }
            catch (Exception exception)
            {
                Trace.Process.Warn(exception);
            }
        }

        internal TransactionGroup(TransactionScopeOption scopeOption,
                                  TimeSpan scopeTimeout,
                                  Transaction currentTransaction)
        {
            try
            {
                Monitor.Enter(KtDataContext.Lock);
                TransactionScope = new TransactionScope(scopeOption,
                                                        scopeTimeout);
                // currentTransaction is only stored; the scope is built from scopeOption and
                // scopeTimeout alone.
                CurrentTransaction = currentTransaction;
            }
            catch (Exception exception)
            {
                Trace.Process.Warn(exception);
            }
        }

        internal TransactionGroup(TransactionScopeOption scopeOption,
                                  TransactionOptions transactionOptions)
        {
            try
            {
                Monitor.Enter(KtDataContext.Lock);
                TransactionScope = new TransactionScope(scopeOption,
                                                        transactionOptions);
            }
            catch (Exception exception)
            {
                Trace.Process.Warn(exception);
            }
        }

        internal TransactionGroup(Transaction transactionToUse,
                                  TimeSpan scopeTimeout,
                                  EnterpriseServicesInteropOption interopOption)
        {
            try
            {
                Monitor.Enter(KtDataContext.Lock);
                TransactionScope = new TransactionScope(transactionToUse,
                                                        scopeTimeout,
                                                        interopOption);
            }
            catch (Exception exception)
            {
                Trace.Process.Warn(exception);
            }
        }

        internal TransactionGroup(TransactionScopeOption scopeOption,
                                  TransactionOptions transactionOptions,
                                  EnterpriseServicesInteropOption interopOption)
        {
            try
            {
                Monitor.Enter(KtDataContext.Lock);
                TransactionScope = new TransactionScope(scopeOption,
                                                        transactionOptions,
                                                        interopOption);
            }
            catch (Exception exception)
            {
                Trace.Process.Warn(exception);
            }
        }

        /// <summary>
        /// Set to true once Complete has run without its scope call throwing.
        /// </summary>
        protected bool CompleteFlag { get; set; }
        protected Transaction CurrentTransaction { get; set; }
        /// <summary>
        /// Null when the scope constructor threw; Dispose and Complete both tolerate that.
        /// </summary>
        protected TransactionScope TransactionScope { get; set; }

        /// <summary>
        /// Virtual so a subclass can run its own steps after this base disposal, when the lock is
        /// already released.
        /// </summary>
        public virtual void Dispose()
        {
            try
            {
                TransactionScope?.Dispose();
            }
            finally
            {
                // Runs after the scope is disposed, even if that dispose throws, for example
                // because a transaction aborted.
                Monitor.Exit(KtDataContext.Lock);
            }
        }

        /// <summary>
        /// Without this call, disposing the scope rolls the transaction back; if the scope's
        /// Complete throws, CompleteFlag stays false.
        /// </summary>
        internal virtual void Complete()
        {
            TransactionScope?.Complete();

            CompleteFlag = true;
        }
    }
}
