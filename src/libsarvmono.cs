using System.Diagnostics;

namespace libsarvmono
{
	public static class clsUtilidades
	{
		/// <summary>True while a process runs the program name; under Mono that name shows
		/// only among the modules of the mono process.</summary>
		public static bool IsProcessOpen (string name)
		{
			foreach (Process p in Process.GetProcesses ()) {
				try {
					if (p.ProcessName == name)
						return true;
					foreach (ProcessModule m in p.Modules)
						if (m.ModuleName == name + ".exe")
							return true;
				} catch (System.InvalidOperationException) {
					// exited while the list was read
				}
			}
			return false;
		}
	}
}
