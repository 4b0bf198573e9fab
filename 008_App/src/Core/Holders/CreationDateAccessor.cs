/*
 * Returns a sum movement's creation date, as given by the entity's own CreationDate method.
 */
using System;
using System.Collections.Generic;
using Collections2;
using Definitions;
using Sessions;
using VCLib.Entities;

namespace Core.Holders
{
    public static partial class CreationDateAccessor
    {
        public static global::Dates.DateValue Get(global::App.Ides.SumMovement entity) => entity.CreationDate();
    }
}
