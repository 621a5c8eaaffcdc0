/*
 * A screen that may sit under another through the nullable Parent_Screen_ID; a deep load fills
 * ParentScreen and keeps climbing until a screen has no parent.
 */
using System;
using System.Collections.Generic;
using Welravia.Library.Entities;

namespace Project1024.Business.Entities
{
	[Serializable]
	public class CEModelScreen1024 : CEntityBase
	{
		public int Screen_ID { get; set; }
		public int? Parent_Screen_ID { get; set; }
		public string Name { get; set; }
		public CEModelScreen1024 ParentScreen { get; set; }
	}

	[Serializable]
	public class CEModelScreen1024s : List<CEModelScreen1024>
	{
	}

	public enum enColModelScreen1024
	{
		Screen_ID, Parent_Screen_ID, Name
	}
}
