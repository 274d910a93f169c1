// The program's start: the game-server stand-in, scene 0, then the typed commands (README lists them),
// read from standard input or from the file named as the argument.
using System;
using System.IO;

namespace Host
{
    public static class Program
    {
        public static int Main(string[] args)
        {
            using var host = new GameHost();
            var input = args.Length > 0 ? new StreamReader(args[0]) : Console.In;
            string line;
            while (!UnityEngine.Scene.QuitRequested && (line = input.ReadLine()) != null)
            {
                try { host.Run(line); }
                catch (Exception e) { Console.WriteLine("error: " + e.Message); }
            }
            return 0;
        }
    }
}
