/*
 * Declares static fields typed as their own enclosing partial class: StringComparison and
 * AttributeValues each get two fields named First and Second, and each other class gets one named
 * Instance.
 */
namespace Fias.Internal.Support {
	internal sealed partial class StringComparison {
		/// <summary>
		/// Inside Fias.Internal.Support, an unqualified StringComparison refers to this class and
		/// not to System.StringComparison.
		/// </summary>
		internal static StringComparison First, Second;
	}

	internal sealed partial class Errors {
		internal static Errors Instance;
	}

	internal sealed partial class GuidConverter {
		internal static GuidConverter Instance;
	}

	internal sealed partial class ProcessResults {
		internal static ProcessResults Instance;
	}

	internal sealed partial class AttributeValues {
		internal static AttributeValues First, Second;
	}

	internal sealed partial class ProcessNames {
		internal static ProcessNames Instance;
	}

	internal sealed partial class AttributeLookup {
		internal static AttributeLookup Instance;
	}

	internal sealed partial class ElementAccess {
		internal static ElementAccess Instance;
	}

	internal sealed partial class NameFactory {
		internal static NameFactory Instance;
	}
}
