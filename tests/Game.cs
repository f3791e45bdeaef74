using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Tests
{
	// Starts the server stand-in and the game as the README does, each a process of its own.
	public static class Game
	{
		public static readonly string Root = FindRoot();

		/// <summary>
		/// Walks up from the test binaries until a folder holds Game.sln. The trailing slash is
		/// trimmed because GetDirectoryName of a path ending in / gives back the same folder.
		/// </summary>
		static string FindRoot()
		{
			var dir = AppContext.BaseDirectory;
			while (!File.Exists(Path.Combine(dir, "Game.sln")))
				dir = Path.GetDirectoryName(dir.TrimEnd('/'));
			return dir;
		}

		// The programs are built beside the tests, in the same configuration.
		static string Dll(string project, string name)
		{
			// Takes the test output path relative to tests, such as bin/Debug/<framework>, and
			// reuses it under the project folder, so a Release test run starts Release builds.
			var build = Path.GetRelativePath(Path.Combine(Root, "tests"), AppContext.BaseDirectory);
			return Path.Combine(Root, project, build, name + ".dll");
		}

		/// <summary>
		/// Binding port 0 lets the OS pick a free loopback port, which is released at once so the
		/// child process can bind it.
		/// </summary>
		public static int FreePort()
		{
			var l = new TcpListener(IPAddress.Loopback, 0);
			l.Start();
			int port = ((IPEndPoint)l.LocalEndpoint).Port;
			l.Stop();
			return port;
		}

		public static Process Start(string project, string name, IEnumerable<string> env, StringBuilder output)
		{
			var info = new ProcessStartInfo("dotnet", Dll(project, name))
			{
				RedirectStandardInput = true,
				RedirectStandardOutput = true,
				RedirectStandardError = true,
				WorkingDirectory = Path.GetDirectoryName(Dll(project, name)),
			};
			// Each entry is NAME=value split at the first =, so values may contain =. A later
			// entry with the same name overrides an earlier one.
			foreach (var e in env)
				info.Environment[e.Substring(0, e.IndexOf('='))] = e.Substring(e.IndexOf('=') + 1);
			var p = new Process { StartInfo = info };
			// The handler runs on another thread, so appends lock the builder, and Output reads
			// under the same lock.
			p.OutputDataReceived += (s, e) => { if (e.Data != null) lock (output) output.AppendLine(e.Data); };
			// Standard error is read and dropped so the child never blocks on a full pipe.
			p.ErrorDataReceived += (s, e) => { };
			p.Start();
			p.BeginOutputReadLine();
			p.BeginErrorReadLine();
			return p;
		}

		/// <summary>
		/// done is checked before the clock, so a condition that is already true returns at once.
		/// Otherwise it polls every 50 ms and throws TimeoutException carrying what once the time
		/// has passed.
		/// </summary>
		public static void Until(Func<bool> done, double seconds, string what)
		{
			var end = DateTime.Now.AddSeconds(seconds);
			while (!done())
			{
				if (DateTime.Now > end)
					throw new TimeoutException(what);
				Thread.Sleep(50);
			}
		}

		/// <summary>
		/// Kills the whole process tree if it is still running. The InvalidOperationException
		/// thrown when no process is attached is swallowed.
		/// </summary>
		public static void Stop(Process p)
		{
			try
			{
				if (!p.HasExited)
					p.Kill(true);
				p.WaitForExit();
			}
			catch (InvalidOperationException)
			{
			}
		}
	}

	public sealed class Server : IDisposable
	{
		/// <summary>
		/// Two ports: the game port, and the HTTP port that Client passes to the game as
		/// GAME_HTTP_BASE.
		/// </summary>
		public readonly int Port = Game.FreePort();
		public readonly int HttpPort = Game.FreePort();
		readonly StringBuilder output = new StringBuilder();
		Process process;

		public Server(params string[] env)
		{
			// Extra entries such as GAME_DECK_SEED=3 come after the ports, so they could override
			// them.
			Env = new[] { "GAME_SERVER_PORT=" + Port, "GAME_HTTP_PORT=" + HttpPort }.Concat(env).ToArray();
			Start();
		}

		public string[] Env { get; }

		public string Output { get { lock (output) return output.ToString(); } }

		/// <summary>
		/// Blocks for up to 30 seconds until the server prints a line containing listening.
		/// </summary>
		public void Start()
		{
			process = Game.Start("stubs/GameServer", "GameServer", Env, output);
			Game.Until(() => Output.Contains("listening"), 30, "the server did not start");
		}

		public void Send(string line) => process.StandardInput.WriteLine(line);

		public void Dispose() => Game.Stop(process);
	}

	public sealed class Client : IDisposable
	{
		readonly StringBuilder output = new StringBuilder();
		readonly Process process;

		// One data folder a device: PlayerPrefs live there from one start to the next.
		public Client(Server server, string dataDir = null, params string[] env)
		{
			// Passing an earlier DataDir keeps that device's PlayerPrefs. The device id is the
			// folder's name, so it matches as well.
			DataDir = dataDir ?? Directory.CreateTempSubdirectory("game").FullName;
			process = Game.Start("host", "host", new[]
			{
				"GAME_SERVER_PORT=" + server.Port,
				"GAME_HTTP_BASE=http://127.0.0.1:" + server.HttpPort,
				"GAME_DATA_DIR=" + DataDir,
				"GAME_DEVICE_ID=" + Path.GetFileName(DataDir),
			}.Concat(env), output);
		}

		public string DataDir { get; }

		public string Output { get { lock (output) return output.ToString(); } }

		// Sends the lines, then "screen"; returns what the game printed for them.
		public string Run(params string[] lines)
		{
			// from and screens mark where this batch's output begins. The batch is done when a new
			// line starting with scene appears.
			int from = Output.Length;
			int screens = Screens(Output);
			foreach (var line in lines.Append("screen"))
				process.StandardInput.WriteLine(line);
			// The timeout grows by twice the waits: wait 1 and wait 2 give 30 + 6 = 36 seconds.
			// InvariantCulture parses 0.5 the same in any locale.
			double waits = lines.Where(l => l.StartsWith("wait ")).Sum(l => double.Parse(l.Substring(5), System.Globalization.CultureInfo.InvariantCulture));
			Game.Until(() => Screens(Output) > screens, 30 + 2 * waits, "no screen after: " + string.Join(" | ", lines) + "\n" + Output.Substring(from));
			int length;
			// A screen dump spans many lines, so reading goes on until the output stops growing
			// for 150 ms.
			do
			{
				length = Output.Length;
				Thread.Sleep(150);
			} while (Output.Length != length);
			return Output.Substring(from);
		}

		/// <summary>
		/// Counts screen dumps, since each dump starts with a line beginning with scene.
		/// </summary>
		static int Screens(string text) => text.Split('\n').Count(l => l.StartsWith("scene "));

		// Waits until the game's screen shows the text.
		public string RunUntil(string text, params string[] lines)
		{
			// Runs the lines once, then at most 40 half-second waits, about 20 seconds of game
			// time. Returns the last screen even if the text never appeared.
			var screen = Run(lines);
			for (int i = 0; i < 40 && !screen.Contains(text); i++)
				screen = Run("wait 0.5");
			return screen;
		}

		public void Dispose() => Game.Stop(process);
	}
}
