using Framework;

#pragma warning disable CS1591

namespace Components
{
	/// <summary>
	/// Пользовательский тип объекта
	/// </summary>
	public class DefaultComponent : ComponentBase
	{
	}//DefaultComponent
}//Components

#pragma warning restore CS1591
