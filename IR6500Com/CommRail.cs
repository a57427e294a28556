using System.Globalization;
using System.IO.Ports;
using System.Linq;
using System.Text;
using NLog;
using NLog.Config;
using NLog.Targets;

namespace IR6500Com;

/// <summary>
/// Owns the serial port and three background loops: sending, status polling and history sampling.
/// All of them stop when running is cleared.
/// </summary>
public class CommRail
{
    private static readonly Logger Logger = LogManager.GetCurrentClassLogger();
    private SerialPort serialPort;
    private Queue<DataPacket> received = new Queue<DataPacket>();
    public Queue<DataPacket> toSend { get; private set; } = new Queue<DataPacket>();
    private Thread processorThread;
    private Thread ProcessStatusThread;
    private Thread TemperatureHistoryThread;
    public Queue<IR6500Com.Responses.GenericResponse> responseQueue { get; private set; } = new();
    private bool running = false;
    private Thread senderThread;
    public bool IsConnecting { get; private set; }
    public bool IsRunning { get; private set; }
    public string CurrentChannel { get; private set; } = "";
    /// <summary>The channel of the packet in flight, which its reply is tagged with.</summary>
    private string sentChannel = "";
    public decimal CurrentSetPoint { get; private set; }
    public decimal CurrentTemperature { get; private set; }
    public decimal CurrentOutputPower { get; private set; }
    public List<decimal> TemperatureHistory { get; private set; } = new();
    public List<decimal> SetPointHistory { get; private set; } = new();
    public List<decimal> BedTemperatureHistory { get; private set; } = new();
    public List<decimal> PowerHistory { get; private set; } = new();

    /// <summary>
    /// Reset by Open so a reopened link starts from a clean state.
    /// </summary>
    private long totalReceived = 0;
    private bool waitingForResponse = false;
    public string buffer { get; private set; } = "";

