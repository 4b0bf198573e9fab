// Stand-in for the vendor framework's processes (members that the 008_App jobs call): a process
// made with its argument, and the progress options that a program shows while it runs.
namespace VCLib.Common
{
    public partial class Process
    {
        /// <summary>A process of the name whose parameter "Argument" is the given value.</summary>
        public Process(string name, object argument) : this(name)
        {
            this["Argument"] = argument;
        }

        public bool ShowProgress { get; set; }
        public bool CanCancel { get; set; }
        public bool CloseWhenDone { get; set; }
        public string Caption { get; set; }

        public void SetProgressOptions(bool showProgress, bool canCancel, bool closeWhenDone, string caption)
        {
            ShowProgress = showProgress;
            CanCancel = canCancel;
            CloseWhenDone = closeWhenDone;
            Caption = caption;
        }
    }
}
