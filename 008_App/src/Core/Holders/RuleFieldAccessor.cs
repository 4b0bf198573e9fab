/*
 * Reads two text fields of a sum movement rule, the path to edit and the assign-value lexeme, each
 * as a TextValue.
 */
using System;
using System.Collections.Generic;
using Collections2;
using Definitions;
using Sessions;
using VCLib.Entities;

namespace Core.Holders
{
    public static partial class RuleFieldAccessor
    {
        public static global::Quantities.TextValue GetPathToEdit(global::App.Ides.Rules.SumMovementRule entity) => entity.PathToEdit();

        public static global::Quantities.TextValue GetAssignValueLexeme(global::App.Ides.Rules.SumMovementRule entity) => entity.AssignValueLexeme();
    }
}
