/*
 * Builds, sends and parses framed request and reply packets over one serial port at 38400 baud. A
 * caller resets the buffers, then sets a command, a subcommand and parameters into the write
 * buffer. It then runs Command, Query or QueryEx, each of which writes the frame, waits for the
 * line to go quiet and reads one reply frame into the read buffer, retrying when nothing arrived.
 * Reply fields are taken in order with the Get methods, which share a read cursor starting at byte
 * 6. Both Wait overloads and the data-received handler share the tick fields that time the quiet
 * window.
 */
using System;
using System.IO.Ports;

namespace Torvono.Serial
{
    public class SerialEngine
    {
        private string strPortName = null;
        private SerialPort serialPort = null;

        /// <summary>
        /// Outgoing frame: bytes 0 to 5 hold the header, command and subcommand, and parameters are
        /// appended from cursorW, which starts at 6.
        /// </summary>
        private byte[] bufferW = new byte[256];
        private byte cursorW = 6;

        /// <summary>
        /// Last received frame; cursorR starts at the first parameter byte, 6, and each Get call
        /// moves it past the bytes it read.
        /// </summary>
        private byte[] bufferR = new byte[256];
        private byte cursorR = 6;

        /// <summary>
        /// Quiet time in milliseconds and the tick it is counted from, shared by both Wait
        /// overloads and serialPort_DataReceived.
        /// </summary>
        private int tickLimit = 0;
        private int tickCount = 0;

        /// <summary>
        /// Only configures the port; it is not opened until Open. Once open, a Read that gets no
        /// byte for 2048 ms throws TimeoutException, which ends the frame read.
        /// </summary>
        public SerialEngine(string strPortName)
        {
            this.strPortName = strPortName;

            serialPort = new SerialPort(this.strPortName, 38400, Parity.None, 8, StopBits.One);
            serialPort.ReadBufferSize = 10240;
            serialPort.ReadTimeout = 2048;
            serialPort.WriteBufferSize = 256;
            serialPort.WriteTimeout = 1024;
        }

        /// <summary>
        /// Drains pending input, discards both driver buffers and clears the local frames, so the
        /// next Read starts on an empty line and the next request carries no old parameters.
        /// </summary>
        public void ResetBuffer()
        {
            if (serialPort.BytesToRead > 0) serialPort.ReadExisting();
            serialPort.DiscardInBuffer();
            serialPort.DiscardOutBuffer();
            ResetBufferR();
            ResetBufferW();
        }

        /// <summary>
        /// The fresh array is all zeros, and cursorR goes back to the first parameter.
        /// </summary>
        public void ResetBufferR()
        {
            bufferR = new byte[256];
            cursorR = 6;
        }

        /// <summary>
        /// Drops all parameters and leaves command and subcommand at 0 until they are set again.
        /// </summary>
        public void ResetBufferW()
        {
            bufferW = new byte[256];
            cursorW = 6;
        }

        public void SetCursorR(byte pos)
        {
            cursorR = pos;
        }

        public void SetCommand(byte cmd)
        {
            bufferW[4] = cmd;
        }

        public void SetSubCommand(byte subcmd)
        {
            bufferW[5] = subcmd;
        }

        public void SetParamByte(byte data)
        {
            bufferW[cursorW++] = data;
        }

        /// <summary>
        /// Stores the low 16 bits, high byte first: 300 (0x012C) appends 0x01 then 0x2C, and any
        /// higher bits are dropped.
        /// </summary>
        public void SetParamInt(int data)
        {
            bufferW[cursorW++] = (byte)((data >> 8) & 0xFF);
            bufferW[cursorW++] = (byte)(data & 0xFF);
        }

        public byte GetCommand()
        {
            return bufferR[4];
        }

        public byte GetSubCommand()
        {
            return bufferR[5];
        }

        /// <summary>
        /// Right after Read this returns byte 6, the first parameter, which Command treats as a
        /// status byte.
        /// </summary>
        public byte GetParamByte()
        {
            return bufferR[cursorR++];
        }

        /// <summary>
        /// Reads two bytes, high byte first: 0x01 then 0x2C gives 300.
        /// </summary>
        public int GetParamInt()
        {
            int data = 0;

            data += ((bufferR[cursorR++] << 8) & 0xFF00);
            data += (bufferR[cursorR++] & 0xFF);

            return data;
        }

