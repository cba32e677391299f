/*
 * Adapts a Temporary object to the AsyncObjectController interface: Begin and End attach and
 * detach its handlers, the command methods forward to it, and its Progressed and Updated events
 * are re-raised as this controller's Updated and Finished. Every public method returns without
 * effect until the shared Manager reports that it is initialized.
 */
using System;

namespace Cytaria.Contents
{
    public class TemporaryController : AsyncObjectController
    {
        /// <summary>
        /// Read once when the type is initialized; every method checks its IsInitialized before
        /// touching the temporary object.
        /// </summary>
        private static readonly Manager CManager = Manager.Instance;

        private readonly Temporary _temporaryObject;

        internal TemporaryController(Temporary temporaryObject)
        {
            _temporaryObject = temporaryObject;
        }

        public override event EventHandler Finished;
        public override event EventHandler Updated;

        public override void Begin()
        {
            if (!CManager.IsInitialized)
            {
                return;
            }

            // Begin subscribes to both Updated and Progressed. End removes both handlers.
            _temporaryObject.Updated += TemporaryObjectOnUpdated;
            _temporaryObject.Progressed += TemporaryObjectOnProgressed;
        }

        public override void Cancel()
        {
            if (!CManager.IsInitialized)
            {
                return;
            }

            _temporaryObject.Cancel();
        }

        public override void End()
        {
            if (!CManager.IsInitialized)
            {
                return;
            }

            _temporaryObject.Updated -= TemporaryObjectOnUpdated;
            _temporaryObject.Progressed -= TemporaryObjectOnProgressed;
        }

        public override void Execute()
        {
            if (!CManager.IsInitialized)
            {
                return;
            }

            // Execute does not call a method on the object; it signals the object's TriggerEvent.
            _temporaryObject.TriggerEvent.Set();
        }

        public override void Resume()
        {
            if (!CManager.IsInitialized)
            {
                return;
            }

            _temporaryObject.Resume();
        }

        public override void Suspend()
        {
            if (!CManager.IsInitialized)
            {
                return;
            }

            _temporaryObject.Suspend();
        }

        /// <summary>
        /// Progress is reported as Updated, passing the original sender and CounterEventArgs on
        /// unchanged.
        /// </summary>
        private void TemporaryObjectOnProgressed(object sender,
                                                 Database.CounterEventArgs counterEventArgs)
        {
            Updated?.Invoke(sender, counterEventArgs);
        }

        /// <summary>
        /// The temporary object's Updated is what this controller reports as Finished.
        /// </summary>
        private void TemporaryObjectOnUpdated(object sender,
                                              EventArgs eventArgs)
        {
            Finished?.Invoke(sender, eventArgs);
        }
    }
}
