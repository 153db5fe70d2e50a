/*
 * Reads command-line switches into the static Args array during startup, then names
 * MainWindow.xaml as the startup window.
 */
using System;
using System.Linq;
using System.Windows;
using System.IO.Ports;


namespace GAMINGAPP
{
    /// <summary>
    /// Interaction logic for App.xaml
    /// </summary>
    public partial class App : Application
    {
        /// <summary>
        /// Args[0] becomes "true" when a -s switch is given, and Args[1] takes the number from a
        /// -lan switch; each stays an empty string otherwise.
        /// </summary>
        public static String[] Args =  new String[] { "", ""};

        protected override void OnStartup(StartupEventArgs e)
        {
            base.OnStartup(e);
            // Process command line args
            if (e.Args.Count() > 0)
            {
                String[] MyArgs = new String[e.Args.Count()];

                for (int i = 0; e.Args.Count() > i; i++)
                { MyArgs[i] = e.Args[i]; }

                for (int i = 0; MyArgs.Count() > i; i++)
                {
                    if (MyArgs[i] == "-s")
                        Args[0] = "true";
                    try
                    {
                        // Arguments shorter than four characters, such as -s, make Substring
                        // throw, and the outer catch skips them.
                        if (MyArgs[i].Substring(0, 4) == "-lan")
                            try
                            {
                                // -lan1041 gives "1041"; -lan alone or -lanabc fails to convert
                                // and falls back to "1033".
                                Args[1] = (Convert.ToInt32((MyArgs[i]).Replace("-lan", ""))).ToString();
                            }
                            catch (System.SystemException) { Args[1] = "1033"; }
                    }
                    catch (System.SystemException) { }
                }

            }
            Application.Current.StartupUri = new Uri("MainWindow.xaml", UriKind.RelativeOrAbsolute);
        }
    }
}