        /// <summary>
        /// Reads three bytes, least significant first, the reverse of GetParamInt: 0x2C, 0x01, 0x00
        /// gives 300, and results range from 0 to 16777215.
        /// </summary>
        public long GetParamLong()
        {
            long data = 0;

            data += bufferR[cursorR++];
            data += (bufferR[cursorR++] << 8);
            data += (bufferR[cursorR++] << 16);

            return data;
        }

        /// <summary>
        /// Maps each byte to the char with the same code, so no text encoding is applied.
        /// Array.Copy throws if cursorR plus size runs past the 256-byte buffer; a size of 0 gives
        /// an empty string and leaves the cursor in place.
        /// </summary>
        public string GetParamString(byte size)
        {
            byte[] arrTemp = new byte[size];
            char[] arrC = new char[size];

            Array.Copy(bufferR, cursorR, arrTemp, 0, size);

            for (int i = 0; i < size; i++)
            {
                arrC[i] = (char)arrTemp[i];
            }

            string strResult = new string(arrC);

            cursorR += size;

            return strResult;
        }

        /// <summary>
        /// Each byte is an offset from 'A': 0 gives 'A' and 2 gives 'C'.
        /// </summary>
        public string GetParamAscii(byte size)
        {
            byte[] arrTemp = new byte[size];
            char[] arrC = new char[size];

            Array.Copy(bufferR, cursorR, arrTemp, 0, size);

            for (int i = 0; i < size; i++)
            {
                arrC[i] = (char)(arrTemp[i] + 'A');
            }

            string strResult = new string(arrC);

            cursorR += size;

            return strResult;
        }

        

        public bool isOpen()
        {
            return serialPort.IsOpen;
        }

        /// <summary>
        /// Opens the port, lets incoming data settle, then reads up to four frames so whatever
        /// arrived at open is consumed before the buffers are reset. A failure in the first three
        /// reads, such as a timeout, is logged and rethrown; a failure in the fourth is only
        /// logged. Read returns 0 when nothing is waiting, so fewer frames pass quietly.
        /// </summary>
        public void Open()
        {
            try
            {
                serialPort.Open();

                Wait();
                Read();
                Read();
                Read();
                try
                {
                    Read();
                }
                catch (Exception e)
                {
                    System.Console.WriteLine(e.Message);
                }
            }
            catch (Exception e)
            {
                System.Console.WriteLine(e.Message);
                throw e;
            }
            finally
            {
                ResetBuffer();
            }
        }

        public void Connect()
        {
            try
            {
                // Comes before SetCommand because those setters leave cursorW where it was, so old
                // parameters would otherwise be sent again.
                ResetBuffer();
                SetCommand(SerialParam.CTRL_CMD_COMM);
                SetSubCommand(SerialParam.CTRL_SUB_COMM_CONNECT);
                Command();
            }
            catch (Exception e)
            {
                System.Console.WriteLine(e.Message);
                throw e;
            }
            finally
            {
                // Drops the reply, so Connect leaves nothing for the Get methods.
                ResetBuffer();
            }
        }

        public void Disconnect()
        {
            try
            {
                ResetBuffer();
                SetCommand(SerialParam.CTRL_CMD_COMM);
                SetSubCommand(SerialParam.CTRL_SUB_COMM_DISCONNECT);
                Command();

            }
            catch (Exception e)
            {
                System.Console.WriteLine(e.Message);
                throw e;
            }
            finally
            {
                ResetBuffer();
            }
        }

        public void Close()
        {
            try
            {
                // DiscardInBuffer and DiscardOutBuffer need an open port, so a closed port only
                // gets its local buffers reset.
                if (serialPort.IsOpen)
                {
                    ResetBuffer();
                    serialPort.Close();
                }
                else
                {
                    ResetBufferR();
                    ResetBufferW();
                }
            }
            catch (Exception e)
            {
                System.Console.WriteLine(e.Message);
                throw e;
            }
        }

