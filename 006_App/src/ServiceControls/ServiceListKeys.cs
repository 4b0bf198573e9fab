using __n311cf7ddb24ca552cab15fc6;
using VCLib.Entities;

namespace ServiceControls
{
    // The keys under which the warranty program page binds its boxes and filters its services
    // list: a warranty program's attributes (IDES.WARRANTY_PROGRAM; the model has no status, type or
    // comment of a program: those boxes stay empty) and a program service's program and medical service.

    public static partial class WarrantyProgramModel
    {
        public static readonly AttributePath Status = new AttributePath(new AttributeKey("Status"));
        public static readonly AttributePath Type = new AttributePath(new AttributeKey("Type"));
        public static readonly AttributePath Name = new AttributePath(new AttributeKey("Name"));
        public static readonly AttributePath Code = new AttributePath(new AttributeKey("Code"));
        public static readonly AttributePath Comment = new AttributePath(new AttributeKey("Comment"));
        public static readonly AttributeKey Services = new AttributeKey("WarrantyProgramServices");
    }

    public static partial class WarrantyProgramServiceModel
    {
        public static readonly AttributeKey WarrantyProgram = new AttributeKey("WarrantyProgram");
        public static readonly AttributeKey MedicalService = new AttributeKey("MedicalService");
    }
}
