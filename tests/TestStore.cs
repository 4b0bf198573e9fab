using System.IO;
using Definitions;
using VCLib.Entities;

namespace Tests
{
    internal static class TestStore
    {
        /// <summary>A fresh model from the tests' config and an empty store file.</summary>
        public static void Reset()
        {
            EntityModel.Current = null;
            DataStore.Current = null;
            if (File.Exists(DataStore.Current.FilePath))
                File.Delete(DataStore.Current.FilePath);
            DataStore.Current.Load();
        }

        /// <summary>A row written to the store as it is (the data that the jobs start from).</summary>
        public static EntityData Row(string dataName, params (string column, object value)[] values)
        {
            EntityData entity = EntityData.Create(dataName, true);
            foreach (var (column, value) in values)
                entity.Record.Set(column, value);
            DataStore.Current.Write(entity.Record);
            return entity;
        }
    }
}
