// Stand-in for the robot's controller board: the serial side. It opens a pseudo-terminal, makes a
// port name (e.g. /dev/ttyUSB0) a symlink to its slave, and answers what the program writes there
// with a RobotBoard, on a background thread.
namespace RobotStandIn
{
    using System;
    using System.ComponentModel;
    using System.Runtime.InteropServices;
    using System.Text;
    using System.Threading;

    public sealed class PtyHost : IDisposable
    {
        const int O_RDWR = 2, O_NOCTTY = 0x100, O_NONBLOCK = 0x800;
        const int F_GETFL = 3, F_SETFL = 4;
        const int TCSANOW = 0;
        const uint B57600 = 0x1001;
        const short POLLIN = 1, POLLOUT = 4;
        const int EINTR = 4, EAGAIN = 11;
        const int IdleDropMs = 200; // a partial frame older than this is dropped, as the program does

        [StructLayout(LayoutKind.Sequential)]
        struct PollFd { public int fd; public short events; public short revents; }

        [DllImport("libc", SetLastError = true)] static extern int posix_openpt(int flags);
        [DllImport("libc", SetLastError = true)] static extern int grantpt(int fd);
        [DllImport("libc", SetLastError = true)] static extern int unlockpt(int fd);
        [DllImport("libc", SetLastError = true)] static extern int ptsname_r(int fd, byte[] buf, UIntPtr len);
        [DllImport("libc", SetLastError = true)] static extern int open(string path, int flags);
        [DllImport("libc", SetLastError = true)] static extern int close(int fd);
        [DllImport("libc", SetLastError = true)] static extern int fcntl(int fd, int cmd, int arg);
        [DllImport("libc", SetLastError = true)] static extern int tcgetattr(int fd, byte[] termios);
        [DllImport("libc", SetLastError = true)] static extern int tcsetattr(int fd, int action, byte[] termios);
        [DllImport("libc")] static extern void cfmakeraw(byte[] termios);
        [DllImport("libc", SetLastError = true)] static extern int cfsetspeed(byte[] termios, uint speed);
        [DllImport("libc", SetLastError = true)] static extern int poll([In, Out] PollFd[] fds, UIntPtr n, int timeout);
        [DllImport("libc", SetLastError = true)] static extern IntPtr read(int fd, byte[] buf, UIntPtr count);
        [DllImport("libc", SetLastError = true)] static extern IntPtr write(int fd, byte[] buf, UIntPtr count);
        [DllImport("libc", SetLastError = true)] static extern int symlink(string target, string linkPath);
        [DllImport("libc", SetLastError = true)] static extern int unlink(string path);
        [DllImport("libc", SetLastError = true)] static extern IntPtr readlink(string path, byte[] buf, UIntPtr size);
        [DllImport("libc", SetLastError = true)] static extern int access(string path, int mode);

        readonly object sync = new object();
        int master = -1, slave = -1;
        Thread thread;
        volatile bool stopping;

        public PtyHost() : this(new RobotBoard()) { }
        public PtyHost(RobotBoard board) { Board = board; }

        /// <summary>The protocol state; read it from tests while the host runs.</summary>
        public RobotBoard Board { get; }
        /// <summary>The pty slave, e.g. /dev/pts/3 (open this directly when no port name is wanted).</summary>
        public string SlavePath { get; private set; }
        /// <summary>The symlink made by Start, or null.</summary>
        public string PortName { get; private set; }

