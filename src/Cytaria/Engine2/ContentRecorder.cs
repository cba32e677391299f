/*
 * Exposes the Engine recorder in Engine2, passing its native pointer on.
 */
using System;

namespace Cytaria.Engine2
{
    public unsafe class ContentRecorder: Cytaria.Engine.ContentRecorder
    {
        protected internal ContentRecorder(nint chalPtr)
            : base (chalPtr)
        {
        }
    }
}
