/*
 * Keeps this computer's name in parametros.txt beside the program and holds program-wide static
 * values. Get returns null until Set has written the file. Start must run before strDirSoftware or
 * NombrePrograma are read.
 */
using System;
using System.IO;

namespace sarvmonopasos
{
	public class clsParametrosComputadora
	{
		public string NombreComputadora;
		static string Archivo = Path.Combine (AppDomain.CurrentDomain.BaseDirectory, "parametros.txt");

		/// <summary>This computer's general parameters, or null while none are stored.</summary>
		public static clsParametrosComputadora Get ()
		{
			if (!File.Exists (Archivo))
				return null;
			clsParametrosComputadora pc = new clsParametrosComputadora ();
			// Trim drops the trailing newline that Set writes, so the name matches
			// Environment.MachineName.
			pc.NombreComputadora = File.ReadAllText (Archivo).Trim ();
			return pc;
		}

		public static clsParametrosComputadora Set ()
		{
			File.WriteAllText (Archivo, Environment.MachineName + "\n");
			return Get ();
		}
	}

	public static class clsVariables
	{
		public static string strDirSoftware;
		public static string NombrePrograma;

		public static void Start ()
		{
			strDirSoftware = AppDomain.CurrentDomain.BaseDirectory;
			NombrePrograma = "tordatec V2.1";
		}
	}
}
