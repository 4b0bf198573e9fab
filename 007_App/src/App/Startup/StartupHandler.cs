/*
 * Starts the desktop application. Main attaches two exception handlers and passes the arguments to
 * Run. Run reads the logging setting into the shared logException flag, switches the working
 * directory to the executable's folder, and registers the .tpx shell keys if they are missing. It
 * then either handles a print or preview command line, or, with no arguments, opens the main form
 * under a named mutex so that only one instance runs per session. Both handlers append to
 * unhandle.log under Data.DataPath when logging is on, and otherwise show the exception details;
 * tracer and remoting cleanup runs only after the main-form path ends.
 */
using System;
using System.Windows.Forms;
using System.Threading;
using System.Runtime.Remoting;
using System.Runtime.Remoting.Channels;
using System.Runtime.Remoting.Channels.Ipc;
using System.Runtime.InteropServices;
using Microsoft.Win32;
using System.Security.Permissions;
using System.Configuration;
using RENVIFEN.Client;
using RENVIFEN.Client_Functional;
using System.IO;
using GraphicObjects;
using System.Drawing.Printing;

namespace App.Startup
{
  using Data = RENVIFEN.Client.Data;
  [ComVisible(false)]
  internal class StartupHandler
  {
    /// <summary>
    /// Set by Run from the EnableUnhandledExceptionLogging setting. Both handlers read it to choose
    /// between writing the log plus a generic message, or showing the raw details.
    /// </summary>
    static bool logException = true; // логгировать ли необработанные исключения

    /// <summary>
    /// Обработчик исключения в домене .NET приложения
    /// </summary>
    static void CurrentDomain_UnhandledException(object f, UnhandledExceptionEventArgs @as)
    {
      // Any failure here, including an ExceptionObject that is not an Exception and fails the
      // cast, or an unwritable log, drops to the catch, which shows that secondary exception
      // instead.
      try
      {
        Exception by = (Exception)@as.ExceptionObject;
        if (logException)
        {
          // The log is opened for appending, so each fault adds another block to the same file.
          using (StreamWriter @do = new StreamWriter(Path.Combine(Data.DataPath, "unhandle.log"), true))
          {
            @do.WriteLine("Exception stack trace: {0}", Utils.ExceptionDetailsString(@as));
            @do.WriteLine("Exception object: {0}", @as.ExceptionObject == null ? "<NULL>" : Utils.ExceptionDetailsString(@as.ExceptionObject));
            @do.WriteLine("IsTerminating: {0}", @as.IsTerminating);
            @do.Flush();
          }
          MessageBox.Show(
            "Уважаемый пользователь. Вывод этого окна сообщения означает, " +
            "что в программе произошла критическая ошибка. Пожалуйста, свяжитесь " +
            "с разработчиками программы и проинформируйте об этой ошибке.",
            "Критическая ошибка",
            MessageBoxButtons.OK,
            MessageBoxIcon.Warning);
        }
        else
          MessageBox.Show(Utils.ExceptionDetailsString(by), "Критическая ошибка", MessageBoxButtons.OK, MessageBoxIcon.Error);
      }
      catch (Exception fi)
      {
        MessageBox.Show(Utils.ExceptionDetailsString(fi), "Ошибка", MessageBoxButtons.OK, MessageBoxIcon.Error);
      }
    }

    /// <summary>
    /// Обработчик исключения в потоке .NET приложения
    /// </summary>
    static void Application_ThreadException(object f, System.Threading.ThreadExceptionEventArgs @as)
    {
      try
      {
        // Logging happens only if showing the exception normally throws.
        Utils.ShowException(@as.Exception);
      }
      catch (Exception by)
      {
        if (logException)
        {
          using (StreamWriter @do = new StreamWriter(Path.Combine(Data.DataPath, "unhandle.log"), true))
          {
            // Each write is guarded separately, so a failure formatting one exception still lets
            // the other be recorded.
            try
            {
              @do.WriteLine("Thread exception stack trace: {0}", Utils.ExceptionDetailsString(@as.Exception));
            }
            catch { }
            try
            {
              @do.WriteLine("Exception stack trace: {0}", Utils.ExceptionDetailsString(by));
            }
            catch { }
            @do.Flush();
          }
          MessageBox.Show(
            "Уважаемый пользователь. Вывод этого окна сообщения означает, " +
            "что в программе произошла критическая ошибка. Пожалуйста, свяжитесь " +
            "с разработчиками программы и проинформируйте об этой ошибке.",
            "Критическая ошибка",
            MessageBoxButtons.OK,
            MessageBoxIcon.Warning);
        }
        else
          MessageBox.Show(Utils.ExceptionDetailsString(by), "Критическая ошибка.", MessageBoxButtons.OK, MessageBoxIcon.Error);
      }

    }

    /// <summary>
    /// Осуществляет печать файла программы
    /// </summary>
    static void PrintDocumentFile(string fileName, bool printMode, string printerName)
    {
      // The file is loaded before any UI is created, so a bad file throws into Run's catch, which
      // shows the error.
      GraphicObjects.Document doc = GraphicObjects.Document.Load(fileName);
      if (printMode)
      {
        // Direct printing has no UI; printerName is null when no printer argument was given.
        using (PrintDocument printer = new PrintDocument())
          doc.Print(printer, printerName);
      }
      else
      {
        using (PrintPreviewDialog dlg = new PrintPreviewDialog())
        using (PrintDocument printer = new PrintDocument())
        {
          dlg.Document = printer;
          dlg.ShowIcon = false;
          dlg.ShowInTaskbar = true;
          dlg.UseAntiAlias = true;
          dlg.TopMost = true;
          // Blocks on the preview form until it closes; the dialog and the printer are disposed
          // afterwards.
          Application.Run(doc.GetPrintPreview(dlg));
        }
      }
    }
    
