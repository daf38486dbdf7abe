// Example host: opens the Territories plug-in as the host program would.
using System;
using System.Windows.Forms;
using PsgBase;

static class Program {
	[STAThread]
	static void Main(string[] args) {
		if (args.Length > 0 && args[0] == "edit")
			Application.Run(new Territories.Territories { ID = args[1] });
		else
			Application.Run(new ViewGrid(typeof(Territories.Territories)));
	}
}
