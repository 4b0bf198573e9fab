/*
 * Gives the edit type code of a sum movement rule.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using VCLib.Entities;

namespace ServiceLocator
{
    public static partial class tk
    {
        /// <summary>
        /// Returns EditType's code value as it is, without reading it.
        /// </summary>
        public static ActCatalog.CodeValue cfn(App.Ides.Rules.SumMovementRule rule) => rule.EditType();
    }
}
