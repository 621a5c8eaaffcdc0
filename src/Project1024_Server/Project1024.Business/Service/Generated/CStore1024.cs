using System;
using System.Collections.Generic;
using System.Data.Common;
using System.IO;
using System.Linq;
using Microsoft.Data.Sqlite;

namespace Project1024.Business.Service.Generated
{
	// The SQLite store: PROJECT1024_DB is its connection string; Schema.sql is applied when it is first opened.
	internal static class CStore1024
	{
		static readonly HashSet<string> _ready = new HashSet<string>();

		// Runs work in the caller's transaction, or in one of its own that it commits when work returns.
		public static R Run<R>(DbTransaction transaction, Func<SqliteTransaction, R> work)
		{
			if (transaction != null)
			{
				return work((SqliteTransaction)transaction);
			}
			using (var connection = new SqliteConnection(Environment.GetEnvironmentVariable("PROJECT1024_DB") ?? "Data Source=Project1024.db"))
			{
				connection.Open();
				connection.CreateFunction("lower", (string text) => text?.ToLowerInvariant());
				lock (_ready)
				{
					if (_ready.Add(connection.ConnectionString))
					{
						using (var schema = new StreamReader(typeof(CStore1024).Assembly.GetManifestResourceStream("Project1024.Business.Schema.sql")))
						using (var command = new SqliteCommand(schema.ReadToEnd(), connection))
						{
							command.ExecuteNonQuery();
						}
					}
				}
				using (var own = connection.BeginTransaction())
				{
					R result = work(own);
					own.Commit();
					return result;
				}
			}
		}

		static SqliteCommand Command(SqliteTransaction transaction, string sql, Dictionary<string, object> args)
		{
			var command = new SqliteCommand(sql, transaction.Connection, transaction);
			foreach (var arg in args)
			{
				command.Parameters.AddWithValue(arg.Key, arg.Value ?? DBNull.Value);
			}
			return command;
		}

		// Runs the statements; returns the first value of the first row that they return, if any.
		public static object Execute(SqliteTransaction transaction, string sql, Dictionary<string, object> args)
		{
			using (var command = Command(transaction, sql, args))
			{
				return command.ExecuteScalar();
			}
		}

		// Each row of the query as a T, whose properties take the columns of the same name.
		public static TList Query<T, TList>(SqliteTransaction transaction, string sql, Dictionary<string, object> args) where T : new() where TList : List<T>, new()
		{
			var list = new TList();
			using (var command = Command(transaction, sql, args))
			{
				using (var reader = command.ExecuteReader())
				{
					var properties = Enumerable.Range(0, reader.FieldCount).Select(i => typeof(T).GetProperty(reader.GetName(i))).ToArray();
					while (reader.Read())
					{
						var row = new T();
						for (int i = 0; i < properties.Length; i++)
						{
							if (properties[i] != null && !reader.IsDBNull(i))
							{
								properties[i].SetValue(row, Convert.ChangeType(reader.GetValue(i), Nullable.GetUnderlyingType(properties[i].PropertyType) ?? properties[i].PropertyType));
							}
						}
						list.Add(row);
					}
				}
			}
			return list;
		}

		// The rows of source that meet where, in order, a page of them when pageSize is above 0 (pageNum counts from 1).
		public static TList Select<T, TList>(DbTransaction transaction, string source, string where, Dictionary<string, object> args, string orderBy, int pageSize, int pageNum) where T : new() where TList : List<T>, new()
		{
			string sql = $"SELECT * FROM {source} WHERE 1 = 1{where} ORDER BY {orderBy}";
			if (pageSize > 0)
			{
				sql += " LIMIT @Take OFFSET @Skip";
				args["@Take"] = pageSize;
				args["@Skip"] = (long)(pageNum - 1) * pageSize;
			}
			return Run(transaction, tx => Query<T, TList>(tx, sql, args));
		}

		// The conditions column = value, each left out when its value matches every row: a null, an empty string or an int below 0.
		public static string Filter(Dictionary<string, object> args, string[] columns, object[] values)
		{
			string where = "";
			for (int i = 0; i < values.Length; i++)
			{
				if (values[i] != null && !(values[i] is int number && number < 0) && !(values[i] is string text && text == ""))
				{
					where += values[i] is string ? $" AND lower({columns[i]}) = lower(@{columns[i]})" : $" AND {columns[i]} = @{columns[i]}";
					args["@" + columns[i]] = values[i];
				}
			}
			return where;
		}

		// The condition that one of the columns, read as text, contains the keyword, ignoring case; none for an empty keyword.
		public static string Keyword(Dictionary<string, object> args, IEnumerable<string> columns, string keyword)
		{
			if (string.IsNullOrEmpty(keyword))
			{
				return "";
			}
			args["@Keyword"] = keyword;
			return " AND (" + string.Join(" OR ", columns.Select(column => $"instr(lower(CAST({column} AS TEXT)), lower(@Keyword)) > 0")) + ")";
		}

		public static string OrderBy(string sortColumn, bool sortAscending, string keys)
		{
			return sortColumn == null ? keys : $"{sortColumn} {(sortAscending ? "ASC" : "DESC")}, {keys}";
		}

		public static void History(SqliteTransaction transaction, string table, string rowKey, int authUserID, string saveComment)
		{
			Execute(transaction, "INSERT INTO History1024 (Table_Name, Row_Key, User_ID, Save_Comment, Saved_On) VALUES (@Table, @Key, @User, @Comment, datetime('now'))",
				new Dictionary<string, object> { ["@Table"] = table, ["@Key"] = rowKey, ["@User"] = authUserID, ["@Comment"] = saveComment });
		}
	}
}
