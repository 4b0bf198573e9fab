namespace Core.Holders
{
    public static partial class LinkSetters
    {
        /// <summary>Links the exception to the link; a new exception is stored first, so the link keeps its key.</summary>
        public static void SetException(global::ContractSubjectLinks.ContractSubjectLinkLpuContract link, global::Exceptions.ExceptionRecord value)
        {
            if (value != null && value.IsNew())
                value.Save();
            link.Record.GetValue("Exception").Value = value;
        }

        /// <summary>Links the exception to the link; a new exception is stored first, so the link keeps its key.</summary>
        public static void SetDirectionException(global::ContractSubjectLinks.ContractSubjectLinkLpuContract link, global::Exceptions.ExceptionRecord value)
        {
            if (value != null && value.IsNew())
                value.Save();
            link.Record.GetValue("DirectionException").Value = value;
        }

        /// <summary>Links the exception to the link; a new exception is stored first, so the link keeps its key.</summary>
        public static void SetServicePermissions(global::ContractSubjectLinks.ContractSubjectLinkLpuContract link, global::Exceptions.ExceptionRecord value)
        {
            if (value != null && value.IsNew())
                value.Save();
            link.Record.GetValue("ServicePermissions").Value = value;
        }
    }
}
