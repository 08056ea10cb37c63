/*
 * Launches Data/RPG_RT.exe with normal-play, title-screen and full-screen arguments, or explains
 * the missing folder and waits for Enter.
 */
using System;
using System.Diagnostics;
using System.IO;

namespace StartFullscreen
{
    class StartFullscreen
    {
        static void Main()
        {
            // Makes the relative "Data/RPG_RT.exe" path resolve against the launcher's own folder,
            // whatever directory it was started from.
            Directory.SetCurrentDirectory(AppDomain.CurrentDomain.BaseDirectory);
            if (File.Exists("Data/RPG_RT.exe"))
            {
                ProcessStartInfo startInfo = new ProcessStartInfo()
                {
                    UseShellExecute = false,
                    FileName = "Data/RPG_RT.exe",
                    Arguments = "\"NormalPlay\" \"ShowTitle\" \"FullScreen\""
                };

                // Does not wait for the game, so the launcher exits right after starting it.
                Process.Start(startInfo);
            }
            else
            {
                Console.WriteLine("\"Data\" folder not found.\nBe sure it hasn't been renamed, and is in the same folder as StartFullscreen.\nPress Enter to quit.");
                // Keeps the console window open until the user presses Enter.
                Console.ReadLine();
            }
        }
    }
}
