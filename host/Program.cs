/*
 * Boots the console with content.txt from the program's folder. A background thread reads standard
 * input into a blocking queue, while the main thread runs each queued command or, when none is
 * waiting, advances one frame.
 */
using System;
using System.Collections.Concurrent;
using System.IO;
using System.Threading;

namespace Host
{
	public static class Program
	{
		public static void Main()
		{
			var console = new Console();
			console.Boot(Path.Combine(AppContext.BaseDirectory, "content.txt"));
			var lines = new BlockingCollection<string>();
			new Thread(() =>
			{
				string line;
				while ((line = System.Console.ReadLine()) != null)
					lines.Add(line);
				lines.CompleteAdding();
			}) { IsBackground = true }.Start();
			// IsCompleted becomes true only after end of input and an empty queue, so lines read
			// before end of input still run.
			while (!console.Quit && !lines.IsCompleted)
			{
				if (lines.TryTake(out var line))
					System.Console.Write(console.Run(line));
				else
					console.Frames(1);
			}
			Environment.Exit(0);
		}
	}
}
