// The host's part, as Process Simulate plays it: it registers every TxButtonCommand in
// GARLALIX.dll and, given a command's Name, calls its Execute as a toolbar click does.
using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Tecnomatix.Engineering;

namespace Host
{
    public static class Program
    {
        [STAThread]
        public static int Main(string[] args)
        {
            Assembly addIn = Assembly.LoadFrom(System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "GARLALIX.dll"));
            var commands = addIn.GetTypes()
                .Where(t => typeof(TxButtonCommand).IsAssignableFrom(t) && !t.IsAbstract)
                .Select(t => (TxButtonCommand)Activator.CreateInstance(t))
                .OrderBy(c => c.Category).ThenBy(c => c.Name).ToList();
            if (args.Length == 0)
            {
                foreach (TxButtonCommand command in commands)
                    Console.WriteLine("{0}\t{1}\t{2}", command.Category, command.Name, command.Description);
                return 0;
            }
            TxButtonCommand chosen = commands.FirstOrDefault(c => c.Name == args[0]);
            if (chosen == null)
            {
                Console.Error.WriteLine("No command named " + args[0]);
                return 1;
            }
            chosen.Execute(null);
            // The host keeps its message loop while a form the command opened is open.
            if (Application.OpenForms.Count > 0)
                Application.Run(Application.OpenForms[0]);
            Console.WriteLine(chosen.Name + " done");
            return 0;
        }
    }
}
