namespace FIAS.Client.Forms
{
    public static class _Functions
    {
        /// <summary>Стартер, в котором работают формы: текущий стартер программы.</summary>
        public static FIAS.Entities._Starter GetStarter()
        {
            return FIAS.Entities._Starter.GetCurrentStarter == null ? null : FIAS.Entities._Starter.GetCurrentStarter();
        }
    }
}
