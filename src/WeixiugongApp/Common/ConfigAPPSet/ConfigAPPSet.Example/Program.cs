/*
 * Console program that writes one setting through AppConfigHelp and then prints every value the
 * helper exposes, so the effect of the write shows in the readback. The first argument is the key
 * and the second is the value, and both are required.
 */
using System;

namespace Common.ConfigAPPSet.Example
{
     class Program
     {
         static void Main(string[] args)
         {
             // With fewer than two arguments this throws IndexOutOfRangeException. The printed
             // value is the helper's success flag.
             Console.WriteLine(AppConfigHelp.SetConfigValue(args[0], args[1]));
             Console.WriteLine("Version: " + AppConfigHelp.GetVersion());
             Console.WriteLine("SaveCommand: " + AppConfigHelp.GetSaveCommand());
             Console.WriteLine("CommandDataLength: " + AppConfigHelp.GetCommandDataLength());
             Console.WriteLine("IsForceAdjust: " + AppConfigHelp.GetIsForceAdjust());
             Console.WriteLine("MaxLengthControl: " + AppConfigHelp.GetMaxLengthControl());
             Console.WriteLine("ReceiveCardVer: " + AppConfigHelp.GetReceiveCardVer());
             Console.WriteLine("LastRunningTime: " + AppConfigHelp.GetLastRunningTime());
             Console.WriteLine("LogAllowLevel: " + AppConfigHelp.GetLogAllowLevel());
             Console.WriteLine("LogSaveTime: " + AppConfigHelp.GetLogSaveTime());
             Console.WriteLine("LogSize: " + AppConfigHelp.GetLogSize());
             Console.WriteLine("LogRootPath: " + AppConfigHelp.GetLogRootPath());
             Console.WriteLine("ServerAddress: " + AppConfigHelp.GetServerAddress());
         }
     }
}
