// Stand-in for System.IO.Ports.SerialPort, compiled only when not building on Windows: Mono's own
// never raises DataReceived and cannot open a pseudo-terminal. Like Mono's, it opens PortName as a
// path, so "COM3" is the file COM3 in the working folder (usually a link to a pseudo-terminal).
// A reader thread moves what arrives into the receive buffer; an event thread raises DataReceived
// for it, so a handler may block in ReadLine while more bytes come in. Mono's Windows Forms can't be
// drawn from two threads at once, and the program's handlers update its controls, so the event is
// raised on the thread that created the last port on a window's thread (the designer's port), as
// one handler at a time. Only what the program calls.
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Text;
using System.Threading;

namespace System.IO.Ports
{
    public class SerialPort : Component
    {
        private const int InfiniteTimeout = -1;
        private const byte NewLineByte = (byte)'\n';

        private const int O_RDWR = 0x2;
        private const int O_NOCTTY = 0x100;
        private const int O_CLOEXEC = 0x80000;
        private const short POLLIN = 0x1;
        private const short POLLOUT = 0x4;
        private const int EINTR = 4;
        private const int EAGAIN = 11;
        private const int ENOENT = 2;
        private const int EPERM = 1;
        private const int EACCES = 13;

        // Reads of the reader thread wait at most this long, so Close never waits longer for it.
        private const int PollInterval = 100;

        private static SynchronizationContext windowThread;

        /// <summary>
        /// Text is always ASCII, the default of .NET's SerialPort, but this stub has no Encoding
        /// property, so it cannot be changed.
        /// </summary>
        private readonly Encoding encoding = Encoding.ASCII;
        private readonly List<byte> received = new List<byte>();
        private readonly object receiveLock = new object();
        private volatile Session session;
        private string portName = "COM1";
        private int readBufferSize = 4096;

        public event SerialDataReceivedEventHandler DataReceived;

        // A pseudo-terminal has no framing, parity or overrun errors, so this is never raised.
#pragma warning disable 67
        public event SerialErrorReceivedEventHandler ErrorReceived;
#pragma warning restore 67

        public SerialPort()
        {
            if (SynchronizationContext.Current != null)
            {
                windowThread = SynchronizationContext.Current;
            }
            BaudRate = 9600;
            ReadTimeout = InfiniteTimeout;
            WriteTimeout = InfiniteTimeout;
        }

        // The designer's form (serialPort1).
        public SerialPort(IContainer container)
            : this()
        {
            container.Add(this);
        }

        public string PortName
        {
            get
            {
                return portName;
            }
            // Null and empty names are accepted here, whereas .NET throws ArgumentNullException or
            // ArgumentException; such a name only fails later, in Open.
            set
            {
                if (IsOpen)
                {
                    throw new InvalidOperationException("The PortName cannot be set while the port is open.");
                }
                portName = value;
            }
        }

        // A pseudo-terminal carries bytes at any rate; the value is kept for the caller.
        public int BaudRate { get; set; }

        public int ReadBufferSize
        {
            get
            {
                return readBufferSize;
            }
            // There is no range check here, unlike .NET, which throws ArgumentOutOfRangeException
            // for zero or less. With 0, ReadLoop finds no space, only sleeps, and nothing is ever
            // received.
            set
            {
                if (IsOpen)
                {
                    throw new InvalidOperationException("ReadBufferSize cannot be set while the port is open.");
                }
                readBufferSize = value;
            }
        }

        /// <summary>
        /// Any value is accepted, unlike .NET, which rejects negatives other than -1. A value such
        /// as -5 puts WaitUntil's deadline in the past, so a read that finds nothing throws
        /// TimeoutException at once.
        /// </summary>
        public int ReadTimeout { get; set; }

        /// <summary>
        /// Any value is accepted, unlike .NET, which rejects zero and negatives other than -1. The
        /// value goes straight to poll, where 0 makes a write to a port not ready at once throw
        /// TimeoutException.
        /// </summary>
        public int WriteTimeout { get; set; }

        public bool IsOpen
        {
            get
            {
                return session != null;
            }
        }

        public int BytesToRead
        {
            get
            {
                lock (receiveLock)
                {
                    CheckOpen();
                    return received.Count;
                }
            }
        }

