using System.Collections.Generic;

namespace Versioning
{
	public partial class VersionRegistry
	{
		/// <summary>The tables of each key.</summary>
		private readonly SortedList<string, List<string>> groupedKeys;

		/// <summary>The keys of each table.</summary>
		private readonly SortedList<string, List<string>> reverseIndex;
	}
}
