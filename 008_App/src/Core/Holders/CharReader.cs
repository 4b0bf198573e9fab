namespace Core.Holders
{
    public static partial class CharReader
    {
        public static char CharAt(string text, int index) => text[index];
    }
}
