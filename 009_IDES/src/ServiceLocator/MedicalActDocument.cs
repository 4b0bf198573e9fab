using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using VCLib.Entities;

namespace ServiceLocator
{
    public static partial class MedicalActDocument
    {
        /// <summary>The act as the document that is confirmed (closed) and opened.</summary>
        public static EntityData Get(MedicalActs2.MedicalAct act) => act;
    }
}
