// DataLayer proxy asc (w5)

namespace DataLayer
{
    public static partial class asc
    {
        public static global::Ides.Directions.MassDirectionForm jdl() => new global::Ides.Directions.MassDirectionForm();
    }
}
