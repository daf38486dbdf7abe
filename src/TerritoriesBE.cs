/*
 * A typed DataSet whose table, named Territories, holds a territory description, a region name and
 * a region id, and makes its rows as TerritoriesRow.
 */
using System.Data;

namespace Territories {
	public class TerritoriesBE : DataSet {
		public class TerritoriesDataTable : DataTable {
			public DataColumn territorydescriptionColumn = new DataColumn("territorydescription", typeof(string));
			public DataColumn regionColumn = new DataColumn("region", typeof(string));
			public DataColumn regionidColumn = new DataColumn("regionid", typeof(int));

			public TerritoriesDataTable() : base("Territories") {
				Columns.AddRange(new[] { territorydescriptionColumn, regionColumn, regionidColumn });
			}

			/// <summary>
			/// NewRow calls this hook, so rows made by NewRow come out as TerritoriesRow rather
			/// than plain DataRow.
			/// </summary>
			protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
				return new TerritoriesRow(builder);
			}
		}

		public class TerritoriesRow : DataRow {
			internal TerritoriesRow(DataRowBuilder builder) : base(builder) {
			}
		}
	}
}
