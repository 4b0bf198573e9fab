namespace RENVIFEN.Server.Services
{
    /// <summary>The codes that the services answer with.</summary>
    public static class ErrorCode
    {
        public const int Success = 0;
        public const int Error = 1;
    }
}
