/*
 * An empty subclass of GroupingEntityRecordProvider that adds no behaviour of its own.
 */
namespace App.Entities
{
	using VCLib.Entities.AbstractClasses;
	using VCLib.Expressions;
    using VCLib.Tools;

	public class DefaultEntity : GroupingEntityRecordProvider
	{
		public DefaultEntity()
		{
		}
	}
}
