using System;
using System.Text;

namespace SMTPdiagnostic
{
    public static class ExceptionExtensions
    {
        /// <summary>
        /// The exception's message and those of its inner exceptions, one a line.
        /// </summary>
        public static string GetAllMessages(this Exception exception)
        {
            var messages = new StringBuilder();
            for (var ex = exception; ex != null; ex = ex.InnerException)
            {
                if (messages.Length > 0)
                {
                    messages.Append("\r\n");
                }
                messages.Append(ex.Message);
            }
            return messages.ToString();
        }
    }
}
