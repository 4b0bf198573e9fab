using System;
using System.Diagnostics;
using System.Windows.Forms;

namespace FIAS.Entities
{
    /// <summary>
    /// Стартер клиента ФИАС: пакеты программы (из конфигурации) и главное окно.
    /// </summary>
    public partial class _Starter : VCLib.Client.PackageStarter
    {
        public static class Delegates
        {
            public delegate _Starter Delegate_GetStarter();
        }

        /// <summary>Даёт текущий стартер программы.</summary>
        public static Delegates.Delegate_GetStarter GetCurrentStarter;

        /// <summary>Главное окно (MDI).</summary>
        public Form _mdi;

        public _Starter(bool isServer) : base(isServer)
        {
        }

        /// <summary>Запускает пакеты стартера, который даёт часть программы (само приложение, его формы).</summary>
        public void Start(Delegates.Delegate_GetStarter getStarter)
        {
            (getStarter() ?? this).StartPackages();
        }

        /// <summary>Создаёт главное окно.</summary>
        public void Functions()
        {
            _mdi = new Main.MainForm();
        }

        public void Stop()
        {
            StopPackages();
        }

        public static void CatchException(Exception ex)
        {
            Trace.WriteLine(ex.ToString());
            MessageBox.Show(ex.Message, "ФИАС", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
    }
}