        public void Open()
        {
            if (IsOpen)
            {
                throw new InvalidOperationException("The port is already open.");
            }

            int fd = open(portName, O_RDWR | O_NOCTTY | O_CLOEXEC);
            if (fd < 0)
            {
                int errno = Marshal.GetLastWin32Error();
                if (errno == ENOENT)
                {
                    throw new IOException("The port '" + portName + "' does not exist.");
                }
                if (errno == EACCES || errno == EPERM)
                {
                    throw new UnauthorizedAccessException("Access to the port '" + portName + "' is denied.");
                }
                throw new IOException("The port '" + portName + "' cannot be opened (errno " + errno + ").");
            }

            lock (receiveLock)
            {
                received.Clear();
            }

            Session opened = new Session(fd);
            opened.Reader = new Thread(ReadLoop);
            opened.Reader.IsBackground = true;
            opened.Reader.Name = "SerialPort reader " + portName;
            Thread events = new Thread(EventLoop);
            events.IsBackground = true;
            events.Name = "SerialPort events " + portName;

            session = opened;
            opened.Reader.Start(opened);
            events.Start(opened);
        }

        /// <summary>
        /// Only Close ends the session and its threads. The stub doesn't override Dispose, so
        /// disposing the component, as a designer form does through its container, leaves the port
        /// open, unlike .NET, whose Dispose closes it.
        /// </summary>
        public void Close()
        {
            Session closing = session;
            if (closing == null)
            {
                return;
            }
            session = null;

            // Wakes the event thread so it ends, and any ReadLine/ReadByte waiting, which then throws.
            closing.DataArrived.Set();
            lock (receiveLock)
            {
                received.Clear();
                Monitor.PulseAll(receiveLock);
            }

            if (Thread.CurrentThread != closing.Reader)
            {
                closing.Reader.Join();
            }
            close(closing.Fd);
        }

        public void Write(string text)
        {
            byte[] bytes = encoding.GetBytes(text);
            Write(bytes, 0, bytes.Length);
        }

        public void Write(byte[] buffer, int offset, int count)
        {
            Session current = session;
            if (current == null)
            {
                throw new InvalidOperationException("The port is closed.");
            }

            byte[] pending = new byte[count];
            Buffer.BlockCopy(buffer, offset, pending, 0, count);

            while (pending.Length > 0)
            {
                PollFd[] fds = { new PollFd { fd = current.Fd, events = POLLOUT } };
                int ready = poll(fds, (UIntPtr)1, WriteTimeout);
                if (ready == 0)
                {
                    throw new TimeoutException("The write timed out.");
                }

                long written = ready < 0 ? -1 : (long)write(current.Fd, pending, (UIntPtr)pending.Length);
                if (written < 0)
                {
                    int errno = Marshal.GetLastWin32Error();
                    if (errno == EINTR || errno == EAGAIN)
                    {
                        continue;
                    }
                    throw new IOException("Writing to the port '" + portName + "' failed (errno " + errno + ").");
                }

                byte[] rest = new byte[pending.Length - written];
                Buffer.BlockCopy(pending, (int)written, rest, 0, rest.Length);
                pending = rest;
            }
        }

        public int ReadByte()
        {
            lock (receiveLock)
            {
                WaitUntil(() => received.Count > 0);
                byte value = received[0];
                received.RemoveAt(0);
                return value;
            }
        }

        public string ReadExisting()
        {
            lock (receiveLock)
            {
                CheckOpen();
                string text = encoding.GetString(received.ToArray());
                received.Clear();
                return text;
            }
        }

        public string ReadLine()
        {
            lock (receiveLock)
            {
                WaitUntil(() => received.IndexOf(NewLineByte) >= 0);
                int end = received.IndexOf(NewLineByte);
                string line = encoding.GetString(received.GetRange(0, end).ToArray());
                received.RemoveRange(0, end + 1);
                return line;
            }
        }

        public void DiscardInBuffer()
        {
            lock (receiveLock)
            {
                CheckOpen();
                received.Clear();
            }
        }

        private void CheckOpen()
        {
            if (!IsOpen)
            {
                throw new InvalidOperationException("The port is closed.");
            }
        }

