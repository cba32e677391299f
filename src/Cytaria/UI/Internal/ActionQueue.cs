/*
 * Queues actions that take the device as their argument and runs them later, when the device's
 * Idle event fires. Callers put actions in with Add and the Idle handler takes them out with
 * Remove, one at a time from the front, until the list is empty. All changes to the list are made
 * under a lock on it. If the device is not a DeviceBase, no handler is attached, so queued actions
 * leave the queue only through direct calls to Remove.
 */
using System;
using System.Collections.Generic;

namespace Cytaria.UI.Internal
{
    /// <summary>
    /// Idelイベントに反応して渡したActionを実行するためのキュー
    /// Idleで呼ばれるが必ずしも同時に呼ばれるわけでない
    /// </summary>
    internal class ActionQueue<T>
    {
        /// <summary>
        /// アクションキュー
        /// </summary>
        private readonly List<Action<T>> _actions = new List<Action<T>>();

        public ActionQueue(T device)
        {
            // A null device is rejected here, so every action that runs later is given a non-null
            // argument.
            if (device == null)
            {
                throw new ArgumentNullException();
            }

            {
                // T型が DeviceBase 型ならば、
                var deviceBase = device as Cytaria.UI.Base.DeviceBase;
                if (deviceBase != null)
                {
                    // Idle待機を作る
                    deviceBase.Idle += (o, e) =>
                    {
                        Action<T> action;
                        // Remove returns null once the list is empty, which ends the drain;
                        // actions added while the loop runs are picked up in the same pass.
                        while ((action = Remove()) != null)
                        {
                            try
                            {
                                action(device);
                            }
                            catch (Exception err)
                            {
                                // A failing action is logged and the loop goes on, so one
                                // exception does not leave the actions behind it stuck in the
                                // queue.
                                Logging.Error(err);
                            }
                        }
                    };
                }
            }
        }

        public int Count
        {
            get { return _actions.Count; }
        }

        public void Add(Action<T> action)
        {
            lock (_actions)
                _actions.Add(action);
        }

        public Action<T> Remove()
        {
            lock (_actions)
            {
                // On an empty queue this falls through and returns null, which callers treat as
                // "nothing left".
                if (_actions.Count > 0)
                {
                    var action = _actions[0];
                    _actions.RemoveAt(0);
                    return action;
                }
            }

            return null;
        }
    }
}
