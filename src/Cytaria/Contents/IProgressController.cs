/*
 * Event-only contracts: Updated for progress, Finished for asynchronous completion.
 */
using System;

namespace Cytaria.Contents
{
    interface IProgressController
    {
        event EventHandler Updated;
    }

    interface IAsyncController
    {
        event EventHandler Finished;
    }
}
