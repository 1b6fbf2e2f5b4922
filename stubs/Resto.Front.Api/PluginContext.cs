// Stand-in for the host's plugin API, which no registry serves: its log writes each line to standard output.
using System;

namespace Resto.Front.Api
{
    public static class PluginContext
    {
        public static readonly Log Log = new Log();
    }

    public class Log
    {
        public void Info(string message) => Console.WriteLine("INFO " + message);

        public void Warn(string message) => Console.WriteLine("WARN " + message);

        public void Error(string message) => Console.WriteLine("ERROR " + message);

        public void Error(string message, Exception exception) => Error(message + Environment.NewLine + exception);
    }
}
