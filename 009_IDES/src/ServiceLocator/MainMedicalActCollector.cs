using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using VCLib.Entities;

namespace ServiceLocator
{
    public static partial class MainMedicalActCollector
    {
        /// <summary>A collector of what the main act's load brings along.</summary>
        public static __nd98599f87f6c9169782301b5.AttributeCollector Get(Clinic.Medical.MedicalAct act) => new __nd98599f87f6c9169782301b5.AttributeCollector();
    }
}
