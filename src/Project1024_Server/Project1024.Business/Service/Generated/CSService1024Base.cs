/*
 * Derived services set their keys, ForeignKeys and Parents in their constructors, and everything
 * else is shared code driven by reflection over the entity type. Save writes deep parents first,
 * validates, then inserts or replaces the row and logs it to history. Load reads one row by key
 * and walks the parents on a deep load, while Find turns foreign-key values, a keyword and a sort
 * column into SQL text through CStore1024. Services reach one another's entity types through
 * IParentService1024, by a single int key.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Data.Common;
using System.Linq;
using System.Reflection;
using Welravia.Library.Entities;
using Welravia.Web.Utils;

namespace Project1024.Business.Service.Generated
{
	// What a service does for the services whose entities name its entity as a parent.
	internal interface IParentService1024
	{
		/// <summary>
		/// Takes a single int key, so only a single-key service fits as a parent; deepLoad passes
		/// on up the chain.
		/// </summary>
		CEntityBase Load(int key, bool deepLoad, DbTransaction transaction);
		/// <summary>
		/// Saves the parent deeply and returns its first key for the child's id column.
		/// </summary>
		int SaveParent(int authUserID, CEAppSettings appSettings, CEntityBase entity, string saveComment, DbTransaction transaction);
	}

	// The rules of every entity service, on the table named after its entity (CECurrency1024: Currency1024), whose columns are the entity's properties.
	public abstract class CSService1024Base<T, TList, TCol> : IParentService1024
		where T : CEntityBase, new() where TList : List<T>, new() where TCol : struct, Enum
	{
		static readonly PropertyInfo[] Columns = typeof(T).GetProperties().Where(p => p.PropertyType.IsValueType || p.PropertyType == typeof(string)).ToArray();
		readonly string _table = typeof(T).Name.Substring(2);
		readonly string[] _keys;
		readonly bool _numbered;
		protected string[] ForeignKeys = new string[0];
		internal readonly List<(string Property, string Column, IParentService1024 Service)> Parents = new List<(string, string, IParentService1024)>();

		// numbered: the one key is numbered by the store, 0 on a new entity.
		protected CSService1024Base(bool numbered, params string[] keys)
		{
			_numbered = numbered;
			_keys = keys;
		}

		string KeyOrder => string.Join(", ", _keys);

		string KeyWhere => string.Join(" AND ", _keys.Select(k => $"{k} = @{k}"));

		Dictionary<string, object> KeyArgs(object[] values) => Enumerable.Range(0, _keys.Length).ToDictionary(i => "@" + _keys[i], i => values[i]);

		static object Get(T entity, string column) => typeof(T).GetProperty(column).GetValue(entity);

		static void Set(T entity, string column, object value) => typeof(T).GetProperty(column).SetValue(entity, value);

		bool IsStoreKey(PropertyInfo column) => _numbered && column.Name == _keys[0];

		public T Save(int authUserID, CEAppSettings appSettings, T entity, string saveComment, bool deepSave)
		{
			return Save(authUserID, appSettings, entity, saveComment, deepSave, null);
		}

		// Inserts the entity, or updates the row with its key; with deepSave its attached parents are saved first and give their keys.
		internal T Save(int authUserID, CEAppSettings appSettings, T entity, string saveComment, bool deepSave, DbTransaction transaction)
		{
			return CStore1024.Run(transaction, tx =>
			{
				// Parents go first so their new numbers are in place before validation. Example: a
				// country whose Currency is a new Euro and whose Currency_ID is 0 saves the
				// currency, gets its number, say 7, and then passes with Currency_ID 7.
				foreach (var parent in Parents)
				{
					if (deepSave && Get(entity, parent.Property) is CEntityBase value)
					{
						Set(entity, parent.Column, parent.Service.SaveParent(authUserID, appSettings, value, saveComment, tx));
					}
				}
				// Runs after parents are saved but before this row is written; all messages are
				// joined with spaces into one ValidationException.
				var errors = Validate(authUserID, entity);
				if (errors.Count > 0)
				{
					throw new ValidationException(string.Join(" ", errors));
				}
				// A store key of 0 goes as null so the store numbers the row; the cast requires
				// that key to be an int property.
				var args = Columns.ToDictionary(c => "@" + c.Name, c => IsStoreKey(c) && (int)c.GetValue(entity) == 0 ? null : c.GetValue(entity));
				// INSERT OR REPLACE replaces a row with a conflicting key instead of failing.
				object rowid = CStore1024.Execute(tx, $"INSERT OR REPLACE INTO {_table} ({string.Join(", ", Columns.Select(c => c.Name))}) VALUES ({string.Join(", ", args.Keys)}) RETURNING rowid", args);
				if (_numbered)
				{
					// The returned rowid becomes the entity's number; above int.MaxValue,
					// Convert.ToInt32 throws OverflowException.
					Set(entity, _keys[0], Convert.ToInt32(rowid));
				}
				// Composite keys are logged comma-joined, for example "4,9" for scenario 4 and
				// screen 9.
				CStore1024.History(tx, _table, string.Join(",", _keys.Select(k => Get(entity, k))), authUserID, saveComment);
				return entity;
			});
		}

		public void Delete(int authUserID, CEAppSettings appSettings, T entity)
		{
			Delete(authUserID, appSettings, new TList { entity });
		}

		public void Delete(int authUserID, CEAppSettings appSettings, TList entities)
		{
			CStore1024.Run<object>(null, tx =>
			{
				foreach (var entity in entities)
				{
					// Each entity is deleted by its key values alone; a key with no row deletes
					// nothing.
					CStore1024.Execute(tx, $"DELETE FROM {_table} WHERE {KeyWhere}", KeyArgs(_keys.Select(k => Get(entity, k)).ToArray()));
				}
				return null;
			});
		}

		// The row with the keys, or null; with deepLoad its parents too.
		protected T Load(object[] keys, bool deepLoad, DbTransaction transaction)
		{
			// Null when no row has those keys, which must be given in constructor order.
			var row = CStore1024.Select<T, TList>(transaction, _table, " AND " + KeyWhere, KeyArgs(keys), KeyOrder, 0, 1).FirstOrDefault();
			foreach (var parent in Parents)
			{
				// A null nullable id is not an int, so that parent stays null; parents are always
				// loaded deep, so the whole ancestor chain comes back.
				if (row != null && deepLoad && Get(row, parent.Column) is int key)
				{
					Set(row, parent.Property, parent.Service.Load(key, true, transaction));
				}
			}
			return row;
		}

		// The rows whose foreign keys equal the values given (a null or an int below 0 matches every value) and that hold the keyword.
		protected TList Find(object[] foreignKeys, string Keyword, TCol? SortColumn, bool SortAscending, int PageSize, int PageNum)
		{
			var args = new Dictionary<string, object>();
			// Example: ForeignKeys Currency_ID and Language_ID with values 3 and null filter on
			// currency 3 only; the keyword is looked for in every stored column.
			string where = CStore1024.Filter(args, ForeignKeys, foreignKeys) + CStore1024.Keyword(args, Columns.Select(c => c.Name), Keyword);
			return CStore1024.Select<T, TList>(null, _table, where, args, CStore1024.OrderBy(SortColumn?.ToString(), SortAscending, KeyOrder), PageSize, PageNum);
		}

		public TList GetAll(int authUserID)
		{
			return Find(new object[0], null, null, true, 0, 1);
		}

		public TList GetSearch(int authUserID, string Keyword, int PageSize, int PageNum)
		{
			return Find(new object[0], Keyword, null, true, PageSize, PageNum);
		}

		public TList GetSearchTop(int authUserID, string Keyword, int TopNum)
		{
			return Find(new object[0], Keyword, null, true, TopNum, 1);
		}

		// A message for each empty string column and each int column, but a store-numbered key, that is not above 0.
		public CValidationResult Validate(int authUserID, T entity)
		{
			var result = new CValidationResult();
			foreach (var column in Columns)
			{
				// Example: a new country with an empty Name and Currency_ID 0 gets two messages,
				// while Country_ID 0 is allowed as the store key.
				object value = column.GetValue(entity);
				// Only string and int columns are checked; int?, bool and other value types pass
				// whatever they hold.
				if (column.PropertyType == typeof(string) && string.IsNullOrEmpty((string)value))
				{
					result.Add(column.Name + " is required.");
				}
				else if (column.PropertyType == typeof(int) && (int)value <= 0 && !IsStoreKey(column))
				{
					result.Add(column.Name + " must be above 0.");
				}
			}
			return result;
		}

		public T PerformActionSingle(int authUserID, CEAppSettings appSettings, IServiceAction action)
		{
			// Throws InvalidCastException when Perform returns a non-null value of another type.
			return (T)action.Perform(this, authUserID, appSettings);
		}

		public TList PerformActionMultiple(int authUserID, CEAppSettings appSettings, IServiceAction action)
		{
			return (TList)action.Perform(this, authUserID, appSettings);
		}

		public CEntityBase PerformActionSingleCustom(int authUserID, CEAppSettings appSettings, IServiceAction action)
		{
			return (CEntityBase)action.Perform(this, authUserID, appSettings);
		}

		public CEntityArrayReturn PerformActionMultipleCustom(int authUserID, CEAppSettings appSettings, IServiceAction action)
		{
			return (CEntityArrayReturn)action.Perform(this, authUserID, appSettings);
		}

		CEntityBase IParentService1024.Load(int key, bool deepLoad, DbTransaction transaction)
		{
			return Load(new object[] { key }, deepLoad, transaction);
		}

		int IParentService1024.SaveParent(int authUserID, CEAppSettings appSettings, CEntityBase entity, string saveComment, DbTransaction transaction)
		{
			// Saves with deepSave true, so the parent's own parents are written first too.
			return (int)Get(Save(authUserID, appSettings, (T)entity, saveComment, true, transaction), _keys[0]);
		}
	}
}
