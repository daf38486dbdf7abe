// Example host: opens the Territories plug-in as the host program would.
using System;
using System.Windows.Forms;

static class Program {
	[STAThread]
	static void Main(string[] args) {
		if (args[0] == "edit")
			Application.Run(new Territories.Territories { ID = args[1] });
	}
}
