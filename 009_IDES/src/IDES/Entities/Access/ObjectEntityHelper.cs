namespace IDES.Entities.Access
{
    public static partial class ObjectEntityHelper
    {
        /// <summary>A read of the entities of the data name that meet the conditions of the request.</summary>
        public static VCLib.Server.Command Create(string dataName, Expressions.ProcessRequest request) =>
            new VCLib.Server.ExtendedCommand(dataName) { Condition = request.ToCriteria() };
    }
}
