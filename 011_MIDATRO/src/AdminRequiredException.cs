/*
 * Declares an exception type whose three constructors forward an optional message and inner
 * exception unchanged to System.Exception.
 */
namespace MIDATRO
{
    using System;

    public class AdminRequiredException : Exception
    {
        public AdminRequiredException()
        {
        }

        public AdminRequiredException(string message)
            : base(message)
        {
        }

        public AdminRequiredException(string message, Exception innerException)
            : base(message, innerException)
        {
        }
    }
}
