using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Microsoft.Data.Sqlite;

namespace Alnotor.Warehouse.SQLite
{
	/// <summary>A SQLite file on the device, open until disposed.</summary>
	public class SQLiteFile : IDisposable
	{
		public enum OpenType { ReadOnly, ReadWrite }

		protected SQLiteFile(string fileName, OpenType openType)
		{
			if (openType == OpenType.ReadWrite)
				Directory.CreateDirectory(Path.GetDirectoryName(fileName));
			Connection = new SqliteConnection(new SqliteConnectionStringBuilder
			{
				DataSource = fileName,
				Mode = openType == OpenType.ReadWrite ? SqliteOpenMode.ReadWriteCreate : SqliteOpenMode.ReadOnly,
				Pooling = false,
			}.ToString());
			Connection.Open();
		}

		protected SqliteConnection Connection { get; }

		/// <summary>Opens the SQLite file of an environment table; ReadWrite creates it when missing.</summary>
		public static SQLiteTableFile GetEnvironmentTableFileByFileName(string fileName, TableDescription table, OpenType openType) =>
			new SQLiteTableFile(fileName, table, openType);

		public void Dispose() => Connection.Dispose();
	}

	/// <summary>The SQLite file of one environment table.</summary>
	public class SQLiteTableFile : SQLiteFile
	{
		internal SQLiteTableFile(string fileName, TableDescription table, OpenType openType) : base(fileName, openType)
		{
			EnvironmentTable = new EnvironmentTable(Connection, table.Name);
		}

		/// <summary>The name of the table's SQLite file.</summary>
		public static string GetEnvironmentTableFileName(string tableName) => tableName + ".db";

		public EnvironmentTable EnvironmentTable { get; }
	}

	/// <summary>An environment table's rows in its SQLite file: a Uid column and a column for each field.</summary>
	public class EnvironmentTable
	{
		readonly SqliteConnection connection;
		readonly string name;

		internal EnvironmentTable(SqliteConnection connection, string name)
		{
			this.connection = connection;
			this.name = name;
		}

		/// <summary>Adds the rows; a field the table has no column for gets one.</summary>
		public void AddRows(RowCollection rows)
		{
			using (var transaction = connection.BeginTransaction())
			{
				Execute($"CREATE TABLE IF NOT EXISTS {Quote(name)} (Uid TEXT PRIMARY KEY)");
				var columns = new HashSet<string>(StringComparer.OrdinalIgnoreCase);
				using (var info = connection.CreateCommand())
				{
					info.CommandText = $"PRAGMA table_info({Quote(name)})";
					using (var reader = info.ExecuteReader())
						while (reader.Read())
							columns.Add(reader.GetString(1));
				}
				foreach (Row row in rows)
				{
					foreach (string field in row.Fields.Keys.Where(columns.Add).ToList())
						Execute($"ALTER TABLE {Quote(name)} ADD COLUMN {Quote(field)}");
					var names = new[] { "Uid" }.Concat(row.Fields.Keys).ToList();
					var values = new object[] { row.Uid }.Concat(row.Fields.Values).ToList();
					using (var insert = connection.CreateCommand())
					{
						insert.CommandText = $"INSERT INTO {Quote(name)} ({string.Join(", ", names.Select(Quote))}) VALUES ({string.Join(", ", names.Select((n, i) => "$p" + i))})";
						for (int i = 0; i < values.Count; i++)
							insert.Parameters.AddWithValue("$p" + i, values[i] ?? DBNull.Value);
						insert.ExecuteNonQuery();
					}
				}
				transaction.Commit();
			}
		}

		void Execute(string sql)
		{
			using (var command = connection.CreateCommand())
			{
				command.CommandText = sql;
				command.ExecuteNonQuery();
			}
		}

		static string Quote(string identifier) => "\"" + identifier.Replace("\"", "\"\"") + "\"";
	}
}