        /// <summary>
        /// Sends the current request until a reply frame arrives, then requires the reply's first
        /// parameter byte to be nonzero. retry goes 0, 1, 2, 3 across empty attempts and the fourth
        /// empty attempt throws, so there are at most four writes, each followed by a 200 ms pause
        /// and a wait of up to 2048 ms. Read throwing on a broken frame also ends the loop.
        /// </summary>
        public void Command()
        {
            int retry = 0;
            try
            {
                while (true)
                {
                    Write();
                    Wait();

                    if (Read() > 0)
                    {
                        // This moves cursorR to 7, so later Get calls start at the second
                        // parameter.
                        if (GetParamByte() == 0)
                            throw new Exception("Command is failed.\r\n\r\nPlease check the insulin pump.");
                        else
                            break;
                    }
                    else
                    {
                        if (retry > 2)
                            throw new Exception("Connection is failed.\r\n\r\nPlease check the bluetooth connection on your PC.");
                        else
                            retry++;
                    }
                }
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// Uses the same retry scheme as Command, but any reply counts; the frame stays in bufferR
        /// with cursorR at 6 for the Get methods.
        /// </summary>
        public void Query()
        {
            int retry = 0;
            try
            {
                while (true)
                {
                    Write();
                    Wait();

                    if (Read() > 0)
                        break;
                    else
                    {
                        if (retry > 2)
                            throw new Exception("Command is lost.\r\n\r\nPlease check the insulin pump.");
                        else
                            retry++;
                    }
                }
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// Returns false instead of throwing, both after four empty attempts and on any exception
        /// from Write or Read.
        /// </summary>
        public bool QueryEx()
        {
            int retry = 0;
            try
            {
                while (true)
                {
                    Write();
                    Wait();

                    if (Read() > 0)
                    {
                        break;
                    }
                    else
                    {
                        if (retry > 2)
                        {
                            return false;
                        }
                        else
                            retry++;
                    }
                }
            }
            catch (Exception e)
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Each attempt collects record frames at once through Read(int).
        /// </summary>
        public void Query(int record)
        {
            int retry = 0;
            try
            {
                while (true)
                {
                    Write();
                    Wait();

                    if (Read(record) > 0)
                        break;
                    else
                    {
                        if (retry > 2)
                            throw new Exception("Command is lost.\r\n\r\nPlease check the insulin pump.");
                        else
                            retry++;
                    }
                }
            }
            catch (Exception e)
            {
                throw e;
            }
        }




        /// <summary>
        /// Spins until the line stays quiet. The first window is tickLine ms, and each time more
        /// bytes are buffered the window restarts at 256 ms. For example, tickLine 1000 with the
        /// last bytes arriving at 300 ms returns near 556 ms. A drop in BytesToRead does not
        /// restart the window, and subtracting the TickCount values stays correct across their
        /// wrap-around.
        /// </summary>
        public void Wait(int tickLine)
        {
            tickCount = Environment.TickCount;
            tickLimit = tickLine;

            int bufferCount = 0;
            while (true)
            {
                if (bufferCount < serialPort.BytesToRead)
                {
                    tickLimit = 256;
                    bufferCount = serialPort.BytesToRead;
                    tickCount = Environment.TickCount;
                }

                if (Environment.TickCount - tickCount >= tickLimit)
                    break;
            }
        }

        /// <summary>
        /// Same wait with a fixed 2048 ms first window; Command and all three Query methods call it
        /// after every Write.
        /// </summary>
        private void Wait()
        {
            tickCount = Environment.TickCount;
            tickLimit = 2048;

            int bufferCount = 0;
            while (true)
            {
                if (bufferCount < serialPort.BytesToRead)
                {
                    tickLimit = 256;
                    bufferCount = serialPort.BytesToRead;
                    tickCount = Environment.TickCount;
                }

                if (Environment.TickCount - tickCount >= tickLimit)
                    break;
            }
        }

        /// <summary>
        /// Restarts the 256 ms quiet window through the fields that Wait reads.
        /// </summary>
        private void serialPort_DataReceived(object sender, SerialDataReceivedEventArgs e)
        {
            tickCount = Environment.TickCount;
            tickLimit = 256;
        }

        /// <summary>
        /// Length counts byte 3 through the last parameter, so no parameters gives cursorW 6 and
        /// length 3. The CRC covers those length bytes from byte 3 and is appended through
        /// SetParamInt, which advances cursorW; cursorW is stepped back after it, so a retry
        /// writes the same frame again.
        /// </summary>
        public void Write()
        {
            bufferW[0] = 126;
            bufferW[1] = 126;

            // Example: one byte parameter leaves cursorW at 7, which gives length 4, the CRC at
            // bytes 7 and 8, the two 46 bytes at 9 and 10, and 11 bytes written.
            byte length = (byte)(cursorW - 3);
            bufferW[2] = length;
            bufferW[3] = 241;

            int crc = CRC.createCRC(bufferW, 3, length);

            SetParamInt(crc);
            cursorW -= 2;

            bufferW[5 + length] = 46;
            bufferW[6 + length] = 46;

            try
            {
                serialPort.Write(bufferW, 0, length + 7);
            }
            catch (Exception e)
            {
                throw e;
            }

            System.Threading.Thread.Sleep(200);
        }

        /// <summary>
        /// Returns 0 without reading when nothing is buffered. Otherwise it reads one frame byte by
        /// byte into bufferR and returns the index of its last byte, length + 6; for a reply with
        /// length 4 that is 10. A byte at index 0 or 1 that is not 126 is overwritten by the next
        /// one, so the frame always lands at index 0.
        /// </summary>
        public int Read()
        {
            int index = 0;

            try
            {
                if (serialPort.BytesToRead == 0)
                {
                    return 0;
                }

                int dotCount = 0;

                ResetBufferR();

                while (true)
                {
                    serialPort.Read(bufferR, index, 1);

                    bool doRepeat = false;

                    if (index < 2)
                    {
                        if (bufferR[index] != 126)
                        {
                            doRepeat = true;
                        }
                    }
                    else
                    {
                        // A frame ends at the second of two consecutive 46 bytes only when its
                        // index equals length + 6. A pair earlier inside the data is read past,
                        // and a pair found later than that throws Length Error.
                        if (bufferR[index] == 46)
                            dotCount++;
                        else
                            dotCount = 0;

                        if (dotCount > 1)
                        {
                            byte length = bufferR[2];

                            if (length + 6 == index)
                                break;

                            if (index > length + 6)
                                throw new Exception("Length Error");
                        }
                    }

                    if (!doRepeat) index++;
                }

                if (bufferR[0] != 126 || bufferR[1] != 126)
                {
                    throw new Exception("Head Error");
                }

            }
            catch (Exception e)
            {
                System.Console.WriteLine(e.Message);
                throw e;
            }

            return index;
        }

        /// <summary>
        /// Reads record frames back to back, with frame n starting at n × 59 in bufferR. Every end
        /// check uses bufferR[2], the first frame's length, and only indexes 0 and 1 are matched
        /// against 126. Example: record 2 with length 50 stores bytes 0 to 56 and 59 to 115 and
        /// returns 115. With record 0 nothing is read, and the zeroed header throws Head Error.
        /// </summary>
        public int Read(int record)
        {
            int index = 0;

            try
            {
                if (serialPort.BytesToRead == 0)
                {
                    return 0;
                }

                int dotCount = 0;

                ResetBufferR();

                for (int numRecord = 0; numRecord < record; numRecord++)
                {
                    index = numRecord * 59;

                    while (true)
                    {
                        serialPort.Read(bufferR, index, 1);

                        bool doRepeat = false;

                        if (index < 2)
                        {
                            if (bufferR[index] != 126)
                            {
                                doRepeat = true;
                            }
                        }
                        else
                        {
                            if (bufferR[index] == 46)
                                dotCount++;
                            else
                                dotCount = 0;

                            if (dotCount > 1)
                            {
                                byte length = bufferR[2];

                                if (length + 6 + numRecord * 59 == index)
                                    break;

                                if (index > length + 6 + numRecord * 59)
                                    throw new Exception("Length Error");
                            }
                        }

                        if (!doRepeat) index++;
                    }
                }

                if (bufferR[0] != 126 || bufferR[1] != 126)
                {
                    throw new Exception("Head Error");
                }

            }
            catch (Exception e)
            {
                System.Console.WriteLine(e.Message);
                throw e;
            }
            return index;
        }
    }
}
