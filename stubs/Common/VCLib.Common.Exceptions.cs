// Stand-in for the vendor framework's error text helpers (VCLib.Common.Exceptions).
using System;

namespace VCLib.Common.Exceptions
{
    public static partial class ErrorText
    {
        /// <summary>The messages of the exception and of its inner exceptions, one a line.</summary>
        public static string GetError(this Exception error)
        {
            return VCLib.Common.Logging.ExceptionHelper.GetFullMessage(error);
        }
    }
}
