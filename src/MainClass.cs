/*
 * Launches one named step as its own process. It loads the machine parameters, reads the step name
 * and arguments, and checks whether a process named after that step is already open. If none is,
 * it copies the shared runner executable to a file named for the step and starts that copy with
 * the arguments.
 */
using System;
using System.IO;
using System.Threading;
using System.Diagnostics;
using sarvmonopasos;


namespace tordatec
{
	class MainClass
	{
		public static void Main (string[] args)
		{
			Console.WriteLine ("Este es el punto de entrada para la ejecucion de un server V2.1...");
			Console.WriteLine ("Revisa si esta corriendo... si ya lo esta no lo ejecuta");			
			// Get is tried first and Set only when it returns null; if both give null, nothing
			// runs.
			sarvmonopasos.clsParametrosComputadora pc = sarvmonopasos.clsParametrosComputadora.Get();
			if (pc == null) {
				pc = sarvmonopasos.clsParametrosComputadora.Set();
			}
			if (pc == null){
				Console.WriteLine ("No puedo ejecutar el proceso sin los parametros generales");
				return ;
			}
			string strPasoOriginal = string.Empty;
			string strParametros = string.Empty;
			// The first argument is the step name, and all arguments joined by spaces form the
			// parameter string; args {"5", "x"} give step "5" and parameters "5 x".
			if (args.Length > 0) {
				strPasoOriginal = args[0];
				strPasoOriginal = strPasoOriginal.TrimStart();
				foreach(string itm in args) {
					strParametros += itm + ' ';					
				} 
				strParametros = strParametros.Trim();
			}else{
				Console.WriteLine ("Que paso desea ejecutar?");
				strPasoOriginal = Console.ReadLine();
				// The typed line serves as both step name and parameter string.
				strParametros = strPasoOriginal;
			}
			Thread.Sleep(2000);
			Console.WriteLine ("Creamos ahora la lista de directorios...");
			sarvmonopasos.clsVariables.Start ();
			Console.WriteLine ("Esta es la version {0}", sarvmonopasos.clsVariables.NombrePrograma);
			string PathProceso = Path.Combine(sarvmonopasos.clsVariables.strDirSoftware, "quasario-mono-pasos.exe");
			string PathEjecucion = Path.Combine(sarvmonopasos.clsVariables.strDirSoftware, "paso-" + strPasoOriginal + ".exe");
			Console.WriteLine ("Veamos si el proceso ya se esta ejecutando...");
			bool flEjecutando = libsarvmono.clsUtilidades.IsProcessOpen("paso-" + strPasoOriginal);
			if (flEjecutando) {
				Console.WriteLine ("El paso si se esta ejecutando, por lo tanto no procedemos y cerramos..");
				return ;
			}
			// The old copy is removed first because File.Copy without overwrite throws when the
			// target already exists.
			if (File.Exists(PathEjecucion)) {
				File.Delete(PathEjecucion);
			}
			File.Copy(PathProceso, PathEjecucion);
			Console.WriteLine ("Esta disponible para ser ejecutado...");
			ProcessStartInfo process = new ProcessStartInfo();
			process.FileName = PathEjecucion;
			// The runner gets the step and its parameters, gathered in strParametros.
			process.Arguments = " " + strParametros;
			process.WindowStyle = ProcessWindowStyle.Normal;
			process.UseShellExecute = true;
			Process.Start(process);
			Console.WriteLine ("Cierro programa ahora....");
		}
	}
}
