// Stand-in for the vendor's client helpers (obfuscated namespaces) that a module's font set-up calls:
// the registration of the modules' maps with the starter, the user's fonts folder, program paths, and
// the Windows font and message functions (gdi32/user32; Windows only).
using System;
using System.IO;
using System.Runtime.InteropServices;
using VCLib.Client;

namespace d934b84fbae84e46960c60e2e8c94859
{
    public static partial class InterfaceManager
    {
        /// <summary>Registers the maps of the starter's modules with the service locator.</summary>
        public static void InitializeOfCodeTemplate(ClientModuleStarter starter)
        {
            foreach (ClientModuleBase module in starter.ModuleBases)
                ServiceLocatorClient.Register(module.ServiceMap);
        }
    }

    public static partial class ClientElementManager
    {
        public static string GetUserFontFolder() => Environment.GetFolderPath(Environment.SpecialFolder.Fonts);
    }

    public static partial class PathManager
    {
        public static string GetProgramPath(string folder) => Path.GetFullPath(folder);

        public static string Combine(string folder, string name) => Path.Combine(folder, name);
    }

    public static partial class FontFileAccessor
    {
        [DllImport("gdi32.dll", EntryPoint = "CreateScalableFontResource", CharSet = CharSet.Auto)]
        public static extern bool FindFonterFile(uint hidden, string fontResource, string fontFile, string currentPath);
    }

    public static partial class FontControls
    {
        [DllImport("gdi32.dll", EntryPoint = "AddFontResource", CharSet = CharSet.Auto)]
        public static extern int AddectFontResourse(string fileName);

        [DllImport("gdi32.dll", EntryPoint = "RemoveFontResource", CharSet = CharSet.Auto)]
        public static extern bool RemoveFontResourse(string fileName);
    }

    public static partial class ApiFunctions
    {
        public static readonly IntPtr HWND_BROADCAST = new IntPtr(0xffff);

        [DllImport("user32.dll", CharSet = CharSet.Auto)]
        public static extern IntPtr SendMessage(IntPtr hWnd, int msg, IntPtr wParam, IntPtr lParam);
    }
}

namespace f8d5151cc8a94c51b0efd0f5a30aa10b { }
