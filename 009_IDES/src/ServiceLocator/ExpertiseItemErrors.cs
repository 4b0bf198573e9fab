using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using VCLib.Entities;

namespace ServiceLocator
{
    public static partial class ExpertiseItemErrors
    {
        public static LinkedCollection GetErrors(Billing.Expertise.Item.MedicalExpertiseItem item) => new LinkedCollection(item, "MedicalExpertiseErrors");
    }
}
