// Reads one frame a line from standard input and prints what the scripts changed after each.
using System;

var viewer = new Viewer();
for (string line; (line = Console.ReadLine()) != null;)
    Console.WriteLine(viewer.Step(line) ? viewer.State() : "commands: click X Y | wheel V | drag DX DY | move DX DY | wait S");
