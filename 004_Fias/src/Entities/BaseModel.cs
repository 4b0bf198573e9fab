namespace Entities
{
	/// <summary>
	/// Базовая модель
	/// </summary>
	public class BaseModel : a435120e3b704adaab56eeeaeb36c517.e2e311d8a75a4a33b1df85e89be5687f
	{
	}
}
