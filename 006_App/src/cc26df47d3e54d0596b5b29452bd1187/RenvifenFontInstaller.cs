/*
 * Module entry named RENVIFEN that hands its Starter to InterfaceManager when modules are
 * registered. In InstallFonts it copies the TrueType files shipped beside the executable into the
 * user font folder, registers each one under the Windows Fonts registry key and broadcasts a
 * font-change message. OnStartup and OnShutdown do nothing.
 */
using System;
using System.Drawing.Text;
using System.IO;
using System.Windows.Forms;
using Microsoft.Win32;
using d934b84fbae84e46960c60e2e8c94859;
using f8d5151cc8a94c51b0efd0f5a30aa10b;

namespace cc26df47d3e54d0596b5b29452bd1187
{

    /// <summary>
    /// Module entry for the RENVIFEN code. It installs every .ttf file found in the program folder.
    /// </summary>
    public class RenvifenFontInstaller : CodeTemplate
    {
        /// <summary>
        /// Value of the Windows WM_FONTCHANGE message, which is broadcast after the fonts are
        /// installed.
        /// </summary>
        private const int WmFontChange = 0x001D;

        public RenvifenFontInstaller(AppEntry starter) : base(starter)
        {
        }
        public override string ModuleName
        {
            get
            {
                return "RENVIFEN";
            }
        }
        public override void RegisterModules()
        {
            InterfaceManager.InitializeOfCodeTemplate(Starter);
        }

        public override void InstallFonts()
        {
            string fontFolder = ClientElementManager.GetUserFontFolder();
            // Only .ttf files in the program path are taken; when none are found, nothing is
            // copied and no message is sent.
            var Fonts = Directory.GetFiles(PathManager.GetProgramPath(Path.GetDirectoryName(Application.ExecutablePath)), "*.ttf");
            if (Fonts.Length > 0)
            {
                foreach (var FontFile in Fonts)
                {
                    var VCObjectFontFile = new FileInfo(FontFile);
                    if (VCObjectFontFile.Exists)
                    {
                        string infontSystem = PathManager.Combine(fontFolder, VCObjectFontFile.Name);
                        // Overwrites any existing copy of the same name in the font folder.
                        File.Copy(VCObjectFontFile.FullName, infontSystem, true);
                        // Drops the four-character ".ttf" extension to form the .fot name, so
                        // "Demo.ttf" becomes "Demo.fot" in the font folder.
                        string fonttemp = PathManager.Combine(fontFolder, VCObjectFontFile.Name.Substring(0, VCObjectFontFile.Name.Length - 4) + ".fot");
                        FontFileAccessor.FindFonterFile(0, fonttemp, infontSystem, string.Empty);
                        FontControls.AddectFontResourse(fonttemp);
                        // Loads the file privately only to read its first family name, which
                        // becomes the registry value name "<family> (TrueType)" pointing at the
                        // file name.
                        PrivateFontCollection CollectionControl = new PrivateFontCollection();
                        CollectionControl.AddFontFile(VCObjectFontFile.FullName);
                        var CollectionFont = CollectionControl.Families[0].Name;
                        Microsoft.Win32.Registry.SetValue("HKEY_LOCAL_MACHINE\\SOFTWARE\\Microsoft\\Windows NT\\CurrentVersion\\Fonts", CollectionFont + " (TrueType)", VCObjectFontFile.Name, RegistryValueKind.String);
                        FontControls.RemoveFontResourse(VCObjectFontFile.FullName);
                    }
                }
                // Sent once after the loop, so all open windows learn of every new font in a
                // single broadcast.
                ApiFunctions.SendMessage(ApiFunctions.HWND_BROADCAST, WmFontChange, IntPtr.Zero, IntPtr.Zero);
            }
        }

        public override void OnStartup()
        {
            
        }

        public override void OnShutdown()
        {
            
        }
    }
}
