/*
 * Runs queued delegates one at a time, in the order they were added, on one long-running
 * background task, and hands each result or exception back through a Task. Add wraps a delegate in
 * a TaskItem, queues it and returns its TaskCompletionSource's task; the loop in the constructor
 * takes items, runs them and completes that task. Shutdown cancels the shared token and waits for
 * the loop, which then cancels whatever is still queued.
 */
using System;
using System.Collections.Concurrent;
using System.Threading;
using System.Threading.Tasks;
using static Third.Common.Logger;

namespace Third.Common.Application
{
    /// <summary>
    /// Ordered taskを実行するクラス.
    /// </summary>
    public class TaskDispatcher
    {
        private readonly BlockingCollection<TaskItem<object>> _queue;
        private readonly CancellationTokenSource _cts;
        private readonly Task _dispatcher;

        /// <summary>
        /// コンストラクタ.
        /// </summary>
        /// <param name="name"> ディスパッチャ名. </param>
        public TaskDispatcher(string name)
        {
            _queue = new BlockingCollection<TaskItem<object>>();
            _cts = new CancellationTokenSource();
            // LongRunning asks for a dedicated thread, since this loop blocks in Take for the life
            // of the dispatcher.
            _dispatcher = Task.Factory.StartNew(() =>
            {
                // The loop ends only on cancellation. Items still queued at shutdown are not
                // run; their tasks are cancelled.
                while (_cts.IsCancellationRequested == false)
                {
                    try
                    {
                        var item = _queue.Take(_cts.Token);

                        try
                        {
                            // A throwing action faults only its own task; the loop goes on to the
                            // next item.
                            item.Source.SetResult(item.Action());
                        }
                        catch (Exception e)
                        {
                            item.Source.SetException(e);
                        }
                    }
                    catch (OperationCanceledException)
                    {
                        // Take throws when the token is cancelled while it waits; the while
                        // condition then ends the loop.
                        Third.Common.Logger.Process.Info($"{nameof(TaskDispatcher)} ({name}) is shutting down. Remain tasks ({_queue.Count})");
                    }
                }
                // Items still queued get cancelled tasks, so their awaiters finish instead of
                // waiting for ever.
                while (_queue.TryTake(out var pending))
                {
                    pending.Source.TrySetCanceled();
                }
            }, TaskCreationOptions.LongRunning);
        }

        /// <summary>
        /// 処理をキューイングします.
        /// </summary>
        /// <param name="action"> 処理内容. </param>
        /// <returns> 処理の結果が格納される Task. </returns>
        public Task<object> Add(Func<object> action)
        {
            var item = new TaskItem<object>(action);
            _queue.Add(item);

            return item.Source.Task;
        }

        /// <summary>
        /// 実行中の処理の完了後、ディスパッチャを終了します.
        /// </summary>
        /// <returns> awaitable な Task. </returns>
        public async Task Shutdown()
        {
            // A second call returns at once without waiting for the loop to finish.
            if (_cts.IsCancellationRequested == true)
            {
                // すでに開始されている場合は何もしない.
                return;
            }

            _cts.Cancel();
            await _dispatcher.ConfigureAwait(false);
        }

        private class TaskItem<T>
        {
            public TaskCompletionSource<T> Source { get; }

            public Func<T> Action { get; }

            public TaskItem(Func<T> action)
            {
                Source = new TaskCompletionSource<T>();
                Action = action;
            }
        }
    }
}
