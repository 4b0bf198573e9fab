/*
 * Gives the partial FormattedReference class a private FormContext field as its state.
 */
namespace App.References
{
	public partial class FormattedReference
	{
		private FormContext baseObject;
	}
}
