/*
 * Serializable exception type constructible with no arguments or with a message passed to
 * Exception.
 */
using System;

namespace Cytaria.Log
{
    [Serializable]
    public class UnknownException : Exception
    {
        public UnknownException() { }
        public UnknownException(string message) : base(message) { }
    }
}
