/*
 * Defines three setting states with explicit values starting at 1.
 */
namespace Common2
{
    public enum SettingKind
    {
        Disabled = 1,
        Enabled = 2,
        Top = 3
    }
}
