/*
 * Checks the Territories plug-in through the PsgBase stubs against a database holding six
 * territories and four regions: the editor's shown and written-back values, the browser's columns
 * and filters, and the lookup's key and display. Each form is shown first so its load and grid
 * binding run.
 */
using System.Data;
using System.Linq;
using System.Windows.Forms;
using PsgBase;
using Xunit;

public class TerritoriesTests {
	static T Find<T>(Control form, string name) where T : Control {
		// Searches child controls recursively; a name that is absent throws on the [0] index.
		return (T)form.Controls.Find(name, true)[0];
	}

	[Fact]
	public void EditorShowsTerritoryAndWritesEditsIntoTheRow() {
		using (var editor = new Territories.Territories { ID = "85014" }) {
			editor.Show();
			var description = Find<psgTextBox>(editor, "edTerritory");
			var region = Find<psgComboBoxEdit>(editor, "cbRegion");
			Assert.Equal("Phoenix", description.Text);
			Assert.Equal("Western", region.Text);
			Assert.Equal(4, region.Items.Count);

			description.Text = "Tempe";
			region.SelectedValue = 1;
			var row = ((DataRowView)description.DataBindings[0].BindingManagerBase.Current).Row;
			Assert.Equal("Tempe", row["territorydescription"]);
			Assert.Equal(1, row["regionid"]);
			Assert.Equal("Eastern", row["region"]);
		}
	}

	[Fact]
	public void BrowserListsTerritoriesAndFiltersThem() {
		using (var browser = new ViewGrid(typeof(Territories.Territories))) {
			browser.Show();
			Assert.Equal(new[] { "Territory", "Region" }, browser.grid.Columns.Cast<DataGridViewColumn>().Select(column => column.HeaderText));
			Assert.Equal(6, browser.grid.Rows.Count);

			// Filters combine with "and", and like ignores case because DataTable.CaseSensitive is
			// false by default, so WEST matches Western.
			Find<TextBox>(browser, "territorydescription").Text = "r";
			Find<TextBox>(browser, "region").Text = "WEST";
			Assert.Equal("Redmond", browser.grid.Rows.Cast<DataGridViewRow>().Single().Cells[0].Value);
			// Filter escapes the bracket and doubles the quote, so this stays a valid filter that
			// matches no region.
			Find<TextBox>(browser, "region").Text = "o'[";
			Assert.Equal(0, browser.grid.Rows.Count);
		}
	}

	[Fact]
	public void LookupGivesTheCurrentTerritorysKeyAndDisplay() {
		using (var lookup = new LookupGrid(typeof(Territories.Territories))) {
			lookup.Show();
			lookup.grid.CurrentCell = lookup.grid.Rows.Cast<DataGridViewRow>().First(row => (string)row.Cells[0].Value == "Phoenix").Cells[1];
			Assert.Equal("85014", lookup.Key);
			Assert.Equal("Phoenix", lookup.Display);
		}
	}
}
