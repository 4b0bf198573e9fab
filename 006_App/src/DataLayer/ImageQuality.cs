// DataLayer proxy ImageQuality: as the expertise invoice form calls it.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using __n311cf7ddb24ca552cab15fc6;
using VCLib.Entities;
namespace DataLayer
{
    public static partial class ImageQuality
    {
        /// <summary>Builds the controls of the expertise invoice form.</summary>
        public static void InitializeComponent(MedicalExpertise.Invoices.ExpertiseInvoiceForm form) => form.InitializeComponent();
    }
}
