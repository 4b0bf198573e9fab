/*
 * Declares an empty class whose only member is a parameterless constructor.
 */
using System.Xml.Serialization;

using VCLib.Common;
using VCLib.Collections;
using IDES.DetailProcessing;
using IDES.Core;

namespace ProcessBase
{
	public class ProcessBaseHolder
	{
		public ProcessBaseHolder()
		{
		}
	}
}
