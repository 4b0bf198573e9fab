using System.Configuration;

namespace ImportSettings
{
    /// <summary>
    /// Описывает работу с файлом конфигурации (работает только на чтение).
    /// </summary>
    public static class AppConfig
    {
        /// <summary>
        /// A missing or non-numeric value falls back to the default; "abc" gives defaultValue.
        /// </summary>
        private static int GetInt(string key, int defaultValue)
        {
            int value;
            string text = ConfigurationManager.AppSettings[key];
            if (text == null || !int.TryParse(text, out value)) value = defaultValue;
            return value;
        }

        /// <summary>
        /// Only a missing key falls back; an empty string in the config is returned as is.
        /// </summary>
        private static string GetString(string key, string defaultValue)
        {
            string value = ConfigurationManager.AppSettings[key];
            if (value == null)
            {
                value = defaultValue;
            }
            return value;
        }

        /// <summary>
        /// Путь к папке с загружаемыми файлами КЛАДРа, ФИАС, НСИ и Географических координат.
        /// </summary>
        public static string KladrFolder = GetString("KladrFolder", null);

        /// <summary>
        /// Путь к папке с загружаемыми файлами обонвлений справочников/классификаторов.
        /// </summary>
        public static string AcDictionariesFolder = GetString("ACDictionariesFolder", null);

        /// <summary>
        /// Строка подключения к БД VCSQL для заливки ДЦ.
        /// </summary>
        public static string SqlServer = GetString("VCSQLServer", null);
        
        /// <summary>
        /// Порог ошибок по превышении которого ипорт прекращается
        /// </summary>
        public static int MaxImportErrors = GetInt("ImportMaxErrors", 100);

        /// <summary>
        /// Номер ЛПУ для загрузки данных.
        /// </summary>
        public static int LpuCode = GetInt("LPU", 100);
        
        /// <summary>
        /// Должен содержать код города федерального значения для отнесения всех районов этого города к 
        /// внутригородским. Разделитель - запятая.
        /// </summary>
        public static string PoliticalDistrictsCityCode = GetString("PoliticalDistrictsCityCode", null);

        /// <summary>
        /// Путь с папке с файлами справочника льгот по льготным категориям.
        /// </summary>
        public static string BenefitsFolder = GetString("BenefitsFolder", null);

        /// <summary>
        /// Путь к папке с конфигурационными файлами IP-Net-Pool ТФОМС. 
        /// Необходимо при процедуре сохранения в VPOL.
        /// </summary>
        public static string VPolFolder =
            GetString("VPolFolder", @"C:\VPOL");

        ///<summary>
        ///Путь с папке для экспорта.
        ///</summary>
        public static string ExportFolder = GetString("ExportFolder", @"D:\temp\export");
    }
}
