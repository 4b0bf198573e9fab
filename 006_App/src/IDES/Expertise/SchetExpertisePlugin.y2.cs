using System.Collections;
using VCLib.Client;
using VCLib.SDProcessing;

namespace Ides.Expertise
{
	/// <summary>
	/// The half of the schet register module that fills its menu: the lists of schets by status, made
	/// with CreateSchetCreationContext, and the record card (SchetZapForm) that presents a schet.
	/// </summary>
	public partial class SchetExpertisePlugin
	{
		public override void RegisterDictionaries(ItemGroup group, Hashtable parameters)
		{
			group.Add(CreateSchetList("Открытые", new[] { 1 }, "LpuSchetCreationCtx"));
			group.Add(CreateSchetList("Закрытые", new[] { 2 }, "LpuSchetCreationCtx"));
			group.Add(CreateSchetList("Загруженные", new[] { 4, 6 }, "LoadedSchets"));
			group.Add(CreateSchetList("Принятые", new[] { 5 }, "AcceptedSchets"));
			ClientManager.RegisterTypePresenter("IDES.SCHET", typeof(SchetZapForm));
		}

		private ItemEntry CreateSchetList(string caption, int[] statuses, string context)
		{
			ServiceRequest request = CreateSchetCreationContext(caption, statuses, context);
			request.Caption = caption;
			request.Selection = request.RequestFilters;
			return UserInterfaceGroup.CreateCommandControl(request);
		}
	}
}
