using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using VCLib.Entities;

namespace ServiceLocator
{
    public static partial class MedicalRequestLpuSetter
    {
        public static void SetLpu(MedicalRequests2.MedicalRequest request, App.Lpus.Lpu2 lpu) => EntityGraph.SetReference(request, "Lpu", lpu);
    }
}
