namespace Core.Holders
{
    public static partial class vx
    {
        public static int ac89787478ff48b0b7f15193aece4aca(string text) => text.Length;
    }
}
