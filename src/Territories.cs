/*
 * Territory editor form that loads one territory record and the region list, binds them to the
 * territory text box and region combo, and sets the grid columns and filters. PsgStart queues the
 * territories table by ID and the region table, then GetTables requests them. PsgData handles each
 * returned table by its alias: region rows fill the combo, and territories rows become the main
 * table and its current row. PsgBind and PsgView then work with that table's columns.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using PsgBase;
using PsgIntl;

namespace Territories {
	[EditorClass]
	[ViewGrid]
	public partial class Territories : Base {
		TerritoriesBE.TerritoriesDataTable table = new TerritoriesBE.TerritoriesDataTable();
		TerritoriesBE.TerritoriesRow row = null;

		public Territories() {
			InitializeComponent();
		}

		public Territories(ViewGrid _browser)
			: base(_browser) {
			InitializeComponent();
		}

		public Territories(LookupGrid _search)
			: base((Lookup)_search) {
			InitializeComponent();
		}

		public override void PsgContext(IContext context) {
			base.PsgContext(context);
			context.PsgFieldKey = "territoryid";
			context.PsgFieldDisplay = "territorydescription";
			context.PsgCommand = "territories";
			context.PsgServerTableName = "territories";
		}

		public override void PsgStart() {
			base.PsgStart();
			AddTable("territories", ID, "C");
			AddTable("region", "null", "C");
			GetTables(this, true);
		}


		public override void PsgData(DataTable dt)
		{
			base.PsgData(dt);
			// Aliases are matched case-insensitively, and any other alias returns without changing
			// the form.
			switch (alias_name.ToUpper())
			{
				case "REGION":
					// The combo list comes from Intf's PsgTableServer, not from dt.
					cbRegion.PsgComboTable = ((Base)Intf).PsgTableServer;
					cbRegion.DataSource = cbRegion.PsgComboTable;
					cbRegion.DisplayMember = "regiondescription";
					cbRegion.ValueMember = "regionid";
					break;
				case "TERRITORIES":
					table = (TerritoriesBE.TerritoriesDataTable)SetMainData(dt, table);
					// This expects SetMainData to return at least one row, so an empty table
					// throws here.
					row = (TerritoriesBE.TerritoriesRow)table.Rows[0];
					break;
				default:
					return;
			}
		}


		public override void PsgBind()
		{
			BindEdit(edTerritory, table.territorydescriptionColumn);
			BindCombo(cbRegion, table.regionColumn, table.regionidColumn);
			base.PsgBind();
		}


		public override void PsgView()
		{
			base.PsgView();
			ColumnsView(table.territorydescriptionColumn, GetIntl(Intl.Territory), 150, ContentAlignment.MiddleLeft, "default");
			ColumnsView(table.regionColumn, GetIntl(Intl.Region), 100, ContentAlignment.MiddleLeft, "default");

			FiltersView(table.territorydescriptionColumn, GetIntl(Intl.Territory), "", 0, "", "default");
			FiltersView(table.regionColumn, GetIntl(Intl.Region), "", 0, "", "default");
		}
	}
}
