/*
 * Abstract controller base declaring Begin, Execute and End and an Updated event, all for
 * subclasses to implement.
 */
using System;

namespace Cytaria.Contents
{
    public abstract class ObjectController : IController, IProgressController
    {
        public abstract void Begin();
        public abstract void End();
        public abstract void Execute();
        public abstract event EventHandler Updated;
    }
}
