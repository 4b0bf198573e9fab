/*
 * Contract for objects that save and restore themselves as string-keyed dictionaries.
 */
namespace Contracts2
{
    public interface IStateful
    {
        System.Collections.Generic.IDictionary<string, object> GetState();
        void SetState(System.Collections.Generic.IDictionary<string, object> state);
    }
}
