// Names under which the medical expertise files (y3) reach types written once elsewhere.
global using PatientCase = App.Billing.Claims.BillingCase;
global using MedicalInstitution = App.Lpus.Lpu2;
global using MedicalActForm = MedicalActs2.MedicalActForm;
global using NullValue = GEst.Expression.NullValue;
global using CostCorrectionForm = Treatment.ManualAdjustment.ManualAdjustmentForm;
global using ViolationDescriptionForm = Treatment.MedicalDescription.MedicalDescriptionForm;
global using MedicalExpertiseForm = MedicalExpertise.ExpertiseForm;
global using SelectMedicalExpertiseForm = LpuItems.ReestrSelectForm;
global using MedicalExpertiseSchetForm = MedicalExpertise.Invoices.ExpertiseInvoiceForm;
global using MedicalRequestForm = ErrorDisplay.RequestItemsForm;
global using BoundKind = GEst.UI.BoundKind;
global using QueryExpression = GEst.UI.QueryExpression;
global using EqualCriteria = VCLib.Expressions.EqualCriteria;
