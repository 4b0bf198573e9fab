/*
 * Builds the folder picker for choosing the directory of FIAS files, and reads the entity name of
 * a presenting window.
 */
using System.Windows.Forms;
using VCLib.Client;

namespace FIAS.Client
{
    internal static class FIASHelper
    {
        /// <summary>Диалог выбора папки с файлами ГАР ФИАС.</summary>
        public static FolderBrowserDialog CreateFolderBrowser()
        {
            FolderBrowserDialog dlg = new FolderBrowserDialog();
            dlg.Description = "Папка с файлами ГАР ФИАС";
            // Hiding the new-folder button limits the choice to folders that already exist.
            dlg.ShowNewFolderButton = false;
            return dlg;
        }

        /// <summary>Имя сущности, которую показывает окно.</summary>
        public static string GetPresentingEntityName(WindowPresenting window)
        {
            return window.EntityName;
        }
    }
}
