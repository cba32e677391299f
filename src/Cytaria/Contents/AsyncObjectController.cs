/*
 * Abstract controller base that adds Cancel, Suspend, Resume and a Finished event to
 * ObjectController's contract.
 */
using System;

namespace Cytaria.Contents
{
    public abstract class AsyncObjectController : ObjectController, IAsyncController, ICancelableController, ISuspendableController
    {
        public abstract void Cancel();
        public abstract void Resume();
        public abstract void Suspend();
        public abstract event EventHandler Finished;
    }
}
