namespace Core
{
    public static partial class FileRemoval
    {
        public static void Delete(string path) => System.IO.File.Delete(path);
    }
}
