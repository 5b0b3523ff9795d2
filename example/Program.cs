// Starts the game on its Menu page and plays it from commands typed one a line:
// press LABEL, shoot NAME, quit.
using System;

var host = new Host("Menu");
Console.WriteLine(host.Describe());
const string usage = "commands: press LABEL, shoot NAME, quit";
string line;
while ((line = Console.ReadLine()) != null && line.Trim() != "quit")
{
    string[] words = line.Trim().Split(' ', 2);
    if (words[0] == "") continue;
    string error = words.Length < 2 ? usage
        : words[0] == "press" ? host.Press(words[1])
        : words[0] == "shoot" ? host.Shoot(words[1])
        : usage;
    Console.WriteLine(error ?? host.Describe());
}
