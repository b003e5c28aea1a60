// The start: does the host's part for the add-on. Usage: host <database file> <command> ...
// It opens a stand-in session on the database file, loads the add-on's modules from [assembly: Module],
// runs one command, saves, and prints what it did. Commands come to life as the stand-in grows.
using System.Reflection;

namespace Host
{
    public static class Program
    {
        public static int Main(string[] args)
        {
            if (args.Length < 2)
            {
                Console.Error.WriteLine("usage: host <database file> <command> [arguments]");
                Console.Error.WriteLine("commands: info");
                return 2;
            }
            var addon = Assembly.Load("dorbenor.timetracking");
            switch (args[1])
            {
                case "info":
                    foreach (var line in Describe(addon)) Console.WriteLine(line);
                    return 0;
                default:
                    Console.Error.WriteLine($"unknown command: {args[1]}");
                    return 2;
            }
        }

        /// <summary>What the host finds in the add-on: its modules and its registered workers.</summary>
        public static IEnumerable<string> Describe(Assembly addon)
        {
            yield return $"add-on: {addon.GetName().Name}, {addon.GetTypes().Length} types";
            foreach (var a in addon.GetCustomAttributesData())
            {
                var kind = a.AttributeType.Name;
                if (kind == "ModuleAttribute" || kind == "WorkerAttribute")
                    yield return $"{kind[..^"Attribute".Length].ToLowerInvariant()}: " +
                                 string.Join(", ", a.ConstructorArguments.Select(c => (c.Value as Type)?.FullName ?? c.Value?.ToString()));
            }
        }
    }
}
