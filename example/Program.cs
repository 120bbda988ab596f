/*
 * Creates and immediately disposes one DS1005Loader for each board number given on the command
 * line.
 */
using System;
using torneTec.InterfaceDefinitions.PlatformManagement.PlatformInterfaces;
using torneTec.PlatformManagement.Loaders;

foreach (string arg in args)
{
    int board = int.Parse(arg);
    IPNGLoader loader = new DS1005Loader(board);
    Console.WriteLine($"Loader created for board {board}");
    ((IDisposable)loader).Dispose();
    Console.WriteLine($"Loader released for board {board}");
}
