using VCLib.Common;

namespace Loading
{
    /// <summary>
    /// Процесс грузит из ZIP-файла, выгруженного из ФИАСа, данные в БД. Способ вызова: ProcessLoader.RunLoadFiasProcess(...);
    /// </summary>
    public static class ProcessLoader
    {
        /// <summary>
        /// Загружает данные в БД
        /// </summary>
        public static void RunLoadFiasProcess(string Zip)
        {
            // Execute's return value is discarded here, so a caller gets no result from the load.
            Process P = Create(Zip);
            P.Execute();
        }

        private static Process Create(string Zip)
        {
            Process P = Process.Create("LoadFIASFiles");
            P.Parameters.SetValue<string>("ParamZip", Zip);
            // The progress options are set before the process is returned, so every run started
            // through RunLoadFiasProcess shows progress with the caption "Загрузка:".
            P.SetProgressOptions(true, false, true, "Загрузка:");
            return P;
        }
    }
}
