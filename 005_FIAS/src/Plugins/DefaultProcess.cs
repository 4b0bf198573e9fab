/*
 * DefaultProcess adds no members of its own to its base class.
 */
using VCLib.Common;
using VCLib.Expressions;
using VCLib.Entities;

namespace Plugins
{
	public class DefaultProcess : cf4c7f95a88645aa835916a5f31a41e6.__n507ce944148ba756108393e9
	{
	}
}