        /// <summary>Opens the pty, links portName (if not null) to its slave and starts answering.</summary>
        public void Start(string portName)
        {
            lock (sync)
            {
                if (thread != null) throw new InvalidOperationException("already started");
                try
                {
                    master = Check(posix_openpt(O_RDWR | O_NOCTTY), "posix_openpt");
                    Check(grantpt(master), "grantpt");
                    Check(unlockpt(master), "unlockpt");
                    var name = new byte[256];
                    int e = ptsname_r(master, name, (UIntPtr)name.Length);
                    if (e != 0) throw new Win32Exception(e, "ptsname_r");
                    SlavePath = CString(name, name.Length);

                    // Our own slave fd stays open, so the program may open and close the port
                    // freely without the master seeing a hangup.
                    slave = Check(open(SlavePath, O_RDWR | O_NOCTTY), "open " + SlavePath);
                    var tio = new byte[256]; // struct termios is 60 bytes on Linux; room to spare
                    Check(tcgetattr(slave, tio), "tcgetattr");
                    cfmakeraw(tio);
                    Check(cfsetspeed(tio, B57600), "cfsetspeed");
                    Check(tcsetattr(slave, TCSANOW, tio), "tcsetattr");

                    // A reply nobody reads must not block the loop.
                    Check(fcntl(master, F_SETFL, fcntl(master, F_GETFL, 0) | O_NONBLOCK), "fcntl");

                    if (portName != null)
                    {
                        ReplaceLink(portName, SlavePath);
                        PortName = portName;
                    }

                    stopping = false;
                    thread = new Thread(Loop) { IsBackground = true, Name = "RobotStandIn pty" };
                    thread.Start();
                }
                catch
                {
                    Release();
                    throw;
                }
            }
        }

        /// <summary>Stops answering, closes the pty and removes the symlink.</summary>
        public void Stop()
        {
            lock (sync)
            {
                if (thread != null)
                {
                    stopping = true;
                    thread.Join();
                    thread = null;
                }
                Release();
            }
        }

        public void Dispose() { Stop(); }

        void Release()
        {
            if (PortName != null && LinkTarget(PortName) == SlavePath) unlink(PortName);
            PortName = null;
            if (slave >= 0) close(slave);
            if (master >= 0) close(master);
            slave = master = -1;
        }

        void Loop()
        {
            var buf = new byte[4096];
            var fds = new[] { new PollFd { fd = master, events = POLLIN } };
            int idleMs = 0;
            while (!stopping)
            {
                fds[0].revents = 0;
                int r = poll(fds, (UIntPtr)1, 50);
                if (r < 0 && Marshal.GetLastWin32Error() == EINTR) continue;
                if (r <= 0 || (fds[0].revents & POLLIN) == 0)
                {
                    idleMs += 50;
                    if (idleMs >= IdleDropMs) { Board.DiscardPartialFrame(); idleMs = 0; }
                    if (r != 0) Thread.Sleep(50); // POLLHUP and the like: nothing to read yet
                    continue;
                }
                idleMs = 0;
                long n = (long)read(master, buf, (UIntPtr)buf.Length);
                if (n <= 0) continue;
                byte[] reply = Board.Feed(buf, 0, (int)n);
                if (reply.Length > 0) Send(reply);
            }
        }

        void Send(byte[] data)
        {
            int off = 0, waited = 0;
            while (off < data.Length && !stopping)
            {
                var chunk = new byte[data.Length - off];
                Array.Copy(data, off, chunk, 0, chunk.Length);
                long n = (long)write(master, chunk, (UIntPtr)chunk.Length);
                if (n > 0) { off += (int)n; continue; }
                int err = Marshal.GetLastWin32Error();
                if (n < 0 && err != EAGAIN && err != EINTR) return;
                // The slave's input queue is full (nobody reads the port): wait a little, then
                // drop the rest, as a UART would.
                if ((waited += 10) > 200) return;
                var fds = new[] { new PollFd { fd = master, events = POLLOUT } };
                poll(fds, (UIntPtr)1, 10);
            }
        }

        static void ReplaceLink(string link, string target)
        {
            if (LinkTarget(link) != null) Check(unlink(link), "unlink " + link);
            else if (access(link, 0) == 0) throw new InvalidOperationException(link + " exists and is not a symlink; not replacing it");
            Check(symlink(target, link), "symlink " + link);
        }

        static string LinkTarget(string path)
        {
            var buf = new byte[4096];
            long n = (long)readlink(path, buf, (UIntPtr)buf.Length);
            return n < 0 ? null : Encoding.UTF8.GetString(buf, 0, (int)n);
        }

        static string CString(byte[] b, int max)
        {
            int n = Array.IndexOf(b, (byte)0);
            return Encoding.UTF8.GetString(b, 0, n < 0 ? max : n);
        }

        static int Check(int r, string what)
        {
            if (r < 0) throw new Win32Exception(Marshal.GetLastWin32Error(), what);
            return r;
        }
    }
}
