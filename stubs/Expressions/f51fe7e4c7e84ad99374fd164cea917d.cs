// Stand-in for the vendor framework's criteria under an obfuscated namespace (the reserve handler of
// Reservations): conditions that all must hold.

namespace f51fe7e4c7e84ad99374fd164cea917d
{
    /// <summary>A criteria (conditions that all must hold).</summary>
    [System.Serializable]
    public partial class aa7fe6f5139849b6bdbb71a5679d61ec : __nb75dea943e97984e81c281da.Criteria
    {
    }
}
