/*
 * Declares the data the user-exception check needs loaded for a case record.
 * CollectRequiredAttributes adds a link for each cached exception defined on IDES.SCHET_SLUCH. It
 * then adds a fixed set of paths: holder name, insurer region name, service and doctor names,
 * program category name, service tariffs and history number. Dispose has nothing to release.
 */
using System;
using System.ServiceModel;
using VCLib.Common;
using VCLib.Entities;
using VCLib.SDProcessing;
using VCLib.Server;
using IDES.Entities;
using Restrictions;
using Policies;

namespace IDES.Server.Resolver
{
    /// <summary>
    /// Проверка исключений пользователя
    /// </summary>
    public partial class UserExceptionsCheck : IResolver
    {
        #region IResolver

        public void CollectRequiredAttributes(AttributeCollector pc, AddressElement schet)
        {
            // Exceptions are read from the shared cache on each call, so the links follow whatever
            // the cache holds at that moment.
            foreach (var exception in ExceptionRuleCache.Exceptions.GetValues())
            {
                // Matching is by exact type-name string; exceptions on any other entity add
                // nothing.
                if (exception.Rule.Entity.TypeName == "IDES.SCHET_SLUCH")
                {
                    pc.AddRequiredLink(exception.Attribute.CreateLink(null));
                }
            }

            pc.AddRequiredAttribute(new AttributePath(new AttributeKey[] { CaseRecord.Container, ContainerEntity.Owner, Policy2.Holder, CommonResource.Name }));
            // Walks from the container owner's insurer through the relation target to the name of
            // its region.
            pc.AddRequiredAttribute(new AttributePath(new AttributeKey[] { CaseRecord.Container, ContainerEntity.Owner, Policy2.Insurer, EntityRelation.Target, ServiceKey.Region, CommonResource.Name }));
            pc.AddRequiredAttribute(new AttributePath(new AttributeKey[] { CaseRecord.Services, ServiceLink.Service, CommonResource.Name }));
            pc.AddRequiredAttribute(new AttributePath(new AttributeKey[] { CaseRecord.Services, ServiceLink.Doctor, CommonResource.Name }));
            pc.AddRequiredAttribute(new AttributePath(new AttributeKey[] { CaseRecord.Program, InsuranceProgram.Category, ProgramCategory.Category, CommonResource.Name }));
            // Ends at the tariff link itself rather than at a name attribute.
            pc.AddRequiredAttribute(new AttributePath(new AttributeKey[] { CaseRecord.Services, ServiceLink.Tariff }));
            pc.AddRequiredAttribute(CaseRecord.HistoryNumber);
        }

        /// <summary>
        /// Название
        /// </summary>
        public string Name
        {
            get { return "Проверка исключений пользователя"; }
        }

        public void Dispose()
        {
        }

        #endregion
    }
}
