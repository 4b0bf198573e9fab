using System;
using System.Collections.Generic;
using System.Linq;
using VCLib.Common;
using VCLib.Entities;

namespace ServiceLocator
{
    public static partial class FieldSetOps
    {
        public static void AddField(__nd98599f87f6c9169782301b5.AttributeCollector fields, AttributeKey field) => fields.Add(field);
    }
}
