namespace Core
{
    public static partial class FileOps
    {
        public static void WriteAllBytes(string path, byte[] bytes) => System.IO.File.WriteAllBytes(path, bytes);
    }
}
