// Plays EA's part: creates the add-in as Enterprise Architect does, prints its menu,
// clicks each item named on the command line and disconnects.
using System;
using OCUPBlokPlugin;

class Program
{
    static void Main(string[] args)
    {
        var repository = new EA.Repository();
        var plugin = new MyFirstEAPlugin();
        plugin.EA_Connect(repository);
        // An empty parent menu returns the header as a string; passing that header back returns
        // the items as a string array.
        var header = (string)plugin.EA_GetMenuItems(repository, "MainMenu", "");
        Console.WriteLine(header);
        foreach (string item in (string[])plugin.EA_GetMenuItems(repository, "MainMenu", header))
        {
            // Both flags start false, so an item shows disabled unless the add-in sets it.
            bool isEnabled = false, isChecked = false;
            plugin.EA_GetMenuState(repository, "MainMenu", header, item, ref isEnabled, ref isChecked);
            Console.WriteLine("  {0} ({1})", item, isEnabled ? "enabled" : "disabled");
        }
        foreach (string item in args)
            plugin.EA_MenuClick(repository, "MainMenu", header, item);
        plugin.EA_Disconnect();
    }
}
