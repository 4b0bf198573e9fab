namespace FIAS.Client
{
    internal static class FIASExtensions
    {
        /// <summary>Меню загрузки ГАР ФИАС.</summary>
        public const string LoadGARFIAS_Text = "Загрузка";
    }
}
