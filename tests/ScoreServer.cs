using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;

// Starts the score server stand-in on a free port of this machine, as the README starts it by hand.
public sealed class ScoreServer : IDisposable
{
	readonly Process process;
	public readonly string url;

	public ScoreServer()
	{
		TcpListener probe = new TcpListener(IPAddress.Loopback, 0);
		probe.Start();
		int port = ((IPEndPoint)probe.LocalEndpoint).Port;
		probe.Stop();
		string dll = Path.Combine(AppContext.BaseDirectory, "ScoreServer.dll");
		process = Process.Start(new ProcessStartInfo("dotnet", "\"" + dll + "\" " + port) { RedirectStandardOutput = true, UseShellExecute = false });
		url = process.StandardOutput.ReadLine();
		System.Threading.Tasks.Task.Run(() => process.StandardOutput.ReadToEnd());
	}

	public void Dispose()
	{
		process.Kill();
		process.WaitForExit();
	}
}
