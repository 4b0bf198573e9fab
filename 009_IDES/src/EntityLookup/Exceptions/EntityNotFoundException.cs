/*
 * Exception carrying an entity name and the Criteria used in its search. The constructor stores
 * both through private setters, and ToString builds a Russian message with the criteria on a new
 * line.
 */
namespace EntityLookup.Exceptions {
    using System;
    using Criteria = __nb75dea943e97984e81c281da.Criteria;


public class EntityNotFoundException : Exception {
        private string entityName;
        private Criteria criteria;
        public string GetEntityName() {
            return entityName;
        }
        private void SetEntityName(string value) {
            entityName = value;
        }
        public Criteria GetCriteria() {
            return criteria;
        }
        private void SetCriteria(Criteria value) {
            criteria = value;
        }
        public EntityNotFoundException(string entityName, Criteria criteria) {
            SetEntityName(entityName);
            SetCriteria(criteria);
        }
        public override string ToString() {
            // string.Format puts an empty string in place of a null name or criteria, and formats
            // the criteria through its own ToString.
            return string.Format("Объект {0} не найден по следующей критерии: \r\n {1}", GetEntityName(), GetCriteria());
        }
    }
}
