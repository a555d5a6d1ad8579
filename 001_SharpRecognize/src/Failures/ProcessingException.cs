/*
 * Defines an exception that carries only a message and adds no other state.
 */
namespace Failures
{
    using System;
    using System.Runtime.CompilerServices;

    internal class ProcessingException : Exception
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public ProcessingException(string message) : base(message)
        {
        }
    }
}
