// Stand-in for the maker's LibraryException library, which can't be had: only the members that src/ calls.
using System;
using System.Text;

namespace LibraryException {
    public static class StaticException {
        /// <summary>The exception's message, followed by its inner exceptions' messages when includeInner is set.</summary>
        public static string BuilderExceptionMessage(Exception exception, bool includeInner) {
            var message = new StringBuilder(exception.Message);
            for (var inner = exception.InnerException; includeInner && inner != null; inner = inner.InnerException) {
                message.Append(" ").Append(inner.Message);
            }
            return message.ToString();
        }
    }
}
