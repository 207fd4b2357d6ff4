// Stands in for the phone and its launcher: starts the app, prints its screen, then takes a user's
// commands from standard input, one a line, and prints the screen after each.
using System;
using System.Reflection;

namespace Device
{
    public static class Program
    {
        /// <summary>
        /// Arguments: [--data FOLDER], where the app's stored preferences are kept between runs
        /// (device-data in the current folder by default).
        /// </summary>
        public static int Main(string[] args)
        {
            var data = args.Length == 2 && args[0] == "--data" ? args[1] : "device-data";
            var phone = new Phone(data);
            Console.WriteLine(phone.Start(Assembly.Load("Reservation.Droid")));
            string line;
            while (!phone.Crashed && (line = Console.ReadLine()) != null)
            {
                if (line.Trim().Length == 0 || line.StartsWith("#"))
                {
                    continue;
                }
                Console.WriteLine("> " + line);
                Console.WriteLine(phone.Do(line));
            }
            return phone.Crashed ? 1 : 0;
        }
    }
}
