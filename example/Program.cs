// Starts the game: loads PlayerPrefs from the save file, builds the scene, and plays the typed
// commands from standard input until `quit` or the end of input, then saves.
using System;

public static class Program
{
    public static int Main(string[] args)
    {
        string save = args.Length > 0 ? args[0] : Host.DefaultSave;
        Host host = Host.Start(save);
        host.Run(Console.In, Console.Out);
        host.Quit();
        return 0;
    }
}
