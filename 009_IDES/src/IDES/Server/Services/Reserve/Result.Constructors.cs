namespace IDES.Server.Services.Reserve
{
    public partial class Result
    {
        /// <summary>A new result (success until told otherwise).</summary>
        public static Result GetResult() => new Result();

        /// <summary>The result as the service answers it: with its XML form in ResponseXml.</summary>
        public static Result GetWCFResult(Result result) => result.Finalize();

        /// <summary>The result as a success, in the form the service answers.</summary>
        public static Result Success(Result result)
        {
            result.Code = 0;
            result.Message = "Success";
            return GetWCFResult(result);
        }
    }
}
