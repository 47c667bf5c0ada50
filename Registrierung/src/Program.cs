using System;

namespace Registrierung
{
    static class Program
    {
        /// <summary>
        /// Aktiviert easyAnimation: fragt den Aktivierungsserver mit Produktcode, E-Mail und
        /// persönlicher ID und trägt die Aktivierung nur ein, wenn er zustimmt.
        /// </summary>
        static int Main(string[] args)
        {
            if (args.Length != 3)
            {
                Console.WriteLine("Aufruf: Registrierung.exe <Produktcode> <E-Mail> <Persönliche ID>");
                return 1;
            }

            Registrationdata regData = new Registrationdata(args[0], args[1], Software.easyAnimation,
                Software.easyAnimation.ToString(), typeof(Program).Assembly.GetName().Version.ToString(), args[2]);
            if (Aktivator.isOK(regData))
            {
                Aktivator.activateSoftware(regData);
                Console.WriteLine("Die Software ist aktiviert.");
                return 0;
            }

            Console.WriteLine("Die Software ist nicht aktiviert.");
            return 2;
        }
    }
}
