/*
 * Starts Data/RPG_RT.exe, found beside this program, with arguments for windowed play, or explains
 * that the Data folder is missing and waits for Enter.
 */
using System;
using System.IO;
using System.Diagnostics;

namespace StartWindowed
{
    class StartWindowed
    {
        static void Main()
        {
            // The relative paths below resolve against this folder, wherever the program is
            // launched from.
            Directory.SetCurrentDirectory(AppDomain.CurrentDomain.BaseDirectory);
            if (File.Exists("Data/RPG_RT.exe"))
            {
                ProcessStartInfo startInfo = new ProcessStartInfo();
                startInfo.UseShellExecute = false;
                startInfo.FileName = "Data/RPG_RT.exe";
                startInfo.Arguments = "\"NormalPlay\" \"ShowTitle\" \"Window\"";
                Process.Start(startInfo);
            }
            else
            {
                Console.WriteLine("\"Data\" folder not found.\nBe sure it hasn't been renamed, and is in the same folder as StartWindowed.\nPress Enter to quit.");
                // Keeps the console open until the message is read.
                Console.ReadLine();
            }
        }
    }
}
