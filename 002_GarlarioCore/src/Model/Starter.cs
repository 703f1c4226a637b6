/*
 * Loads starter rows, a livery id and a source number, choosing the source range by the simulator
 * version passed in. Versions below 5 use the sources from 0 upward, and versions 5 and above use
 * the sources from 5 upward.
 */
using Garlario.Core.Data;
using System.Collections.Generic;
using System.Data.SQLite;

namespace Garlario.Core.Model
{
	public class Starter
	{
		public int IdLivery
		{
			get;
			set;
		}

		public int Source
		{
			get;
			set;
		}

		public Starter(SQLiteDataReader reader)
		{
			IdLivery = Database.SafeGetInt32(reader, 0);
			Source = Database.SafeGetInt32(reader, 1);
		}

		public Starter(int id, int source)
		{
			IdLivery = id;
			Source = source;
		}

		public static List<Starter> GetAllStarter(int MSFSVersion)
		{
			string query = $"SELECT * FROM starter WHERE source BETWEEN 0 AND {MSFSVersion}";
			// For example, MSFSVersion 2 selects sources 0 to 2, and MSFSVersion 6 selects only
			// sources 5 and 6.
			if (MSFSVersion >= 5)
			{
				query = $"SELECT * FROM starter WHERE source BETWEEN 5 AND {MSFSVersion}";
			}
			List<Starter> starters = new List<Starter>();
			using (SQLiteDataReader reader = Database.GetGarlaRioReader(query))
			{
				while (reader.Read())
				{
					starters.Add(new Starter(reader));
				}
			}
			return starters;
		}

		public static List<Starter> GetAllAddonStarters(int MSFSVersion)
		{
			// Add-on starters use source 3 for versions below 5 and source 8 otherwise.
			string query = "SELECT * FROM starter WHERE source=3";
			if (MSFSVersion >= 5)
			{
				query = "SELECT * FROM starter WHERE source=8";
			}
			List<Starter> starters = new List<Starter>();
			using (SQLiteDataReader reader = Database.GetGarlaRioReader(query))
			{
				while (reader.Read())
				{
					// For add-ons, column 0 is passed to Livery.GetAllAircraftLiveries, and the
					// first returned livery's Id replaces it. Starters with no liveries are
					// skipped.
					List<Livery> liveries = Livery.GetAllAircraftLiveries(Database.SafeGetInt32(reader, 0));
					if (liveries.Count > 0)
					{
						starters.Add(new Starter(liveries[0].Id, Database.SafeGetInt32(reader, 1)));
					}
				}
			}
			return starters;
		}
	}
}
