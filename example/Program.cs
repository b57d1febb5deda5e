// The start: boots the first scene, then takes one command a line from standard input until the
// input ends or the game quits. The commands are in README.md.
using System;
using UnityEngine;

Host.Boot();
string line;
while (!Application.quitRequested && (line = Console.ReadLine()) != null)
{
    Host.Command(line);
}
