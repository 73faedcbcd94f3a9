/*
 * Signals print schema errors, carrying a message and optionally the exception that caused it.
 */
using System;

namespace Tortadex.Common.PrintSchema
{
    public class PrintSchemaException : Exception
    {
        public PrintSchemaException(string error) : base(error)
        { }

        public PrintSchemaException(string error, Exception innerException) : base(error, innerException)
        {
        }
    }
}
