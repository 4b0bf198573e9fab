/*
 * EmptyComponent adds no members; its behaviour comes from its base class.
 */
using VCLib.Common;
using VCLib.Expressions;
using VCLib.Entities;
using VCLib.Server;

namespace Services
{
	public class EmptyComponent : __nb95d5504967b324cd28f040b.c45e5065f0ed4a46901a2d674a08be57
	{
	}
}
