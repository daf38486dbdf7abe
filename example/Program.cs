// Example host: opens the Territories plug-in as the host program would.
using System;
using System.Windows.Forms;
using PsgBase;

static class Program {
	[STAThread]
	static void Main(string[] args) {
		// With no argument the browser opens; "edit" also needs the territory key as the second
		// argument.
		string mode = args.Length > 0 ? args[0] : "grid";
		if (mode == "edit")
			Application.Run(new Territories.Territories { ID = args[1] });
		else if (mode == "lookup") {
			var lookup = new LookupGrid(typeof(Territories.Territories));
			// This prints only when a row was double-clicked, which sets DialogResult to OK.
			if (lookup.ShowDialog() == DialogResult.OK)
				Console.WriteLine(lookup.Key + " " + lookup.Display);
		}
		else
			Application.Run(new ViewGrid(typeof(Territories.Territories)));
	}
}
