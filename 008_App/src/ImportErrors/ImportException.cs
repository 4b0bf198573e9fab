using System;
using System.Runtime.Serialization;

namespace ImportErrors
{
    /// <summary>
    /// Пользовательское исключение персонифицированного учета
    /// </summary>
    [Serializable]
    public class ImportException : Exception
    {
        /// <summary>
        /// Базовый конструктор
        /// </summary>
        /// <param name="message"></param>
        public ImportException(string message)
            : base(message)
        {

        }

        /// <summary>
        /// Базовый конструктор
        /// </summary>
        /// <param name="message"></param>
        /// <param name="innerException"></param>
        public ImportException(string message, Exception innerException)
            : base(message, innerException)
        {

        }

        /// <summary>
        /// Serialization constructor, required so the exception can cross serialization boundaries.
        /// </summary>
        protected ImportException(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {

        }
    }

}
