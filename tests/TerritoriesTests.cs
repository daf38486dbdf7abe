using System.Data;
using System.Windows.Forms;
using PsgBase;
using Xunit;

public class TerritoriesTests {
	static T Find<T>(Control form, string name) where T : Control {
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
}
