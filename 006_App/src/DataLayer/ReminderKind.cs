// DataLayer proxy ReminderKind
namespace DataLayer
{
    public static partial class ReminderKind
    {
        /// <summary>Writes the bytes to the file of the name in the folder (the temporary folder where none is given) and opens it with its program when asked.</summary>
        public static void jzu(string fileName, byte[] content, string folder, bool open, bool wait)
        {
            string path = System.IO.Path.Combine(folder ?? System.IO.Path.GetTempPath(), fileName);
            System.IO.File.WriteAllBytes(path, content);
            if (!open)
                return;
            using (System.Diagnostics.Process program = System.Diagnostics.Process.Start(path))
                if (wait)
                    program?.WaitForExit();
        }
    }
}
