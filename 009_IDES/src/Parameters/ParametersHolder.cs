/*
 * Declares a holder whose only member is an empty public constructor, leaving all behaviour to its
 * base.
 */
namespace Parameters {
    public class ParametersHolder : b8a481b0eb3c4b2994d80024a992eea2.__n035b8faaa504f0d1ec0d8821 {
        public ParametersHolder() {}
    }
}
