// Stand-in for the launcher SolutionCenter.exe, which is not part of this repository. It only
// shows that the config tool started it: it prints that it started and the category files it
// finds in the Configs folder beside it, then exits.
using System;
using System.IO;

namespace SolutionCenter
{
    static class Program
    {
        static void Main()
        {
            string configs = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Configs");
            Console.WriteLine("SolutionCenter (stand-in) started");
            if (Directory.Exists(configs))
            {
                foreach (string file in Directory.GetFiles(configs, "*.xml"))
                {
                    Console.WriteLine(Path.GetFileName(file));
                }
            }
        }
    }
}
