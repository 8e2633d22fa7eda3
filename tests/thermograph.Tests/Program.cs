using System;
using System.Runtime.InteropServices;
using Xunit.Runner.InProc.SystemConsole;

namespace thermograph.Tests
{
    /// <summary>
    /// The test runner's start. Once the results are written the process leaves at once: Mono's
    /// shutdown aborts the web requests' timer thread, and an abort that meets it sorting its
    /// timers ends the run as a crash with every test passed.
    /// </summary>
    static class Program
    {
        [DllImport("libc")]
        static extern void _exit(int status);

        static int Main(string[] args)
        {
            int rc = ConsoleRunner.Run(args).GetAwaiter().GetResult();
            Console.Out.Flush();
            Console.Error.Flush();
            _exit(rc);
            return rc;
        }
    }
}
