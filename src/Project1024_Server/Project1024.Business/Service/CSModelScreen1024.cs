using Project1024.Business.Entities;
using Project1024.Business.Service.Generated;

namespace Project1024.Business.Service
{
	/// <summary>
	/// Stores screens that nest under other screens, using this same service as the parent service,
	/// so a deep load or deep save follows the Parent_Screen_ID chain.
	/// </summary>
	public class CSModelScreen1024 : CSService1024Base<CEModelScreen1024, CEModelScreen1024s, enColModelScreen1024>
	{
		public CSModelScreen1024() : base(true, "Screen_ID")
		{
			ForeignKeys = new[] { "Parent_Screen_ID" };
			// A deep save writes the ParentScreen first and takes its number as Parent_Screen_ID.
			Parents.Add(("ParentScreen", "Parent_Screen_ID", this));
		}

		public CEModelScreen1024 GetByPrimaryKey(int authUserID, int Screen_ID, bool Deep_Load)
		{
			// Deep-loading returns the screen with all its ancestors attached.
			return Load(new object[] { Screen_ID }, Deep_Load, null);
		}

		public CEModelScreen1024s GetByForeignKey(int authUserID, int? Parent_Screen_ID)
		{
			// A null Parent_Screen_ID matches every screen, not just top-level ones.
			return Find(new object[] { Parent_Screen_ID }, null, null, true, 0, 1);
		}

		public CEModelScreen1024s GetByForeignKey(int authUserID, int? Parent_Screen_ID, enColModelScreen1024 SortColumn, bool SortAscending, int PageSize, int PageNum)
		{
			return Find(new object[] { Parent_Screen_ID }, null, SortColumn, SortAscending, PageSize, PageNum);
		}

		public CEModelScreen1024s GetSearchByForeignKey(int authUserID, int? Parent_Screen_ID, string Keyword, int PageSize, int PageNum, enColModelScreen1024 SortColumn, bool SortAscending)
		{
			return Find(new object[] { Parent_Screen_ID }, Keyword, SortColumn, SortAscending, PageSize, PageNum);
		}
	}
}
