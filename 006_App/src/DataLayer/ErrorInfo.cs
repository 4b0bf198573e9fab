// DataLayer proxy ErrorInfo: as the expertise invoice form calls it.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using __n311cf7ddb24ca552cab15fc6;
using VCLib.Entities;
namespace DataLayer
{
    public static partial class ErrorInfo
    {
        public static object GetCode(EntityData error) => new AttributeKey("Code").Evaluate(error);

        public static object GetMessage(EntityData error) => new AttributeKey("Name").Evaluate(error);
    }
}
