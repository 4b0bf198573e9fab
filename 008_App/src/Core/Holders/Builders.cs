namespace Core.Holders
{
    public static partial class Builders
    {
        public static System.Text.StringBuilder Create() => new System.Text.StringBuilder();
    }
}
