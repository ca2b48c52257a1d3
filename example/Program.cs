// Starts the game at the main menu and runs it from typed commands, one a line; see README.
using System;
using UnityEngine;

Host host = new Host();
Console.Write(host.Show());
string line;
while (!Engine.QuitRequested && (line = Console.ReadLine()) != null)
{
	string shown = host.Run(line);
	if (shown.Length > 0)
		Console.Write("> " + line.Trim() + "\n" + shown);
}
