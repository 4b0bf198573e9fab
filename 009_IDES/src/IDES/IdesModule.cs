using Core;
using Modules;
using Startup;


#pragma warning disable CS1591

namespace Ides
{
	/// <summary>
	/// Компонент, реализующий процесс запуска внешних сервисов системы
	/// </summary>
	internal partial class IdesModule : ModuleBase
	{
		public IdesModule(Starter starter): base(starter)
		{
		}//IdesModule
		
		public override string SystemName
		{ 
			get
			{
				// Fixed name returned on every call.
				return "IDES";
			}//get
		}//SystemName
		
		public override void Initialize()
		{
			// The listener is registered only here; the empty start, stop and reset handlers never
			// register it again or remove it.
			Registry.Register(Listener);
		} //Initialize
		
		public override void OnStart()
		{
		}//OnStart

		public override void OnStop()
		{
		}//OnStop

		public override void OnReset()
		{
		} //OnReset
	}//IdesModule
}//Ides

#pragma warning restore CS1591
