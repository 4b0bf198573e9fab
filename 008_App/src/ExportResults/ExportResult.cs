using System;
using System.Collections.Generic;
using System.Text;

namespace ExportResults
{
    /// <summary>
    /// Результат выполнения операций
    /// </summary>
    [Serializable]
    public class ExportResult
    {
        /// <summary>
        /// Количество загруженных записей
        /// </summary>
        public int Total = 0;
        /// <summary>
        /// Количество посланных
        /// </summary>
        public int Exported = 0;
        /// <summary>
        /// Created lazily, so a result with no errors never allocates a list; always read it
        /// through GetErrors.
        /// </summary>
        private List<System.Exception> errors;
        public List<System.Exception> GetErrors()
        {
            if (errors == null)
            {
                errors = new List<System.Exception>();
            }
            return errors;
        }

        /// <summary>
        /// Переопределяет родительский ToString, возвращает информацию о процессе.
        /// </summary>
        /// <returns></returns>
        public override string ToString()
        {
            StringBuilder au;
            au = new StringBuilder("Результат экспорта:");
            // Example: Total 10, Exported 8, two errors gives "Всего:10; Выгружено:8; Ошибок:2".
            au.Append("\r\n").AppendFormat("Всего:{0}; Выгружено:{1}; Ошибок:{2}", this.Total, this.Exported, GetErrors().Count);
            return au.ToString();
        }
        
    }
}
