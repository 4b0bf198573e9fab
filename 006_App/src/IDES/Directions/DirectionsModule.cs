using VCLib.Client;

namespace Ides.Directions
{
    /// <summary>
    /// The half of the client module that IdesModule's map needs: the module class on its base. Its
    /// menus, command routes and forms are in IDES.Client.cs.
    /// </summary>
    partial class DirectionsModule : ClientModule
    {
    }
}

namespace Ides.Directions
{
    /// <summary>The module's settings that its menus, commands and forms read (RegisterDictionaries reads them from the module's parameters).</summary>
    public partial class DirectionsModule
    {
        /// <summary>SetDirectionCloseDate: a direction's close date may be set.</summary>
        private bool dea;

        /// <summary>PrintOrder: the order is printed.</summary>
        internal static bool ddy;

        /// <summary>PrintActRVL: the act is printed.</summary>
        internal static bool ddz;

        /// <summary>DirectionsEditor: a stored direction opens for editing (else it only shows).</summary>
        private bool deb;

        /// <summary>Whether a new direction takes the number of its person's policy.</summary>
        public static bool UsePolicyNumber { get; set; }
    }
}