    /// <summary>
    /// The main entry point for the application.
    /// </summary>
    [STAThread]
    static void Main(string[] f)
    {
      // Установка обработчиков ошибок на уровне домена .NET 
      AppDomain.CurrentDomain.UnhandledException += new UnhandledExceptionEventHandler(CurrentDomain_UnhandledException);
      // Both handlers are attached before Run, so faults while reading configuration and starting
      // up are also caught.
      Application.ThreadException += new System.Threading.ThreadExceptionEventHandler(Application_ThreadException);
      Run(f);
    }

    static void Run(string[] f)
    {
      string logParam = ConfigurationManager.AppSettings["EnableUnhandledExceptionLogging"];
      // Logging stays on unless the value is exactly "0". A missing key or a value of "false"
      // still enables it.
      logException = logParam == null || logParam != "0";
      try
      {
        string appDir = Path.GetDirectoryName(Application.ExecutablePath);
        // Makes relative paths resolve against the executable's folder, wherever the program was
        // launched from.
        Directory.SetCurrentDirectory(appDir);
        // The keys are created only when .tpx is absent under HKCR; an existing key is just
        // closed. Failures, such as having no write rights to HKCR, are swallowed so startup
        // continues.
        var docRegKey = Microsoft.Win32.Registry.ClassesRoot.OpenSubKey(".tpx");
        if (docRegKey == null)
        {
          using (var typeKey = Microsoft.Win32.Registry.ClassesRoot.CreateSubKey(".tpx"))
          using (var shellKey = typeKey.CreateSubKey("shell"))
          {
            using (var openKey = shellKey.CreateSubKey("open"))
            using (var cmdKey = openKey.CreateSubKey("command"))
              cmdKey.SetValue(null, String.Concat(appDir, ""), RegistryValueKind.String);
            using (var printKey = shellKey.CreateSubKey("print"))
            using (var cmdKey = printKey.CreateSubKey("command"))
              cmdKey.SetValue(null, String.Concat(appDir, ""), RegistryValueKind.String);
            using (var printToKey = shellKey.CreateSubKey("printto"))
            using (var cmdKey = printToKey.CreateSubKey("command"))
              cmdKey.SetValue(null, String.Concat(appDir, ""), RegistryValueKind.String);
          }
        }
        else
          docRegKey.Close();
      }
      catch
      {
      }
      if (f.Length > 0)
      {
        try
        {
          // Accepted forms, matched case-insensitively: "tpx /p file [printer]" prints, "tpx /pp
          // file" previews, "tpx file" previews. "tpx" alone, "/p" or "/pp" without a file, or any
          // other first argument does nothing.
          if (String.Compare(f[0], "tpx", true) == 0)
          {
            if (f.Length != 1)
            {
              if (String.Compare(f[1], "/p", true) == 0)
              {
                if (f.Length > 2)
                {
                  if (f.Length > 3)
                    PrintDocumentFile(f[2], true, f[3]);
                  else
                    PrintDocumentFile(f[2], true, null);
                }
              }
              else if (String.Compare(f[1], "/pp", true) == 0)
              {
                if (f.Length > 2)
                {
                  PrintDocumentFile(f[2], false, null);
                }
              }
              else
                PrintDocumentFile(f[1], false, null);
            }
          }
        }
        catch (Exception e)
        {
          Utils.ShowException(e);
        }
        // Command-line runs return here and skip the tracer and channel cleanup below.
        return;
      }
      else
        try
        {
          Form tForm;
          string name = @"Local\{29C32CEC-433D-4fa6-9344-CF53E3D23F40}";
          using (Mutex mutex = new Mutex(false, name))
          {
            // WaitOne(0) polls without blocking. If another process in the same session holds the
            // mutex, this one exits silently, also skipping cleanup.
            if (!mutex.WaitOne(0, false))
              return;
            try 
            {
              Utils.InitTracer("GEst.Client");
              Data.SetPath(String.Concat(GlobalSettings.AppPath, ""), false);
              tForm = Data.CreateMainFrom();
              string s = ConfigurationManager.AppSettings["EnableVisualStyles"];
              // Visual styles are enabled only for "1" or a case-insensitive "true".
              if (!String.IsNullOrEmpty(s))
                if (s == "1" || s.ToLower() == "true")
                  Application.EnableVisualStyles();
              Application.Run(tForm);
            }
            finally
            {
              // The mutex is released only after Application.Run returns, so it is held for the
              // whole life of the main form.
              mutex.Close();
            }
          }
        }
        catch (Exception e)
        {
          Utils.ShowException(e);
        }
    
      try
      {
        Utils.CloseTracer();
      }
      catch
      {
      }
      try
      {
        // Iterating over a cloned array means unregistering cannot change the sequence being
        // looped over.
        foreach (IChannel channel in (IChannel[])ChannelServices.RegisteredChannels.Clone())
          ChannelServices.UnregisterChannel(channel);
        Utils.CloseTracer();
        GC.Collect(0);
      }
      catch
      {
      }
    }
  }
}
