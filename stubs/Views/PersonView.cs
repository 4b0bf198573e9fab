// Stand-in for the client's view of an insured person under an obfuscated namespace: the entity that the
// policy search of a new direction ends with (the referral module opens a new search while one is chosen).
namespace __n46438c949b1a7b9c1409267c
{
    /// <summary>An insured person that a direction is made for.</summary>
    public partial class __n334a5b9e93a96d0048b8c706
    {
    }
}
