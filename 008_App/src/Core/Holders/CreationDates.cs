/*
 * Returns a baseline examination's creation date and time from its GetCreationDateTime method.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using VCLib.Entities;

namespace Core.Holders
{
    public static partial class CreationDates
    {
        public static DateValue GetCreationDateTime(App.Examinations.BaselineExamination entity) => entity.GetCreationDateTime();
    }
}
