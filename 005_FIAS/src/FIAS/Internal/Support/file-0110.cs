namespace Fias.Internal.Support {
	internal sealed class StringComparison {
		internal static StringComparison First, Second;
	}

	internal sealed class Errors {
		internal static Errors Instance;
	}

	internal sealed class GuidConverter {
		internal static GuidConverter Instance;
	}

	internal sealed class ProcessResults {
		internal static ProcessResults Instance;
	}

	internal sealed class AttributeValues {
		internal static AttributeValues First, Second;
	}

	internal sealed class ProcessNames {
		internal static ProcessNames Instance;
	}

	internal sealed class AttributeLookup {
		internal static AttributeLookup Instance;
	}

	internal sealed class ElementAccess {
		internal static ElementAccess Instance;
	}

	internal sealed class NameFactory {
		internal static NameFactory Instance;
	}
}
