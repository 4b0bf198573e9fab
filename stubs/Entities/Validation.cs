// Stand-in for the vendor framework's attribute requests, attribute sets and validation
// (context, result with its messages per attribute).
using System;
using System.Collections.Generic;
using System.Linq;
using VCLib.Entities;

namespace Requests
{
    /// <summary>A request that reads attributes of an entity.</summary>
    public partial class AttributeRequest
    {
    }
}

namespace Attributes
{
    /// <summary>The names of the attributes (or paths of them) that a request reads.</summary>
    public partial class AttributeSet : List<string>
    {
    }
}

namespace Validation
{
    public partial class ValidationContext : Requests.AttributeRequest
    {
        public EntityData Entity { get; }

        public ValidationContext(EntityData entity)
        {
            Entity = entity;
        }
    }
}

namespace ValidationResults
{
    public class ValidationMessage
    {
        public EntityData Entity;
        public string Attribute;
        public string Text;

        public override string ToString() => Attribute == null ? Text : Attribute + ": " + Text;
    }

    public partial class ValidationResult
    {
        public readonly List<ValidationMessage> Messages = new List<ValidationMessage>();

        public bool IsValid => Messages.Count == 0;

        public void Add(EntityData entity, string attribute, string text)
        {
            Messages.Add(new ValidationMessage { Entity = entity, Attribute = attribute, Text = text });
        }

        public void Merge(ValidationResult other)
        {
            if (other != null)
                Messages.AddRange(other.Messages);
        }

        public override string ToString() => string.Join(Environment.NewLine, Messages.Select(m => m.ToString()));
    }

    public class ValidationException : Exception
    {
        public ValidationResult Result { get; }

        public ValidationException(ValidationResult result) : base(result.ToString())
        {
            Result = result;
        }
    }
}
