// Starts the game: dotnet run --project example -- [Component ...], then one command a line from standard input.
using System;

var host = new Host (Console.Out, args);
for (string line; (line = Console.ReadLine ()) != null;)
{
	if (Console.IsInputRedirected)
		Console.WriteLine ("> " + line);
	host.Run (line);
}
