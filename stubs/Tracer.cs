// Stand-in for ReflectionStudio's Tracer (ReflectionStudio.Core.Events), which can't be had here:
// it writes the message and the error to standard error.
using System;

namespace ReflectionStudio.Core.Events
{
    public static class Tracer
    {
        public static void Error(string message, Exception e)
        {
            Console.Error.WriteLine(message);
            Console.Error.WriteLine(e);
        }
    }
}
