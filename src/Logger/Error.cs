/*
 * Mutable error record whose public fields start null or false until callers assign them.
 */
using System;
using System.Collections;
using System.Runtime.CompilerServices;

namespace Logger
{
    public class Error
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public Error() { }

        public string Message;
        public Exception InnerException;
        /// <summary>
        /// Untyped list, so element types are not enforced.
        /// </summary>
        public ArrayList InnerError;
        public bool isMultiple;
    }
}
