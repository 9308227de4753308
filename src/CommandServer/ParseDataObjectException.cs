/*
 * Exception type for payload parsing failures; the message may be omitted and then defaults to
 * null.
 */
using System;

namespace BrilaLio.SelfCheckout.Entities.CommandServer
{
    public class ParseDataObjectException : Exception
    {
        public ParseDataObjectException(string message = null) : base(message)
        { }
    }
}
