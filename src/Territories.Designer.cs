using System.Drawing;
using System.Windows.Forms;
using PsgBase;
using PsgIntl;

namespace Territories {
	partial class Territories {
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;
		psgLabel label2;
		psgTextBox edTerritory;
		psgLabel label1;
		psgComboBoxEdit cbRegion;

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing) {
			if ((disposing && (components != null))) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent() {
			this.label2 = new PsgBase.psgLabel();
			this.edTerritory = new PsgBase.psgTextBox();
			this.label1 = new PsgBase.psgLabel();
			this.cbRegion = new PsgBase.psgComboBoxEdit();
			this.panelAntet.SuspendLayout();
			this.SuspendLayout();
			// panelAntet
			// 
			this.panelAntet.Controls.Add(this.cbRegion);
			this.panelAntet.Controls.Add(this.edTerritory);
			this.panelAntet.Controls.Add(this.label1);
			this.panelAntet.Controls.Add(this.label2);
			this.panelAntet.Size = new System.Drawing.Size(366, 184);
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(51, 74);
			this.label2.Name = "label2";
			this.label2.PsgIntl = 2007;
			this.label2.Size = new System.Drawing.Size(41, 13);
			this.label2.TabIndex = 4;
			this.label2.Text = "Region";
			// 
			// edTerritory
			// 
			this.edTerritory.Location = new System.Drawing.Point(50, 41);
			this.edTerritory.Name = "edTerritory";
			this.edTerritory.PsgFieldKey = "territoryid";
			this.edTerritory.PsgFieldName = "territorydescription";
			this.edTerritory.PsgFieldType = "C";
			this.edTerritory.PsgNotNull = false;
			this.edTerritory.PsgNumeric = false;
			this.edTerritory.PsgRegEx = "";
			this.edTerritory.PsgServerTableName = "Territories";
			this.edTerritory.PsgValueKey = "";
			this.edTerritory.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.edTerritory.Size = new System.Drawing.Size(260, 20);
			this.edTerritory.TabIndex = 0;
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(51, 25);
			this.label1.Name = "label1";
			this.label1.PsgIntl = 2033;
			this.label1.Size = new System.Drawing.Size(45, 13);
			this.label1.TabIndex = 4;
			this.label1.Text = "Territory";
			// 
			// cbRegion
			// 
			this.cbRegion.DataSource = null;
			this.cbRegion.DisplayMember = "";
			this.cbRegion.Location = new System.Drawing.Point(50, 90);
			this.cbRegion.Name = "cbRegion";
			this.cbRegion.PsgComboCommand = "region";
			this.cbRegion.PsgComboFieldDisplay = "regiondescription";
			this.cbRegion.PsgComboFieldKey = "regionid";
			this.cbRegion.PsgComboFileName = "region.dll";
			this.cbRegion.PsgComboServerTableName = "region";
			this.cbRegion.PsgComboTable = null;
			this.cbRegion.PsgFieldKey = "territoryid";
			this.cbRegion.PsgFieldName = "regionid";
			this.cbRegion.PsgFieldType = "C";
			this.cbRegion.PsgNotNull = false;
			this.cbRegion.PsgServerTableName = "territories";
			this.cbRegion.PsgValueKey = "";
			this.cbRegion.SelectedValue = null;
			this.cbRegion.Size = new System.Drawing.Size(260, 24);
			this.cbRegion.TabIndex = 52;
			this.cbRegion.ValueMember = "";
			// 
			// Territories
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(366, 184);
			this.Name = "Territories";
			this.PsgIntl = 2033;
			this.Text = "Territory";
			this.panelAntet.ResumeLayout(false);
			this.panelAntet.PerformLayout();
			this.ResumeLayout(false);
		}

		#endregion



	}
}
