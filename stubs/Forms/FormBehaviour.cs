// Stand-in for the vendor's data form settings (GEst.UI): when a form reads its entity and when it
// writes it back, as the form designers set them.
namespace GEst.UI
{
    /// <summary>When the form reads its entity from the store.</summary>
    public enum FetchMode
    {
        Default,
        View,
        Once,
        EntireObject,
        OnCreateOrClose,
        Reload,
        DBFETCH = Default,
    }

    /// <summary>When the form writes its entity back.</summary>
    public enum SaveBehaviour
    {
        Default,
        None,
        OnAllCards,
        AllowNew,
        DefaultBehaviour = Default,
    }
}

namespace VCLib.Client
{
    public partial class VCLibDataForm
    {
        [System.ComponentModel.DefaultValue(GEst.UI.FetchMode.Default)]
        public GEst.UI.FetchMode FetchMode { get; set; }

        [System.ComponentModel.DefaultValue(GEst.UI.SaveBehaviour.Default)]
        public GEst.UI.SaveBehaviour SaveBehaviour { get; set; }
    }
}
