/*
 * Packs a named list of in-memory files into a zip archive and unpacks one back into the list.
 * ToBytes and ToJson both build the archive through WriteZip into a MemoryStream; ToJson stores it
 * as base64 next to the name. FromJson clears the list, decodes the base64 and hands the bytes to
 * FromBytes, which reads each file entry into a new FileEntry. FromBytes appends to Files and does
 * not clear it first, so calling it directly on a filled document adds to the existing entries.
 */
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.IO;
using ICSharpCode.SharpZipLib.Core;
using ICSharpCode.SharpZipLib.Zip;
using FileModels;
using Json;

namespace ArchiveModels
{
	/// <summary>
	/// Архив загружаемых файлов
	/// </summary>
	[Serializable]
	public class ArchiveDocument : IJsonSerializable
	{
		///<summary>
		///Название архива
		///</summary>
		public string Name;

		/// <summary>
		/// Backing list, created on first read of Files, so Files never returns null unless it was
		/// set to null.
		/// </summary>
		private List<FileEntry> files;

		/// <summary>
		///Файлы
		///</summary>
		public List<FileEntry> Files
		{
			get
			{
				if (files == null)
				{
					files = new List<FileEntry>();
				}
				return files;
			}
			set
			{
				files = value;
			}
		}

		/// <summary>
		/// Возвращает содержимое архива в виде массива байт
		/// </summary>
		public byte[] ToBytes()
		{
			MemoryStream MS = new MemoryStream();
			try
			{
				WriteZip(MS);
				return MS.ToArray();
			}
			finally
			{
				MS.Close();
			}
		}

		/// <summary>
		/// Парсит архив из массива байт
		/// </summary>
		public void FromBytes(byte[] Data)
		{
			MemoryStream O = new MemoryStream(Data);
			try
			{
				ZipFile F = new ZipFile(O);
				// One copy buffer is reused for every entry in the archive.
				byte[] BuffCopy= new byte[4096];
				foreach(ZipEntry Entity in F)
				{
					// Directory entries are skipped, so only files become FileEntry items.
					if(Entity.IsFile)
					{
						FileEntry Entry = new FileEntry();
						Entry.FileName = Entity.Name;
						Stream ZipStream = F.GetInputStream(Entity);
						try
						{
							MemoryStream FileCnt = new MemoryStream();
							try
							{
								StreamUtils.Copy(ZipStream, FileCnt, BuffCopy);
								Entry.Content = FileCnt.ToArray();
							}
							finally
							{
								FileCnt.Close();
							}
						}
						finally
						{
							ZipStream.Close();
						}
						Files.Add(Entry);
					}
				}
			}
			finally
			{
				O.Close();
			}
		}
		
		/// <summary>
		/// Сохраняет состояние объекта в JSON
		/// </summary>
		public JObject ToJson()
		{
			JObject __ResultObj = new JObject();
			__ResultObj.Add("Name", new JValue(Name));
			MemoryStream MS = new MemoryStream();
			try
			{
				WriteZip(MS);
				// GetBuffer can be longer than the written data, so only MS.Length bytes are
				// encoded. For example, with capacity 256 and length 200, only 200 bytes become
				// base64.
				__ResultObj.Add("Content", new JValue(Convert.ToBase64String(MS.GetBuffer(), 0, (int)MS.Length)));
			}
			finally
			{
				MS.Close();
			}
			return __ResultObj;
		}

		/// <summary>
		/// Загружает состояние из объекта JSON
		/// </summary>
		/// <param name="__ObjectState">Объект JSON с состоянием</param>
		public void FromJson(JObject __ObjectState)
		{
			// A missing Name key gives an empty string rather than null.
			Name = Convert.ToString(__ObjectState["Name"]);
			// Clearing first is needed because FromBytes appends. A missing or empty Content
			// leaves Files empty.
			Files.Clear();
			if (__ObjectState.ContainsKey("Content"))
			{
				string __ContentBase64=Convert.ToString(__ObjectState["Content"]);
				if (!string.IsNullOrEmpty(__ContentBase64))
				{
					byte[] __ContentBytes = Convert.FromBase64String(__ContentBase64);
					FromBytes(__ContentBytes);
				}
			}
		}

		private void WriteZip(MemoryStream Target)
		{
			ZipOutputStream O = new ZipOutputStream(Target);
			try
			{
				// Compression level 3 on SharpZipLib's 0–9 scale.
				O.SetLevel(3);
				byte[] BuffCopy = new byte[4096];
				foreach (FileEntry Ent in Files)
				{
					MemoryStream FileCnt = new MemoryStream(Ent.Content);
					try
					{
						// CleanName normalises the stored path before it is written as the entry
						// name.
						ZipEntry ZE = new ZipEntry(ZipEntry.CleanName(Ent.FileName));
						ZE.Size = FileCnt.Length;
						O.PutNextEntry(ZE);
						StreamUtils.Copy(FileCnt, O, BuffCopy);
						O.CloseEntry();
					}
					finally
					{
						FileCnt.Close();
					}
				}
				// Clearing stream ownership keeps Close in the finally block from closing Target,
				// so the caller can still read the archive from it.
				O.IsStreamOwner = false;
			}
			finally
			{
				O.Close();
			}
		}
	}
}
