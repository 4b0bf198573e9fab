// Stand-in for the vendor framework's entity base: the value accessors by column name, calculated
// values, values along a path of references, child validation and the entity's identity.
using System;
using Collections2;
using Rules2;
using Validation;
using ValidationResults;
using Visits;

namespace VCLib.Entities
{
    public partial class EntityData
    {
        /// <summary>The query that reads the entity of the identity (the entity or its key) again.</summary>
        protected QueryResult LoadByIdentity(object identity)
        {
            if (identity is EntityData)
                return QueryResult.ForIdentity(identity);
            return new QueryResult(Definition, Partition).WhereKey(identity);
        }

        protected DataValue GetPrimitiveValue(string column)
        {
            return Record.GetValue(column);
        }

        /// <summary>The referenced entity of a reference column; the value object of any other column.</summary>
        protected object GetObjectValue(string column)
        {
            DataValue value = Record.GetValue(column);
            return value is ReferenceValue reference ? reference.Entity : (object)value;
        }

        protected void SetObjectValue(string column, object value)
        {
            Record.GetValue(column).Value = value;
        }

        protected T GetFieldValue<T>(string column) where T : DataValue
        {
            return (T)Record.GetValue(column);
        }

        protected T GetFieldValueAsEntry<T>(string column) where T : EntityData
        {
            return (T)((ReferenceValue)Record.GetValue(column)).Entity;
        }

        protected void SetFieldValue(string column, object value)
        {
            Record.GetValue(column).Value = value;
        }

        /// <summary>
        /// The value of a field: the value that the entity's rule computes for it, the sum or the last row
        /// that the database computes for it (the model's Sum, Last), or else the stored value (the referenced
        /// entity for a reference).
        /// </summary>
        public object GetCalculatedValue(string column)
        {
            object computed = ComputeField(column);
            var attribute = Definition.GetAttribute(column);
            if (computed != null || attribute == null)
                return computed;
            if (!string.IsNullOrEmpty(attribute.SumOf))
            {
                string[] path = attribute.SumOf.Split('.');
                return System.Linq.Enumerable.Sum((Acts.EntityCollection)Record.GetValue(path[0]), item => Convert.ToDecimal(item.Record.Get(path[1]) ?? 0m));
            }
            if (!string.IsNullOrEmpty(attribute.LastOf))
            {
                string[] path = attribute.LastOf.Split('.');
                return System.Linq.Enumerable.LastOrDefault(System.Linq.Enumerable.ThenBy(System.Linq.Enumerable.OrderBy((Acts.EntityCollection)Record.GetValue(path[0]),
                    item => item.Record.Get(path[1]) as IComparable), item => item.Key as IComparable));
            }
            DataValue value = Record.GetValue(column);
            return value is ReferenceValue reference ? reference.Entity : value.Value;
        }

        /// <summary>The value at the end of a path of columns ("Reference.Reference.Column"), or null.</summary>
        protected object LoadValue(string path)
        {
            string[] columns = path.Split('.');
            EntityData entity = this;
            for (int i = 0; i < columns.Length - 1; i++)
            {
                entity = ((ReferenceValue)entity.Record.GetValue(columns[i])).Entity;
                if (entity == null)
                    return null;
            }
            DataValue last = entity.Record.GetValue(columns[columns.Length - 1]);
            return last is ReferenceValue reference ? reference.Entity : last.Value;
        }

        /// <summary>Validates each entity of the collection column into the result.</summary>
        protected void ValidateChildren(ValidationContext context, string column, ValidationResult result)
        {
            foreach (EntityData child in (Acts.EntityCollection)Record.GetValue(column))
                result.Merge(child.Validate(new ValidationContext(child)));
        }

        /// <summary>The attributes that the entity of the query needs read for the request.</summary>
        protected Attributes.AttributeSet GetQueryAttributes(QueryResult query, Requests.AttributeRequest request)
        {
            return Create(query.Definition.Name, false).GetRequiredAttributes(request);
        }
    }
}
