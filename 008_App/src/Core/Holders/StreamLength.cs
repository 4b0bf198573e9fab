namespace Core.Holders
{
    public static partial class StreamLength
    {
        public static long ac89787478ff48b0b7f15193aece4aca(global::System.IO.Stream stream) => stream.Length;
    }
}
