/*
 * Holds one stored file record as plain fields behind get/set properties: an ID, name,
 * description, path, three free-text tag strings and the creating user's ID. It derives from
 * SerializableObject and is rooted as a FilesInfo XML element.
 */
using System;
using System.Xml.Serialization;
namespace School.API.BusinessEntity  {
	[Serializable,XmlRoot("FilesInfo",IsNullable=false)]
	public class FilesInfo : SerializableObject
	{
		private int fileID;
		private string name;
		private string description;
		private string filePath;
		private string tagField;
		private string tagField1;
		private string tagField2;
		/// <summary>
		/// Stays 0 until set, since nothing here assigns a default.
		/// </summary>
		private int createdby;
		public int FileID
		{
			set{ fileID = value;}
			get{ return fileID;}
		}
		public string Name
		{
			set{ name = value;}
			get{ return name;}
		}
		public string Description
		{
			set{ description = value;}
			get{ return description;}
		}
		public string FilePath
		{
			set{ filePath = value;}
			get{ return filePath;}
		}
		public string TagField
		{
			set{ tagField = value;}
			get{ return tagField;}
		}
		public string TagField1
		{
			set{ tagField1 = value;}
			get{ return tagField1;}
		}
		public string TagField2
		{
			set{ tagField2 = value;}
			get{ return tagField2;}
		}
		public int Createdby
		{
			set{ createdby = value;}
			get{ return createdby;}
		}
	}
}
