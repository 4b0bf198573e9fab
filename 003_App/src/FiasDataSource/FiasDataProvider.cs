/*
 * Returns the base provider's data items for the entity and condition unchanged.
 */
namespace FiasDataSource
{
using System.Collections.Generic;
using VCLib.Entities;


public class FiasDataProvider : DataProviderBase
{
	public override List<DataSource.DataItem> GetDataItems(string entityName, string condition)
	{
		List<DataSource.DataItem> items = base.GetDataItems(entityName, condition);
		return items;
	}
}
}
