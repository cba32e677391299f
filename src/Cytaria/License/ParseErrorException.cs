/*
 * Exception that the license formatter throws for malformed or inconsistent license data.
 */
using System;

namespace Cytaria.License
{
    public class ParseErrorException : Exception
    {
        public ParseErrorException(string message) : base(message)
        {
        }
    }
}
