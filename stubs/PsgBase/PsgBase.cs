// Stand-in for the maker's framework PsgBase and its text ids PsgIntl: the members that the plug-in
// calls, with the application server's part answered from PostgreSQL.
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Npgsql;
using PsgIntl;

namespace PsgIntl {
	public enum Intl { Region = 2007, Territory = 2033 }
}

namespace PsgBase {
	public class EditorClassAttribute : Attribute { }
	public class ViewGridAttribute : Attribute { }

	public interface Lookup { }

	public interface IContext {
		string PsgFieldKey { get; set; }
		string PsgFieldDisplay { get; set; }
		string PsgCommand { get; set; }
		string PsgServerTableName { get; set; }
	}

	public class psgLabel : Label {
		public int PsgIntl;
	}

	public class psgTextBox : TextBox {
		public string PsgFieldKey, PsgFieldName, PsgFieldType, PsgRegEx, PsgServerTableName, PsgValueKey;
		public bool PsgNotNull, PsgNumeric;
	}

	public class psgComboBoxEdit : ComboBox {
		public string PsgComboCommand, PsgComboFieldDisplay, PsgComboFieldKey, PsgComboFileName, PsgComboServerTableName;
		public string PsgFieldKey, PsgFieldName, PsgFieldType, PsgServerTableName, PsgValueKey;
		public bool PsgNotNull;
		public DataTable PsgComboTable;
	}

	// The framework's browser: the rows of an editor's command, with the columns and filters of its PsgView.
	public class ViewGrid : Form {
		public DataGridView grid = new DataGridView { Dock = DockStyle.Fill, AutoGenerateColumns = false, ReadOnly = true, AllowUserToAddRows = false };
		internal FlowLayoutPanel filters = new FlowLayoutPanel { Dock = DockStyle.Top, AutoSize = true };
		protected Base editor;

		public ViewGrid(Type editorType) {
			Controls.Add(grid);
			Controls.Add(filters);
			editor = (Base)Activator.CreateInstance(editorType, this);
			editor.PsgContext(editor);
			editor.PsgView();
			Text = editor.Text;
			grid.DataSource = editor.Query(editor.PsgCommand, "null");
		}

		// Rows whose column holds each filled filter's text; wildcards and quotes are taken as text.
		internal void Filter() {
			((DataTable)grid.DataSource).DefaultView.RowFilter = string.Join(" and ", filters.Controls.OfType<TextBox>().Where(box => box.Text != "")
				.Select(box => "[" + box.Name + "] like '%" + Regex.Replace(box.Text, @"[\[\]*%]", "[$0]").Replace("'", "''") + "%'"));
		}
	}

	// The framework's lookup: a browser whose row is picked by a double click.
	public class LookupGrid : ViewGrid, Lookup {
		public LookupGrid(Type editorType) : base(editorType) {
			grid.CellDoubleClick += (sender, e) => {
				if (e.RowIndex >= 0)
					DialogResult = DialogResult.OK;
			};
		}

		public object Key => Current(editor.PsgFieldKey);

		public object Display => Current(editor.PsgFieldDisplay);

		object Current(string column) {
			return ((DataRowView)grid.CurrentRow.DataBoundItem)[column];
		}
	}

	public class Base : Form, IContext {
		protected Panel panelAntet = new Panel { Dock = DockStyle.Fill };
		protected string alias_name;
		protected IContext Intf;
		public DataTable PsgTableServer;
		public int PsgIntl;
		public string ID;
		public string PsgFieldKey { get; set; }
		public string PsgFieldDisplay { get; set; }
		public string PsgCommand { get; set; }
		public string PsgServerTableName { get; set; }
		List<string[]> requests = new List<string[]>();
		ViewGrid browser;

		public Base() {
			Controls.Add(panelAntet);
		}

		public Base(ViewGrid browser) : this() {
			this.browser = browser;
		}

		public Base(Lookup search) : this((ViewGrid)search) { }

		protected override void OnLoad(EventArgs e) {
			PsgContext(this);
			PsgStart();
			PsgBind();
			base.OnLoad(e);
		}

		public virtual void PsgContext(IContext context) {
			Intf = context;
		}

		public virtual void PsgStart() { }

		public virtual void PsgBind() { }

		public virtual void PsgView() { }

		public virtual void PsgData(DataTable dt) {
			PsgTableServer = dt;
			alias_name = dt.TableName;
		}

		protected void AddTable(string alias, string key, string type) {
			requests.Add(new[] { alias, key });
		}

		protected void GetTables(Base receiver, bool wait) {
			foreach (var request in requests)
				receiver.PsgData(Query(request[0], request[1]));
			requests.Clear();
		}

		// Every row of the relation for the key "null", else those whose PsgFieldKey column equals the key.
		internal DataTable Query(string alias, string key) {
			var adapter = new NpgsqlDataAdapter("select * from " + alias + (key == "null" ? "" : " where " + PsgFieldKey + " = @key"),
				Environment.GetEnvironmentVariable("PSG_DB") ?? "Host=localhost;Username=psg;Password=psg;Database=psg");
			adapter.SelectCommand.Parameters.AddWithValue("key", key);
			var dt = new DataTable(alias);
			adapter.Fill(dt);
			return dt;
		}

		protected DataTable SetMainData(DataTable dt, DataTable table) {
			table.Merge(dt);
			return table;
		}

		protected void BindEdit(psgTextBox edit, DataColumn column) {
			Bind(edit, "Text", column);
		}

		// The combo's value goes to the key column and its text to the display column.
		protected void BindCombo(psgComboBoxEdit combo, DataColumn display, DataColumn key) {
			Bind(combo, "SelectedValue", key);
			Bind(combo, "Text", display);
		}

		static void Bind(Control control, string property, DataColumn column) {
			control.DataBindings.Add(property, column.Table, column.ColumnName, false, DataSourceUpdateMode.OnPropertyChanged);
		}

		protected string GetIntl(Intl id) {
			return id.ToString();
		}

		protected void ColumnsView(DataColumn column, string caption, int width, ContentAlignment alignment, string style) {
			if (browser != null)
				browser.grid.Columns.Add(new DataGridViewTextBoxColumn { DataPropertyName = column.ColumnName, HeaderText = caption, Width = width,
					DefaultCellStyle = { Alignment = (DataGridViewContentAlignment)alignment } });
		}

		protected void FiltersView(DataColumn column, string caption, string value, int type, string format, string style) {
			if (browser == null)
				return;
			var box = new TextBox { Name = column.ColumnName };
			box.TextChanged += (sender, e) => browser.Filter();
			browser.filters.Controls.AddRange(new Control[] { new Label { Text = caption, AutoSize = true }, box });
		}
	}
}
