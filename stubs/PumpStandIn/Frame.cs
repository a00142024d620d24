// Stand-in for the insulin pump, which does not exist here: frames of the serial line as
// src/Serial/SerialEngine.cs writes and reads them, so the stand-in can answer Torvono over a
// socat pty pair.
using System;
using System.Collections.Generic;
using System.IO;
using Torvono.Serial;

namespace PumpStandIn
{
    /// <summary>
    /// One request: 126, 126, L, 241, command, subcommand, parameters, CRC high, CRC low, 46, 46.
    /// L = 3 + the parameter bytes and the CRC covers the L bytes from index 3.
    /// </summary>
    class Request
    {
        public byte Command;
        public byte SubCommand;
        public byte[] Params;

        public override string ToString()
        {
            return string.Format("{0:X2}/{1:X2} [{2}]", Command, SubCommand, BitConverter.ToString(Params));
        }
    }

    /// <summary>
    /// One answer in the same layout as a request. The parameters use the encodings of
    /// SerialEngine's GetParam methods.
    /// </summary>
    class Answer
    {
        private readonly byte command;
        private readonly byte subCommand;
        private readonly List<byte> parameters = new List<byte>();

        public Answer(byte command, byte subCommand)
        {
            this.command = command;
            this.subCommand = subCommand;
        }

        public Answer Byte(int value)
        {
            if (value < 0 || value > 255)
                throw new ArgumentOutOfRangeException("value", value, "does not fit a byte");
            parameters.Add((byte)value);
            return this;
        }

        /// <summary>
        /// GetParamInt: two bytes, big-endian.
        /// </summary>
        public Answer Int(int value)
        {
            if (value < 0 || value > 0xFFFF)
                throw new ArgumentOutOfRangeException("value", value, "does not fit two bytes");
            parameters.Add((byte)(value >> 8));
            parameters.Add((byte)(value & 0xFF));
            return this;
        }

        /// <summary>
        /// GetParamLong: three bytes, little-endian.
        /// </summary>
        public Answer Long(long value)
        {
            if (value < 0 || value > 0xFFFFFF)
                throw new ArgumentOutOfRangeException("value", value, "does not fit three bytes");
            parameters.Add((byte)(value & 0xFF));
            parameters.Add((byte)((value >> 8) & 0xFF));
            parameters.Add((byte)((value >> 16) & 0xFF));
            return this;
        }

        /// <summary>
        /// GetParamString: each char as the byte with the same code.
        /// </summary>
        public Answer String(string text)
        {
            foreach (char c in text)
                Byte(c);
            return this;
        }

        /// <summary>
        /// GetParamAscii: each letter as its offset from 'A'.
        /// </summary>
        public Answer Ascii(string text)
        {
            foreach (char c in text)
                Byte(c - 'A');
            return this;
        }

        public byte[] ToBytes()
        {
            int length = 3 + parameters.Count;
            byte[] frame = new byte[length + 7];
            frame[0] = 126;
            frame[1] = 126;
            frame[2] = (byte)length;
            frame[3] = 241;
            frame[4] = command;
            frame[5] = subCommand;
            parameters.CopyTo(frame, 6);
            int crc = CRC.createCRC(frame, 3, length);
            frame[3 + length] = (byte)(crc >> 8);
            frame[4 + length] = (byte)(crc & 0xFF);
            frame[5 + length] = 46;
            frame[6 + length] = 46;
            return frame;
        }
    }

    /// <summary>
    /// The stand-in's end of the line: a stream on its pty.
    /// </summary>
    class Line
    {
        private readonly Stream stream;

        public Line(Stream stream)
        {
            this.stream = stream;
        }

        /// <summary>
        /// Returns the next well-formed request, or null at the end of the stream. Bytes before
        /// 126, 126 are skipped; a frame with a wrong marker, CRC or trailer is logged and
        /// dropped, so it gets no answer.
        /// </summary>
        public Request ReadRequest()
        {
            while (true)
            {
                int previous = -1;
                int current;
                while (true)
                {
                    current = stream.ReadByte();
                    if (current < 0)
                        return null;
                    if (previous == 126 && current == 126)
                        break;
                    previous = current;
                }

                int length = stream.ReadByte();
                if (length < 0)
                    return null;
                if (length < 3)
                {
                    Log.Write("dropped: length " + length + " is below 3");
                    continue;
                }

                byte[] frame = new byte[length + 7];
                frame[0] = 126;
                frame[1] = 126;
                frame[2] = (byte)length;
                for (int i = 3; i < frame.Length; i++)
                {
                    int b = stream.ReadByte();
                    if (b < 0)
                        return null;
                    frame[i] = (byte)b;
                }

                int crc = CRC.createCRC(frame, 3, length);
                int sent = (frame[3 + length] << 8) | frame[4 + length];
                if (frame[3] != 241)
                    Log.Write("dropped: byte 3 is " + frame[3] + ", not 241: " + BitConverter.ToString(frame));
                else if (crc != sent)
                    Log.Write(string.Format("dropped: CRC {0:X4} sent, {1:X4} computed: {2}", sent, crc, BitConverter.ToString(frame)));
                else if (frame[5 + length] != 46 || frame[6 + length] != 46)
                    Log.Write("dropped: trailer is not 46, 46: " + BitConverter.ToString(frame));
                else
                {
                    Request request = new Request();
                    request.Command = frame[4];
                    request.SubCommand = frame[5];
                    request.Params = new byte[length - 3];
                    Array.Copy(frame, 6, request.Params, 0, length - 3);
                    return request;
                }
            }
        }

        public void Send(byte[] frame)
        {
            stream.Write(frame, 0, frame.Length);
            stream.Flush();
        }
    }

    static class Log
    {
        public static void Write(string text)
        {
            Console.WriteLine("{0:HH:mm:ss.fff} {1}", DateTime.Now, text);
        }
    }
}
