// Stand-in for the vendor's client support classes: the list styles holder, the paging handler of
// a list, the state diagram holder, the client command UI handler, the sign-in context of the
// client (the user who started the program, and the insurer and LPU that the settings
// "SignInInsuranceCompany" and "SignInLpu" name),
// the parameters' detail fields, and the Windows fonts folder and font calls (gdi32/user32).
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using VCLib.Entities;

namespace GEst.UI.ObjectList
{
    /// <summary>The styles that new lists take.</summary>
    public partial class StylesHolder
    {
        public static StylesHolder DefaultStyles { get; set; }
    }

    /// <summary>The paging of a list: the page count box and the number of pages a list reads at most.</summary>
    public partial class ObjectListPagingHandler
    {
        public NumericUpDown PageCountEditor { get; } = new NumericUpDown { Minimum = 0, Maximum = 1000, Value = 1 };

        public int MaxPageCount { get; set; } = 1;

        /// <summary>Takes the page count box's value as the limit.</summary>
        protected virtual void ApplyLimits()
        {
            MaxPageCount = Convert.ToInt32(PageCountEditor.Value);
        }

        public void Apply() => ApplyLimits();
    }

    /// <summary>The holder of the state diagrams of entities (the default one holds none).</summary>
    public partial class StateDiagramHolderDefault
    {
    }
}

namespace VCLib.Client
{
    /// <summary>The client's handler of command UI (buttons and menus of commands).</summary>
    public partial class DmisClientCommandUIHandler
    {
    }

    /// <summary>A parameter's key.</summary>
    public partial class ParameterKey
    {
        public string Code { get; }

        private ParameterKey(string code)
        {
            Code = code;
        }

        public static ParameterKey Create(string code) => new ParameterKey(code);
    }

    /// <summary>The entity type a reference parameter points at.</summary>
    public partial class ReferenceTypeInfo
    {
        public Definitions.EntityDefinition Definition { get; }

        public ReferenceTypeInfo(Definitions.EntityDefinition definition)
        {
            Definition = definition;
        }
    }

    /// <summary>The editor of a reference parameter.</summary>
    public partial class ReferenceMediator
    {
        public ReferenceTypeInfo Type { get; }

        public ReferenceMediator(ReferenceTypeInfo type)
        {
            Type = type;
        }
    }

    /// <summary>A detail field of the parameters: its code, caption, editor and value.</summary>
    public partial class Mediator
    {
        public string Code { get; }
        public string Caption { get; }
        public ReferenceMediator Editor { get; }
        public object Value { get; set; }

        public Mediator(string code, string caption, ReferenceMediator editor, object value)
        {
            Code = code;
            Caption = caption;
            Editor = editor;
            Value = value;
        }
    }

    public static partial class EntityTypes
    {
        public static Definitions.EntityDefinition Find(string dataName) => Definitions.EntityDefinition.Get(dataName);
    }

    /// <summary>The key of an entity (its data name and key).</summary>
    public partial class ObjectKey
    {
        public string DataName { get; }
        public object Key { get; }

        private ObjectKey(string dataName, object key)
        {
            DataName = dataName;
            Key = key;
        }

        public static ObjectKey FromObject(EntityData entity) => new ObjectKey(entity.DataName, entity.Key);

        public override string ToString() => DataName + ":" + Key;
    }

    /// <summary>The sign-in context of the client: the user who started the program.</summary>
    public static partial class ClientContext
    {
        public static string GetCurrentUser() => ModuleManager.CurrentUser;

        /// <summary>The insurer of the current user: the stored insurer whose key appSettings "SignInInsuranceCompany" names, else none.</summary>
        public static EntityData GetCurrentInsuranceCompany() => SignedIn("SignInInsuranceCompany", "IDES.INSURANCE_COMPANY");

        /// <summary>The LPU of the user: the stored LPU whose key appSettings "SignInLpu" names (none: the user is the central office's).</summary>
        public static EntityData GetLpu(string user) => SignedIn("SignInLpu", "IDES.LPU");

        private static EntityData SignedIn(string setting, string dataName)
        {
            string key = System.Configuration.ConfigurationManager.AppSettings[setting];
            return string.IsNullOrEmpty(key) ? null : EntityData.Load(Definitions.EntityDefinition.Get(dataName), Sessions.Partition.Default, long.Parse(key));
        }
    }

    public static partial class FileUtils
    {
        /// <summary>The Windows fonts folder (on other systems the folder the runtime names for fonts, often none).</summary>
        public static string GetWindowsFontsDirectory() => Environment.GetFolderPath(Environment.SpecialFolder.Fonts);
    }

    /// <summary>The Windows font calls (gdi32, user32); not to be had where those libraries are missing.</summary>
    public static partial class NativeMethods
    {
        [DllImport("gdi32.dll", CharSet = CharSet.Unicode)]
        public static extern int CreateScalableFontResource(uint hidden, string fontResource, string fontFile, string currentPath);

        [DllImport("gdi32.dll", CharSet = CharSet.Unicode)]
        public static extern int AddFontResource(string fileName);

        [DllImport("user32.dll")]
        public static extern bool PostMessage(IntPtr window, int message, IntPtr wParam, IntPtr lParam);

        /// <summary>HWND_BROADCAST: the message goes to every top-level window.</summary>
        public static IntPtr GetBroadcastHandle() => new IntPtr(0xffff);
    }
}
