using System;
using Resources;

namespace SQLiteApp
{
    public static class ExceptionExtension
    {
        /// <summary>
        /// The message of the exception and of its inner exceptions (Resources' ExceptionExtension).
        /// </summary>
        public static string ModelBaseGetCompleteExceptionMessage(this Exception source)
        {
            return source.GetCompleteExceptionMessage();
        }
    }
}
