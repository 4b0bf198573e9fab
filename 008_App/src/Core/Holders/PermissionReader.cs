namespace Core.Holders
{
    public static partial class PermissionReader
    {
        /// <summary>The exception that holds the permissions.</summary>
        public static global::Exceptions.ExceptionRecord Read(global::Exceptions.ExceptionRecord permissions) => permissions;
    }
}
