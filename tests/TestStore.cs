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
    }
}
