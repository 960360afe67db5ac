using System;

namespace Example
{
    public static class Program
    {
        // Reads the commands from standard input, one a line, and prints what each changed.
        public static void Main()
        {
            var host = new Host();
            Console.WriteLine(host.SceneLine);
            for (var command = Console.ReadLine(); command != null; command = Console.ReadLine())
                foreach (var line in host.Run(command))
                    Console.WriteLine(line);
        }
    }
}
