/*
 * Extends the insured search with a link box that shows one policy of the selected insured.
 * GetRequiredAttributes asks for the number and end date of every policy of the insured. When an
 * insured is selected, InitControls limits the link box to that insured's policies. If the first
 * word of the query text is all digits, it picks the policy whose number matches that word.
 * Otherwise it picks the insured's last policy, provided it has not ended.
 */
using System;
using System.Text.RegularExpressions;
using InsuredSearch;

namespace PolicyLookup
{
	using GEst.Expression;
	using Policy = global::Policies.Policy2;
	public partial class FindPolicyForm : InsuredSearchForm
	{
		public FindPolicyForm()
		{
			InitializeComponent();
		}

		protected GEst.UI.LinkBox LastPolicyBox
		{
			get { return _lastpolicylink; }
		}

		protected override void CustomInitControls()
		{
			base.CustomInitControls();
			_lastpolicylink.EntityDescriptor = "IDES.POLICY";
			_lastpolicylink.DisplayOptions.ColorAttribute = "COLOR_TYPE";
		}

		public override AttributeSet GetRequiredAttributes(AttributeContext context)
		{
			AttributeSet attributes = base.GetRequiredAttributes(context);
			// InitControls needs the policy numbers to match the query and the end dates to check
			// the last policy.
			attributes.Add(new AttributePath(new AttributeInfo[] { InsuredPerson.PoliciesAttribute, Policy.NumberAttribute }));
			attributes.Add(new AttributePath(new AttributeInfo[] { InsuredPerson.PoliciesAttribute, Policy.EndDateAttribute }));
			return attributes;
		}

		public override void InitControls()
		{
			if (SelectedInsured != null)
			{
				DataSession condition = new DataSession();
				condition.Add(new Condition(Policy.InsuredAttribute, new ValueOperator(SelectedInsured.Id.Value)));
				_lastpolicylink.Filter = condition;
				// The value is cleared first, so the box stays empty when nothing matches.
				_lastpolicylink.Value = null;
				// For the query "12345 abc", words[0] is "12345". It matches the digits pattern
				// and is compared as text with each policy's number.
				string[] words = GetQueryBox().Text.Split(new char[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
				if (words.Length != 0 && Regex.IsMatch(words[0], "^[0-9]+$"))
				{
					foreach (Policy policy in SelectedInsured.Policies)
					{
						if (policy.GetNumber().ToString() == words[0])
						{
							_lastpolicylink.Value = policy;
							break;
						}
					}
				}
				else
				{
					Policy lastPolicy = SelectedInsured.GetValue(InsuredPerson.LastPolicyAttribute) as Policy;
					if (lastPolicy != null)
					{
						// A null end date means the policy has no end. A policy ending today is
						// still shown, and one that ended yesterday is not.
						if (lastPolicy.EndDate.IsNull || lastPolicy.EndDate.Value >= DateTime.Now.Date)
						{
							_lastpolicylink.Value = lastPolicy;
						}
					}
				}
			}
			base.InitControls();
			// This is set after base.InitControls. The box can only be edited when the form has no
			// parent entity.
			_lastpolicylink.Enabled = ParentEntity == null;
		}
	}
}
