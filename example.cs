/*
 * Prints what SystemService.DemandShortPathname returns for each command-line argument, one per
 * line.
 */
#:project src
using torneTec.SessionManagerGUI.LicBServerAccessor;

foreach (string path in args)
    Console.WriteLine(SystemService.DemandShortPathname(path));
