// Stand-in for the host program's start: loads a plug-in DLL as the host would, logs on, and logs off on Enter.
using System;
using System.Linq;
using System.Reflection;
using Act.UI;

public static class Host
{
    [STAThread]
    public static void Main(string[] args)
    {
        var type = Assembly.LoadFrom(args[0]).GetTypes().First(t => typeof(IPlugin).IsAssignableFrom(t) && !t.IsAbstract);
        var plugin = (IPlugin)Activator.CreateInstance(type);
        var application = new ActApplication();
        plugin.OnLoad(application);
        application.Logon();
        Console.WriteLine(application.Commands.Count == 0 ? "No command registered."
            : "Registered commands: " + string.Join(", ", application.Commands.Keys));
        Console.WriteLine("Press Enter to log off.");
        Console.ReadLine();
        application.Logoff();
        plugin.OnUnLoad();
        Console.WriteLine("Logged off.");
    }
}
