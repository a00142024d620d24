// Stand-in for the insulin pump, which does not exist here: it sits at one end of a socat pty pair
// (the real pump sits behind a Bluetooth serial port) and answers Torvono's requests from its own
// state, so the pump screens can be run and tested without a pump.
//
//   socat pty,raw,echo=0,link=/tmp/torvono-serial pty,raw,echo=0,link=/tmp/torvono-serial-pump &
//   mono PumpStandIn.exe /tmp/torvono-serial-pump TV26120042 sample-history.txt
//   LD_PRELOAD=stubs/ptyioctl/ptyioctl.so mono Torvono.exe   (serial port /tmp/torvono-serial)
using System;
using System.IO;
using System.Threading;

namespace PumpStandIn
{
    class Program
    {
        static int Main(string[] args)
        {
            if (args.Length != 3 || args[1].Length != 10)
            {
                Console.Error.WriteLine("usage: mono PumpStandIn.exe <pty path> <10-character serial no> <history file>");
                return 2;
            }

            PumpState state = new PumpState(args[1]);
            try
            {
                state.History = HistoryEntry.Load(args[2], state);
            }
            catch (Exception e)
            {
                Console.Error.WriteLine(e.Message);
                return 2;
            }
            Log.Write(string.Format("pump {0}, {1} readings from {2}", state.SerialNo, state.History.Count, args[2]));

            Pump pump = new Pump(state);
            string lastError = null;
            // The state lives as long as the process; the line is opened again whenever it
            // closes (socat restarted, or the other end closed).
            while (true)
            {
                try
                {
                    using (FileStream stream = new FileStream(args[0], FileMode.Open, FileAccess.ReadWrite, FileShare.ReadWrite, 1))
                    {
                        Log.Write("listening on " + args[0]);
                        lastError = null;
                        Serve(new Line(stream), pump);
                    }
                    Log.Write("line closed");
                }
                catch (IOException e)
                {
                    // Logged once while the path stays missing.
                    if (e.Message != lastError)
                        Log.Write("line: " + e.Message);
                    lastError = e.Message;
                }
                Thread.Sleep(500);
            }
        }

        private static void Serve(Line line, Pump pump)
        {
            Request request;
            while ((request = line.ReadRequest()) != null)
            {
                Log.Write("<- " + request);
                try
                {
                    foreach (Answer answer in pump.Handle(request))
                    {
                        byte[] frame = answer.ToBytes();
                        line.Send(frame);
                        Log.Write("-> " + BitConverter.ToString(frame));
                    }
                }
                catch (Exception e) when (!(e is IOException))
                {
                    Log.Write("no answer: " + e.Message);
                }
            }
        }
    }
}
