// Stand-in for the robot's controller board: `mono RobotStandIn.exe /dev/ttyUSB0` links that port
// name to a pseudo-terminal and answers the teaching program there until Ctrl+C, SIGTERM or the
// end of standard input (stdin that is /dev/null or closed is not watched).
namespace RobotStandIn
{
    using System;
    using System.IO;
    using System.Threading;
    using Mono.Unix;
    using Mono.Unix.Native;

    static class Program
    {
        static int Main(string[] args)
        {
            if (args.Length != 1)
            {
                Console.Error.WriteLine("usage: mono RobotStandIn.exe /dev/ttyUSB0");
                return 2;
            }

            var host = new PtyHost();
            try { host.Start(args[0]); }
            catch (Exception e)
            {
                Console.Error.WriteLine("RobotStandIn: " + e.Message);
                return 1;
            }
            Console.WriteLine("RobotStandIn: " + host.PortName + " -> " + host.SlavePath);

            var quit = new ManualResetEvent(false);
            var signals = new[] { new UnixSignal(Signum.SIGINT), new UnixSignal(Signum.SIGTERM) };
            new Thread(() => { UnixSignal.WaitAny(signals); quit.Set(); }) { IsBackground = true }.Start();
            if (WatchStdin())
                new Thread(() => { try { while (Console.In.ReadLine() != null) { } } catch (IOException) { } quit.Set(); }) { IsBackground = true }.Start();

            quit.WaitOne();
            host.Stop();
            Console.WriteLine("RobotStandIn: stopped");
            return 0;
        }

        /// <summary>Stdin counts only when it is something that can end (a terminal or a pipe), not
        /// /dev/null or a closed descriptor, so the stand-in can run in the background.</summary>
        static bool WatchStdin()
        {
            try { return UnixPath.ReadLink("/proc/self/fd/0") != "/dev/null"; }
            catch (Exception) { return false; }
        }
    }
}
