/*
 * Three setters hand one ExceptionRecord to the matching LPU contract method: the general
 * exception, the direction exception or the service permissions. None of them checks the value
 * first.
 */
namespace Core.Holders
{
    public static partial class LpuContractExceptions
    {
        public static void SetException(Lpu.Contracts.LpuContract contract, Exceptions.ExceptionRecord value) => contract.SetException(value);

        public static void SetDirectionException(Lpu.Contracts.LpuContract contract, Exceptions.ExceptionRecord value) => contract.SetDirectionException(value);

        public static void SetServicePermissions(Lpu.Contracts.LpuContract contract, Exceptions.ExceptionRecord value) => contract.SetServicePermissions(value);
    }
}