    public CommRail()
    {
        serialPort = new SerialPort();

        var config = new LoggingConfiguration();

        var logfile = new FileTarget("logfile")
        {
            FileName = System.IO.Path.Combine(
                Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData),
                "ReworkPro.log"
            )
        };
        var logconsole = new ConsoleTarget("logconsole");
        config.AddRule(LogLevel.Trace, LogLevel.Fatal, logfile);
        config.AddRule(LogLevel.Trace, LogLevel.Fatal, logconsole);
        LogManager.Configuration = config;
    }

    public string[] GetAvailablePorts()
    {
        return SerialPort.GetPortNames();
    }

    public bool IsOpen()
    {
        if (serialPort == null)
            return false;

        return serialPort.IsOpen;
    }

    /// <summary>
    /// Returns true on every path that completes. A failure to open the port surfaces as an
    /// exception from serialPort.Open, with IsConnecting cleared again.
    /// </summary>
    public Boolean Open(string portName, int bitrate)
    {
        serialPort.PortName = portName;
        serialPort.BaudRate = bitrate;
        // Framing is 7 data bits, odd parity and one stop bit. Every byte the sender writes and
        // reads uses this framing.
        serialPort.Parity = Parity.Odd;
        serialPort.StopBits = StopBits.One;
        serialPort.DataBits = 7;
        serialPort.Handshake = Handshake.None;
        serialPort.RtsEnable = true;

        totalReceived = 0;
        waitingForResponse = false;
        buffer = "";

        IsConnecting = true;
        try
        {
            serialPort.Open();
        }
        catch
        {
            IsConnecting = false;
            throw;
        }

        // Loops of an earlier Open may still be asleep: they end before running is set again, or
        // they would run on beside the new ones.
        running = false;
        senderThread?.Join();
        ProcessStatusThread?.Join();
        TemperatureHistoryThread?.Join();

        // Must be set before the threads start, or their loops exit at once.
        running = true;

        senderThread = new Thread(() => SenderProcessor());
        senderThread.Start();

        ProcessStatusThread = new Thread(() => ProcessUpdateProcessor());
        ProcessStatusThread.Start();

        TemperatureHistoryThread = new Thread(() => ProcessTemperatureUpdate());
        TemperatureHistoryThread.Start();

        // By now the poll thread may already have queued its first reads, so the handshake can go
        // out behind them.
        Thread.Sleep(100);

        Send(new IR6500Com.Messages.AL808Handshake());

        IsConnecting = false;
        Logger.Info("connected.");

        return true;
    }

    /// <summary>
    /// Samples the latest values every 2 s while connected. The lists are never trimmed, so an hour
    /// adds 1800 entries to each.
    /// </summary>
    private void ProcessTemperatureUpdate()
    {
        while (running)
        {
            TemperatureHistory.Add(CurrentTemperature);
            SetPointHistory.Add(CurrentSetPoint);
            PowerHistory.Add(CurrentOutputPower);
            Thread.Sleep(2000);
        }
    }

    private void ProcessUpdateProcessor()
    {
        while (running)
        {
            // When more than 6 packets are waiting and no run is active, polling pauses so uploads
            // are not buried under reads. During a run, polling continues regardless of the queue
            // length.
            if (toSend.Count > 6 && !IsRunning)
            {
                Thread.Sleep(100);
                continue;
            }

            try
            {
                Send(new IR6500Com.Messages.ReadPV());
                Send(new IR6500Com.Messages.ReadCurrentSetPoint());
                Send(new IR6500Com.Messages.ReadOutputPower());
                Send(new IR6500Com.Messages.ReadCurrentStep());
            }
            catch (Exception ex)
            {
                Logger.Error("Error reading process update.");
                Logger.Error(ex);
            }

            // Each pass queues four reads, then waits 600 ms.
            Thread.Sleep(600);
        }
    }

    public void Close()
    {
        // The loops see this at their next check. Close does not wait for them to finish; the
        // next Open does.
        this.running = false;
        this.buffer = "";
        if (serialPort == null)
            return;

        if (!serialPort.IsOpen)
            return;

        serialPort.Close();
        Logger.Info("disconnected.");
    }

    public void Send(IR6500Com.Messages.AL808Request request)
    {
        // Packets with no bytes are dropped without being queued. The frame is built once:
        // SetRampValue pads its value again on every call.
        DataPacket packet = request.getDataToSend();
        if (packet.length == 0)
            return;
        packet.channel = CurrentChannel;

        // The UI, poll and sender threads all use the queue, so each change to it is locked.
        lock (toSend)
            toSend.Enqueue(packet);
    }

    /// <summary>
    /// Only one packet is in flight at a time. The next one is written only after a reply is
    /// recognised or the wait gives up.
    /// </summary>
    private void SenderProcessor()
    {
        while (running)
        {
            if (IsOpen() && toSend.Count > 0)
            {
                DataPacket dataPacket;
                lock (toSend)
                {
                    if (toSend.Count == 0)
                        continue;
                    dataPacket = toSend.Dequeue();
                }

                if (dataPacket == null)
                {
                    Logger.Error("packet to send was null.");
                    continue;
                }

                sentChannel = dataPacket.channel;
                waitingForResponse = true;
                try
                {
                    serialPort.Write(dataPacket.data, 0, dataPacket.data.Length);
                }
                catch (Exception e)
                {
                    // Close may have shut the port since the check above.
                    Logger.Error("Error writing serial data: " + e.Message);
                    continue;
                }

                Thread.Sleep(10);

                // This local shadows the buffer property, which this loop never updates.
                string buffer = "";
                bool keepReading = true;
                int safety = 0;
                var toReadBytes = 0;

                while (keepReading)
                {
                    safety++;

                    try
                    {
                        toReadBytes = serialPort.BytesToRead;

                        // Close may shut the port between these reads too.
                        if (toReadBytes > 0)
                        {
                            var buff = new byte[serialPort.BytesToRead];
                            serialPort.Read(buff, 0, buff.Length);

                            buffer += System.Text.Encoding.ASCII.GetString(buff);
                        }
                    }
                    catch (Exception e)
                    {
                        keepReading = false;
                        Logger.Error("Error reading serial data: " + e.Message);
                        continue;
                    }

                    if (processRxBuffer(buffer))
                        keepReading = false;

                    // The timeout is counted in iterations. 101 passes with at least 1 ms sleep
                    // each, plus the 10 ms before, gives at least about 111 ms.
                    if (safety > 100)
                    {
                        keepReading = false;
                        Logger.Error("Packet has timed out. Packet: " + dataPacket.hexData);
                    }

                    Thread.Sleep(1);
                }
            }
        }
    }

    /// <summary>
    /// Returns true once the exchange is finished: a complete frame, an ACK or a NAK. False means
    /// keep reading.
    /// </summary>
    private bool processRxBuffer(string buff)
    {
        var buffByte = System.Text.Encoding.ASCII.GetBytes(buff);

        var totalLength = buffByte.Length;

        // Both bytes only have to be present, not in order.
        bool hasEnd = buffByte.Contains(Protocol.STX) && buffByte.Contains(Protocol.ETX);

        // find out how many STX we have in the packet. The byte right after ETX is the BCC, which
        // may be 0x02 itself: it does not start another frame.
        int numberOfStx = 0;
        int lastStxIndex = 0;
        for (int i = 0; i < totalLength; i++)
        {
            if (buffByte[i] == Protocol.STX && (i == 0 || buffByte[i - 1] != Protocol.ETX))
            {
                numberOfStx++;
                lastStxIndex = i;
            }
        }

        // Several STX bytes mean earlier fragments are stale, so parsing restarts at the last STX.
        // For example, "\x02PV1\x02SP250\x03…" is reparsed as "\x02SP250\x03…", while
        // "\x02PV25\x03\x02" is one frame with the BCC 0x02. The byte index works as a string
        // index because ASCII maps one char to one byte.
        if (numberOfStx > 1)
        {
            Logger.Info("invalid packet received: " + Encoding.ASCII.GetString(buffByte));
            return processRxBuffer(Encoding.ASCII.GetString(buffByte).Substring(lastStxIndex));
        }

        //parse data from packet
        if (hasEnd)
        {
            int sizeOfHeader = 0;
            for (int i = 0; i < totalLength; i++)
            {
                if (buffByte[i] == Protocol.STX)
                    break;
                sizeOfHeader++;
            }

            int indexOfSeparator = 0;
            for (int i = 0; i < totalLength; i++)
            {
                if (buffByte[i] == Protocol.ETX)
                    break;
                indexOfSeparator++;
            }

            // This is now the position just after ETX.
            indexOfSeparator++;

            // Every byte before the first ETX except STX is kept. For example, "\x02PV123\x03X"
            // yields "PV123".
            List<byte> parsedData = new List<byte>();
            for (int i = 0; i < totalLength; i++)
            {
                if (buffByte[i] == Protocol.STX)
                {
                    continue;
                }
                else if (buffByte[i] == Protocol.ETX)
                {
                    break;

                }
                else
                {
                    parsedData.Add(buffByte[i]);

                }
            }

            // If ETX is the last byte received, the frame is treated as incomplete and reading
            // continues. With "\x02PV123\x03" the length is 7 and the position is 7, so the frame
            // is only accepted once an eighth byte arrives.
            if (indexOfSeparator == totalLength)
                return false;

            // Tagged with the channel that was current when the request was queued.
            var response = new IR6500Com.Responses.GenericResponse(parsedData.ToArray(), sentChannel);
            processResponse(response);

            lock (responseQueue)
                responseQueue.Enqueue(response);

            waitingForResponse = false;
            return true;
        }
        else
        {
            // ACK and NAK only count when no complete STX/ETX frame is present.
            if (buffByte.Contains(Protocol.ACK))
            {
                waitingForResponse = false;
                return true;
            }
            else if (buffByte.Contains(Protocol.NAK))
            {
                Logger.Error("The machine responsed with NAK");
                waitingForResponse = false;
                return true;
            }
            else
            {
                return false;
            }
        }

    }

    private void processResponse(Responses.GenericResponse response)
    {
        // Only SP, PV and OP update state. The device writes a point for decimals whatever the
        // culture, and a value that is not a number leaves the last one in place.
        if (!decimal.TryParse(response.getValue(), NumberStyles.Number, CultureInfo.InvariantCulture, out var value))
            return;
        switch (response.getType())
        {
            case "SP":
                CurrentSetPoint = value;
                break;
            case "PV":
                CurrentTemperature = value;
                break;
            case "OP":
                CurrentOutputPower = value;
                break;
        }
    }

    public void RequestCurveFromChannel(string channel)
    {
        // The queue is FIFO, so the channel switch is sent before any of the reads.
        SwitchToChannel(channel);

        Send(new IR6500Com.Messages.ReadRampSpeed("1"));
        Send(new IR6500Com.Messages.ReadRampSpeed("2"));
        Send(new IR6500Com.Messages.ReadRampSpeed("3"));
        Send(new IR6500Com.Messages.ReadRampSpeed("4"));
        Send(new IR6500Com.Messages.ReadRampSpeed("5"));
        Send(new IR6500Com.Messages.ReadRampSpeed("6"));
        Send(new IR6500Com.Messages.ReadRampSpeed("7"));
        Send(new IR6500Com.Messages.ReadRampSpeed("8"));
        Send(new IR6500Com.Messages.ReadSetPoint("1"));
        Send(new IR6500Com.Messages.ReadSetPoint("2"));
        Send(new IR6500Com.Messages.ReadSetPoint("3"));
        Send(new IR6500Com.Messages.ReadSetPoint("4"));
        Send(new IR6500Com.Messages.ReadSetPoint("5"));
        Send(new IR6500Com.Messages.ReadSetPoint("6"));
        Send(new IR6500Com.Messages.ReadSetPoint("7"));
        Send(new IR6500Com.Messages.ReadSetPoint("8"));
        Send(new IR6500Com.Messages.ReadDwellTime("1"));
        Send(new IR6500Com.Messages.ReadDwellTime("2"));
        Send(new IR6500Com.Messages.ReadDwellTime("3"));
        Send(new IR6500Com.Messages.ReadDwellTime("4"));
        Send(new IR6500Com.Messages.ReadDwellTime("5"));
        Send(new IR6500Com.Messages.ReadDwellTime("6"));
        Send(new IR6500Com.Messages.ReadDwellTime("7"));
        Send(new IR6500Com.Messages.ReadDwellTime("8"));
        Send(new IR6500Com.Messages.ReadHoldback());
    }

    private void SwitchToChannel(string channel)
    {
        Send(new IR6500Com.Messages.SwitchToChannel(channel));
        // CurrentChannel changes when the switch is queued, not when it is acknowledged. Replies
        // are tagged with the channel their packet was queued under.
        this.CurrentChannel = channel;
    }

    public void Start(string channel)
    {
        SwitchToChannel(channel);
        Send(new IR6500Com.Messages.StartProcess());
        // From here on, polling continues even when the queue holds more than 6 packets.
        IsRunning = true;
    }

    public void Stop()
    {
        IsRunning = false;
        Send(new IR6500Com.Messages.StopProcess());
    }

    public void UploadRampValue(string channel, string step, string value)
    {
        // A switch is sent only when the tracked channel differs, so uploads depend on
        // CurrentChannel staying accurate.
        if (CurrentChannel != channel)
            SwitchToChannel(channel);

        Send(new IR6500Com.Messages.SetRampValue(value, step));
    }

    public void UploadSetPoint(string channel, string step, string value)
    {
        if (CurrentChannel != channel)
            SwitchToChannel(channel);

        Send(new IR6500Com.Messages.SetStepTemperature(value, step));
    }

    public void UploadDwellTime(string channel, string step, string value)
    {
        if (CurrentChannel != channel)
            SwitchToChannel(channel);

        Send(new IR6500Com.Messages.SetDwellTime(value, step));
    }

    public void UploadHbValue(string channel, string value)
    {
        if (CurrentChannel != channel)
            SwitchToChannel(channel);

        Send(new IR6500Com.Messages.SetHbValue(value));
    }

}
