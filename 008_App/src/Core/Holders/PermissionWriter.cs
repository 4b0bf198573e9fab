namespace Core.Holders
{
    public static partial class PermissionWriter
    {
        /// <summary>Allows the entity (its data name) in the exception: its EntityString names the allowed entity.</summary>
        public static void Allow(global::Exceptions.ExceptionRecord permissions, string dataName)
        {
            permissions.Record.GetValue("EntityString").Value = dataName;
            permissions.Save();
        }
    }
}
