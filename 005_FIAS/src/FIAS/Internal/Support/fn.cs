namespace Fias.Internal.Support
{
    internal static partial class fn
    {
        /// <summary>Sets the parameter's direction.</summary>
        internal static void e5dcb48be13f4292904b37da0449f919(System.Data.IDataParameter parameter, System.Data.ParameterDirection direction) => parameter.Direction = direction;
    }
}
