using System;
using Newtonsoft.Json.Linq;
using Json;

namespace FileModels
{
	/// <summary>
	/// Загружаемый файл
	/// </summary>
	[Serializable]
	public class FileEntry : IJsonSerializable
	{
		///<summary>
		///Имя файла
		///</summary>
		public string FileName;

		///<summary>
		///Содержимое файла
		///</summary>
		public byte[] Content;

		/// <summary>
		/// Сохраняет состояние объекта в JSON
		/// </summary>
		public JObject ToJson()
		{
			JObject __ResultObj = new JObject();
			__ResultObj.Add("Name", new JValue(FileName));
			// Null and empty content are both written without a "Content" key, so after a round
			// trip either comes back as null.
			if (Content != null && Content.Length != 0)
			{
				__ResultObj.Add("Content", new JValue(Convert.ToBase64String(Content)));
			}
			return __ResultObj;
		}

		/// <summary>
		/// Загружает состояние из объекта JSON
		/// </summary>
		/// <param name="__ObjectState">Объект JSON с состоянием</param>
		public void FromJson(JObject __ObjectState)
		{
			FileName = Convert.ToString(__ObjectState["Name"]);
			// When the key is absent, Content keeps whatever value it had before this call, unlike
			// the empty-string case below, which sets it to null.
			if (__ObjectState.ContainsKey("Content"))
			{
				string __ContentBase64 = Convert.ToString(__ObjectState["Content"]);
				if (!string.IsNullOrEmpty(__ContentBase64))
				{
					Content = Convert.FromBase64String(__ContentBase64);
					return;
				}
				Content = null;
			}
		}
	}
}
