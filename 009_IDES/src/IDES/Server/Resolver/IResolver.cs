/*
 * Contract for a named resolver that collects the attributes it needs from an AddressElement and
 * then evaluates that element.
 */
namespace IDES.Server.Resolver {
public interface IResolver {
    System.String Name { get; }
    void Dispose ();
    void CollectRequiredAttributes (AttributeCollector pc, AddressElement schet);
    /// <summary>
    /// The bool is the outcome and the text comes back in description, while errors and processes
    /// are lists the caller passes in.
    /// </summary>
    bool Evaluate (AddressElement obj, out System.String description, System.Collections.IList errors, System.Collections.Generic.List<VCLib.Common.Process> processes);
}
}
