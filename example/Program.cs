// The start: reads commands, one a line, and after each says what changed.
using System;
using System.IO;

public static class Program
{
	public static void Main() { Run(Console.In, Console.Out); }

	public static void Run(TextReader input, TextWriter output)
	{
		var host = new Host();
		output.WriteLine("Hunting game host. Commands: " + Host.Commands);
		string line;
		while ((line = input.ReadLine()) != null)
		{
			try { output.Write(host.Run(line)); }
			catch (Exception e) { output.WriteLine("error: " + e); }
		}
	}
}
