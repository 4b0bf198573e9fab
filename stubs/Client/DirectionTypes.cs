// Stand-in for vendor types under obfuscated namespaces that the direction form uses: the extra UI
// commands of a form and their print context, a menu entry that runs a process, a sum value of an entity,
// the data controls as the form walks them with the entity description they bind under, a bitwise test
// and a constant of a filter, a lexem builder over another entity's rows, the record of a direction's
// execution read as its view.
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using VCLib.Entities;

namespace f842f5b437ae41d5b0968bcbeae55e19
{
    /// <summary>An extra UI command (VCLib.EXTRA_UI_COMMAND) that a form offers.</summary>
    public partial class f94f3d349e2240edb157711c6bd30ddf
    {
        /// <summary>The key attribute of the commands.</summary>
        public static readonly __n7e79dd081d2c2b9d0e821fd1.__n2f2d3b7d1857dabadd6f225e f21d7fff6b03485cb9f13224ba4aaf65 = new __n7e79dd081d2c2b9d0e821fd1.__n2f2d3b7d1857dabadd6f225e("ExtraUiCommandID");

        /// <summary>The command's key.</summary>
        public object Id { get; set; }
    }
}

namespace b5fad243028b4cec8f1bc19443525c86
{
    /// <summary>The options with which an entity is handed to a print or a form's extra commands.</summary>
    public partial class __nafd4a0b32b9336386f73931d
    {
    }
}

namespace a9a47747cf9444d2af26b4b9ca3ac15a
{
    public static partial class __nbdfbed54ecf9e693388894e7
    {
        /// <summary>The entity as the list of items (of its class) that a print or an extra command gets.</summary>
        public static List<T> c8ddf26115594ed48935fa314d6ff2d5<T>(EntityData item, b5fad243028b4cec8f1bc19443525c86.__nafd4a0b32b9336386f73931d options) where T : EntityData
            => new List<T> { (T)item };
    }
}

namespace ddd9abe5d0ae4b33bbd4374191e1d0d4
{
    /// <summary>A menu entry that runs a process.</summary>
    public partial class __n89b9db65db51277c7015dc37 : VCLib.Client.ItemEntry
    {
        public __n89b9db65db51277c7015dc37(string text, VCLib.Common.Process process) : base(text, process?.Name)
        {
            Process = process;
        }

        public VCLib.Common.Process Process { get; }
    }
}

namespace bc8dcb201193441aacd82fa47a755ca0
{
    /// <summary>A sum of an entity (a money column of its record), read and written in place.</summary>
    public partial class __n67a7a9a297e0f8beb1de9d4d : DataValue
    {
        public __n67a7a9a297e0f8beb1de9d4d(DataValue column)
        {
            Record = column.Record;
            Column = column.Column;
        }
    }
}

namespace __naf497c5ddf62bd6864542ee1
{
    /// <summary>A data control of a form (bound to an attribute of the form's entity).</summary>
    public partial interface __n891ca702de5f369fb55e9a52 : GEst.UI.IBindableControl
    {
    }
}

namespace GEst.UI
{
    public partial class DbcTextBox : __naf497c5ddf62bd6864542ee1.__n891ca702de5f369fb55e9a52 { }
    public partial class DbcNumBox : __naf497c5ddf62bd6864542ee1.__n891ca702de5f369fb55e9a52 { }
    public partial class VCLibDateBox : __naf497c5ddf62bd6864542ee1.__n891ca702de5f369fb55e9a52 { }
    public partial class DbcComboBoxTbl : __naf497c5ddf62bd6864542ee1.__n891ca702de5f369fb55e9a52 { }
    public partial class VCLibLinkBox : __naf497c5ddf62bd6864542ee1.__n891ca702de5f369fb55e9a52 { }
    public partial class DbcListView2 : __naf497c5ddf62bd6864542ee1.__n891ca702de5f369fb55e9a52 { }
}

