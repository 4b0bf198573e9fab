using VCLib.Entities;

// DataLayer proxy ToastPosition
namespace DataLayer
{
    public static partial class ToastPosition
    {
    }
}

// DataLayer proxy ToastPosition
namespace DataLayer
{
    public static partial class ToastPosition
    {
        /// <summary>Sets the value at the end of the path (the references along it are followed).</summary>
        public static void gqi(VCLib.Entities.EntityData entity, GEst.Expression.Path path, object value)
        {
            for (int i = 0; i < path.Names.Length - 1 && entity != null; i++)
                entity = ((VCLib.Entities.ReferenceValue)entity.Record.GetValue(path.Names[i])).Entity;
            if (entity != null)
                entity.Record.GetValue(path.Names[path.Names.Length - 1]).Value = value;
        }
    }
}
