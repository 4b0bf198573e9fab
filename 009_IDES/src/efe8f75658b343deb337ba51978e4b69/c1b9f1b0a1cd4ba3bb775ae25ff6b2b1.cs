/*
 * Creates a new aa7fe6f5139849b6bdbb71a5679d61ec through its parameterless constructor, a separate
 * instance on every call.
 */
namespace efe8f75658b343deb337ba51978e4b69
{
    public static partial class c1b9f1b0a1cd4ba3bb775ae25ff6b2b1
    {
        public static f51fe7e4c7e84ad99374fd164cea917d.aa7fe6f5139849b6bdbb71a5679d61ec d2ef42485ba74ffeac7615558d17b929() => new f51fe7e4c7e84ad99374fd164cea917d.aa7fe6f5139849b6bdbb71a5679d61ec();
    }
}
