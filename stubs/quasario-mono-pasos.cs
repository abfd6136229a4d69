// Stand-in for quasario-mono-pasos.exe, the product's step runner, which is not had here:
// it prints the arguments it was given and stays up about ten seconds, as a running step does.
using System;
using System.Threading;

class clsPasos
{
	static void Main (string[] args)
	{
		Console.WriteLine (string.Join (" ", args));
		Thread.Sleep (10000);
	}
}
