namespace Core.Holders
{
    public static partial class RestTypeWriter
    {
        public static void SetRestType(SumRestModels.SumRest rest, App.RestTypes.RestType value) => rest.Record.GetValue("RestType").Value = value;
    }
}