        // Called holding receiveLock. Waits for the condition within ReadTimeout.
        private void WaitUntil(Func<bool> condition)
        {
            DateTime deadline = DateTime.UtcNow.AddMilliseconds(ReadTimeout == InfiniteTimeout ? 0 : ReadTimeout);
            while (true)
            {
                CheckOpen();
                if (condition())
                {
                    return;
                }

                int wait = Timeout.Infinite;
                if (ReadTimeout != InfiniteTimeout)
                {
                    wait = (int)Math.Ceiling((deadline - DateTime.UtcNow).TotalMilliseconds);
                    if (wait <= 0)
                    {
                        throw new TimeoutException("The operation has timed out.");
                    }
                }
                Monitor.Wait(receiveLock, wait);
            }
        }

        private void ReadLoop(object state)
        {
            Session mine = (Session)state;
            byte[] chunk = new byte[4096];
            PollFd[] fds = { new PollFd { fd = mine.Fd, events = POLLIN } };

            while (session == mine)
            {
                int space;
                lock (receiveLock)
                {
                    space = Math.Min(readBufferSize - received.Count, chunk.Length);
                }
                if (space <= 0)
                {
                    // Buffer full: what comes waits in the pseudo-terminal until the program reads.
                    Thread.Sleep(10);
                    continue;
                }

                fds[0].revents = 0;
                if (poll(fds, (UIntPtr)1, PollInterval) <= 0)
                {
                    continue;
                }

                long count = (long)read(mine.Fd, chunk, (UIntPtr)space);
                if (count < 0)
                {
                    int errno = Marshal.GetLastWin32Error();
                    if (errno == EINTR || errno == EAGAIN)
                    {
                        continue;
                    }
                }
                if (count <= 0)
                {
                    // The other end is gone: nothing more can arrive; writes will fail.
                    return;
                }

                lock (receiveLock)
                {
                    if (session != mine)
                    {
                        return;
                    }
                    for (int i = 0; i < count; i++)
                    {
                        received.Add(chunk[i]);
                    }
                    Monitor.PulseAll(receiveLock);
                }
                mine.DataArrived.Set();
            }
        }

        private void EventLoop(object state)
        {
            Session mine = (Session)state;
            while (true)
            {
                mine.DataArrived.WaitOne();
                if (session != mine)
                {
                    return;
                }

                int waiting;
                lock (receiveLock)
                {
                    waiting = received.Count;
                }
                SerialDataReceivedEventHandler handler = DataReceived;
                if (waiting > 0 && handler != null)
                {
                    SynchronizationContext context = windowThread;
                    try
                    {
                        if (context == null)
                        {
                            handler(this, new SerialDataReceivedEventArgs());
                        }
                        else
                        {
                            context.Send(delegate { handler(this, new SerialDataReceivedEventArgs()); }, null);
                        }
                    }
                    catch (InvalidOperationException)
                    {
                        // The window's thread has ended.
                    }
                }
            }
        }

        private class Session
        {
            public readonly int Fd;
            public readonly AutoResetEvent DataArrived = new AutoResetEvent(false);
            public Thread Reader;

            public Session(int fd)
            {
                Fd = fd;
            }
        }

        [StructLayout(LayoutKind.Sequential)]
        private struct PollFd
        {
            public int fd;
            public short events;
            public short revents;
        }

        [DllImport("libc", SetLastError = true)]
        private static extern int open(string path, int flags);

        [DllImport("libc", SetLastError = true)]
        private static extern int close(int fd);

        [DllImport("libc", SetLastError = true)]
        private static extern IntPtr read(int fd, byte[] buffer, UIntPtr count);

        [DllImport("libc", SetLastError = true)]
        private static extern IntPtr write(int fd, byte[] buffer, UIntPtr count);

        [DllImport("libc", SetLastError = true)]
        private static extern int poll([In, Out] PollFd[] fds, UIntPtr count, int timeout);
    }

    /// <summary>
    /// The .NET class carries an EventType (Chars or Eof), but this stub has none, so handlers
    /// cannot tell why the event fired.
    /// </summary>
    public class SerialDataReceivedEventArgs : EventArgs
    {
    }

    public delegate void SerialDataReceivedEventHandler(object sender, SerialDataReceivedEventArgs e);

    public class SerialErrorReceivedEventArgs : EventArgs
    {
    }

    public delegate void SerialErrorReceivedEventHandler(object sender, SerialErrorReceivedEventArgs e);
}
