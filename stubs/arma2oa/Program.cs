// A stand-in for the Arma 2: Operation Arrowhead executable (arma2oa.exe), which can't be had here.
// It does the one thing of the game's that the launcher meets: it takes the command line.
// It prints the arguments it was started with and writes them, space-separated, to arguments.txt beside itself.
using System;
using System.IO;

namespace WindowsFormsApplication1
{
    class Program
    {
        static void Main(string[] args)
        {
            string line = string.Join(" ", args);
            Console.WriteLine(line);
            File.WriteAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "arguments.txt"), line);
        }
    }
}
