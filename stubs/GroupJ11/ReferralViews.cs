// Stand-in for the client's views of a case (IDES.SCHET_SLUCH) and a contract program (IDES.CONTRACT_PROGRAM) under
// which the referral module reads them: their rows read by the client (a list's current row, a command's argument,
// a chosen record) are taken as these views (EntityView).
using System.Runtime.Serialization;

namespace __nb9776b314314053fed7604eb
{
    [VCLib.Entities.EntityView("IDES.SCHET_SLUCH")]
    public partial class __n4931979aee14c1fd99c9043c
    {
        protected __n4931979aee14c1fd99c9043c()
        {
        }

        protected __n4931979aee14c1fd99c9043c(Definitions.EntityDefinition definition, Sessions.Partition apartment, object pkValue) : base(definition, apartment, pkValue)
        {
        }

        protected __n4931979aee14c1fd99c9043c(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }
    }
}

namespace __n023560442122fafc227979b4
{
    [VCLib.Entities.EntityView("IDES.CONTRACT_PROGRAM")]
    public partial class __n807d73453e0fac92c7a8ed6b
    {
        protected __n807d73453e0fac92c7a8ed6b()
        {
        }

        protected __n807d73453e0fac92c7a8ed6b(Definitions.EntityDefinition definition, Sessions.Partition apartment, object pkValue) : base(definition, apartment, pkValue)
        {
        }

        protected __n807d73453e0fac92c7a8ed6b(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }
    }
}