namespace __n6a93bec2482872e3d6b5021a
{
    /// <summary>The description of the entity a data control binds under.</summary>
    public partial class __n199cbbfa5743e145a56f9879
    {
        public __n199cbbfa5743e145a56f9879(Definitions.EntityDefinition definition)
        {
            Definition = definition;
        }

        public Definitions.EntityDefinition Definition { get; }
    }
}

namespace __n6d4b1d43b6e9182a2aee6d25
{
    /// <summary>A bitwise operation of two operands ("&amp;": the bits of a flags attribute that a mask picks).</summary>
    public partial class eabf172a7b8f465e9c5100e7f1aafa72 : __n311cf7ddb24ca552cab15fc6.AttributeKey
    {
        public eabf172a7b8f465e9c5100e7f1aafa72() : base("&", new string[0])
        {
        }

        public string Operator { get; set; } = "&";
        public __n311cf7ddb24ca552cab15fc6.AttributeKey Left { get; set; }
        public __n311cf7ddb24ca552cab15fc6.AttributeKey Right { get; set; }

        public override object Evaluate(object target)
        {
            object left = Left?.Evaluate(target), right = Right?.Evaluate(target);
            if (left == null || right == null)
                return null;
            long a = Convert.ToInt64(left), b = Convert.ToInt64(right);
            return Operator == "|" ? a | b : a & b;
        }
    }
}

namespace __neadfd55aac4a67f1285fc7bd
{
    /// <summary>A constant operand of a filter.</summary>
    public partial class ef0dca4426dd47dba7d8172b0634c8cc
    {
        private readonly VCLib.Expressions.ConstantExpression constant;

        private ef0dca4426dd47dba7d8172b0634c8cc(VCLib.Expressions.ConstantExpression constant)
        {
            this.constant = constant;
        }

        public static implicit operator ef0dca4426dd47dba7d8172b0634c8cc(VCLib.Expressions.ConstantExpression constant) => constant == null ? null : new ef0dca4426dd47dba7d8172b0634c8cc(constant);

        public static implicit operator __n311cf7ddb24ca552cab15fc6.AttributeKey(ef0dca4426dd47dba7d8172b0634c8cc value) => value?.constant;
    }
}

namespace __nc4e6c0a4b65a1e028514a454
{
    /// <summary>A condition that rows of another entity (its source) meet.</summary>
    public partial class e046df92e3f449e5a58a400cc971c477 : VCLib.Expressions.LexemBuilder
    {
    }
}

namespace __n56bbd077a7d196c36bade80f
{
    /// <summary>The extra UI commands that a form offers (VCLib.EXTRA_UI_COMMAND rows).</summary>
    public partial class __ne58830d703f4d90df5e6ea06
    {
        /// <summary>Where the commands are shown.</summary>
        public enum __n31c1b18601d260cba9e270f5
        {
            None,
            Form,
        }

        /// <summary>The commands of the forms' templates.</summary>
        public static readonly __ne58830d703f4d90df5e6ea06 __n5671fb33c7cde109281d6bb5 = new __ne58830d703f4d90df5e6ea06();
    }
}

namespace __n13bc9b7d40b3ef91dcf77f57
{
    /// <summary>The record of a direction's execution (IDES.RESERVE_EXECUTE_INFO): new ones are made as this view.</summary>
    [EntityView("IDES.RESERVE_EXECUTE_INFO")]
    public partial class __nb3f0491d83bc0d8e0713eb0a : Warranty.ReserveExecute.ReserveExecuteInfo
    {
        protected __nb3f0491d83bc0d8e0713eb0a()
        {
        }

        protected __nb3f0491d83bc0d8e0713eb0a(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }

        protected __nb3f0491d83bc0d8e0713eb0a(Definitions.EntityDefinition definition, Sessions.Partition apartment, object pkValue) : base(definition, apartment, pkValue)
        {
        }
    }
}
