/*
 * Reports whether a table named after T's short type name exists, by querying sqlite_master for
 * it.
 */
using System;
using SQLite;

namespace maliMaturant.Resources
{
	class DBCheck
	{


		public static bool TableExists<T> (SQLiteConnection connection )
		{
			SQLiteCommand cmd = connection.CreateCommand ("SELECT name FROM sqlite_master WHERE type='table' AND name=?", typeof(T).Name);
			String result = cmd.ExecuteScalar<String> ();
			return result != null;
		}
	}
}
