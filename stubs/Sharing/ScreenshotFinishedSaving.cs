// Stand-in for the screenshot-and-share plugin: the game raises its "screenshot saved" step at the
// start of share(); here that records the share (the share sheet is the phone's, not the game's).
public static class ScreenshotFinishedSaving
{
    public static int shares { get; private set; }

    public static void Invoke()
    {
        shares++;
        System.Console.WriteLine("Share: the screenshot is handed to the phone's share sheet");
    }
}
