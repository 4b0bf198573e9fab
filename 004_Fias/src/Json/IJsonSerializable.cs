using Newtonsoft.Json.Linq;

namespace Json
{
	/// <summary>
	/// Объект, сохраняемый в JSON
	/// </summary>
	public interface IJsonSerializable
	{
		/// <summary>
		/// Сохраняет состояние объекта в JSON
		/// </summary>
		JObject ToJson();

		/// <summary>
		/// Загружает состояние из объекта JSON
		/// </summary>
		/// <param name="ObjectState">Объект JSON с состоянием</param>
		void FromJson(JObject ObjectState);
	}
}
