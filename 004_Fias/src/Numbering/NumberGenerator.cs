using VCLib.Common;

namespace Numbering
{
	public static class NumberGenerator
	{
		/// <summary>
		/// Возвращает очередной Номер
		/// </summary>
		/// <param name="ProcessID">Номер процесса</param>
		/// <param name="NumberName">Наименование параметра</param>
		/// <returns>Очередной номер</returns>
		public static int GenerateNumber(int ProcessID, string NumberName)
		{
			Process P=Process.Create("GenerateNumberProcess");
			// The process ID is stored under the parameter name "EntityID", not "ProcessID".
			P.Parameters.SetValue<int>("EntityID",ProcessID);
			P.Parameters.SetValue<string>("NumberName",NumberName);
			// The result of Execute is passed back to GetResult and cast to int, so the process
			// must yield a boxed int or the cast throws.
			return (int)P.GetResult(P.Execute());
		}
	}
}
