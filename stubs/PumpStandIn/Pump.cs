// Stand-in for the insulin pump, which does not exist here: answers each request frame the way
// SerialEngine, InsulinPump, SyncPump/SyncHistory and the settings forms expect, from PumpState.
using System;
using System.Collections.Generic;

namespace PumpStandIn
{
    class Pump
    {
        private readonly PumpState state;
        private bool connected;
        /// <summary>
        /// Write 0x33/2 carries no profile number: SettingProfile sends profiles 1 to 4 in turn,
        /// so each frame fills the next one. Any other request starts the count again at 1.
        /// </summary>
        private int nextProfile;

        public Pump(PumpState state)
        {
            this.state = state;
        }

        /// <summary>
        /// The answer frames for one request; none means silence.
        /// </summary>
        public List<Answer> Handle(Request request)
        {
            if (!(request.Command == 0x33 && request.SubCommand == 2))
                nextProfile = 0;

            List<Answer> answers = new List<Answer>();
            switch (request.Command)
            {
                case 0x30:
                    answers.Add(Comm(request));
                    break;
                case 0x31:
                    Download(request, answers);
                    break;
                case 0x32:
                    ReadSettings(request, answers);
                    break;
                case 0x33:
                    answers.Add(new Answer(0x33, request.SubCommand).Byte(WriteSettings(request) ? 1 : 0));
                    break;
                case 0x02:
                    Answer status = Status(request.SubCommand);
                    if (status != null)
                        answers.Add(status);
                    break;
                default:
                    Log.Write("no answer: unknown command");
                    break;
            }
            return answers;
        }

        private Answer Comm(Request request)
        {
            bool ok = true;
            if (request.SubCommand == 1)
                connected = true;
            else if (request.SubCommand == 2)
                connected = false;
            else
                ok = false;
            return new Answer(0x30, request.SubCommand).Byte(ok ? 1 : 0);
        }

        /// <summary>
        /// One frame per stored reading of the kind asked for, then silence.
        /// </summary>
        private void Download(Request request, List<Answer> answers)
        {
            byte sub = request.SubCommand;
            if (!connected)
            {
                Log.Write("no answer: download before connect (0x30/1)");
                return;
            }
            if (sub >= HistoryEntry.KindBySubCommand.Length || HistoryEntry.KindBySubCommand[sub] == null)
            {
                Log.Write("no answer: unknown download subcommand");
                return;
            }
            foreach (HistoryEntry entry in state.Readings(HistoryEntry.KindBySubCommand[sub]))
                answers.Add(entry.Encode(sub));
        }

        private void ReadSettings(Request request, List<Answer> answers)
        {
            byte sub = request.SubCommand;
            Answer a = new Answer(0x32, sub);
            switch (sub)
            {
                case 1:
                    a.Int(state["bolus0"]).Int(state["bolus1"]).Int(state["bolus2"]).Int(state["bolus3"]);
                    break;
                case 3:
                    a.Byte(state["basalInc"]).Byte(state["bolusInc"]).Byte(state["bolusPreset"])
                        .Byte(state["glucoseAlarm"]).Byte(state["bolusBlock"]).Byte(state["basalUnit"]);
                    break;
                case 5:
                    a.Int(state["bolusMax"]).Int(state["basalMax"]).Int(state["dailyMax"]);
                    break;
                case 6:
                    // Four frames of the same length (59 bytes): profile index and 24 rates.
                    for (int p = 0; p < 4; p++)
                    {
                        Answer profile = new Answer(0x32, sub).Byte(p);
                        for (int h = 0; h < 24; h++)
                            profile.Int(state.Basal[p, h]);
                        answers.Add(profile);
                    }
                    return;
                case 7:
                    a.String(state.SerialNo).Byte(state.ShippingDate.Year - 2000).Byte(state.ShippingDate.Month)
                        .Byte(state.ShippingDate.Day).Ascii(state.ShippingCountry);
                    break;
                case 9:
                    a.Byte(state["glucoseUnit"]).Byte(state["easyBasalMode"]);
                    break;
                case 11:
                    // InsulinPump skips the two longs; the stand-in sends the history count and
                    // room, as in status 11.
                    a.Long(state.History.Count).Long(Math.Max(0, state["historyMax"] - state.History.Count))
                        .Byte(state["confEx"]);
                    break;
                case 12:
                    a.Byte(state["basalIndex"]);
                    break;
                case 13:
                    a.Int(state["carboCIRMorning"]).Int(state["carboCFMorning"])
                        .Int(state["carboCIRAfternoon"]).Int(state["carboCFAfternoon"])
                        .Int(state["carboCIREvening"]).Int(state["carboCFEvening"])
                        .Int(state["carboCIRNight"]).Int(state["carboCFNight"]);
                    break;
                default:
                    Log.Write("no answer: unknown read subcommand");
                    return;
            }
            answers.Add(a);
        }

        /// <summary>
        /// Applies a write; false (answered as 0, a failure) for an unknown subcommand or a wrong
        /// number of parameter bytes.
        /// </summary>
        private bool WriteSettings(Request request)
        {
            byte[] p = request.Params;
            switch (request.SubCommand)
            {
                case 2:
                    if (p.Length != 48)
                        break;
                    for (int h = 0; h < 24; h++)
                        state.Basal[nextProfile, h] = Int(p, h * 2);
                    Log.Write("basal profile " + (nextProfile + 1) + " written");
                    nextProfile = (nextProfile + 1) % 4;
                    return true;
                case 3:
                    if (p.Length != 6)
                        break;
                    Store(p, new string[] { "basalInc", "bolusInc", "bolusPreset", "glucoseAlarm", "bolusBlock", "basalUnit" }, null);
                    return true;
                case 4:
                    if (p.Length != 9)
                        break;
                    Store(p, new string[] { "carboCIR", "carboCF", "carboAI", "carboTarget" }, "carboAIDR");
                    return true;
                case 5:
                    if (p.Length != 6)
                        break;
                    Store(p, new string[] { "bolusMax", "basalMax", "dailyMax" }, null);
                    return true;
                case 9:
                    if (p.Length != 2)
                        break;
                    Store(p, new string[] { "glucoseUnit", "easyBasalMode" }, null);
                    return true;
                case 13:
                    if (p.Length != 16)
                        break;
                    Store(p, new string[] { "carboCIRMorning", "carboCFMorning", "carboCIRAfternoon", "carboCFAfternoon",
                        "carboCIREvening", "carboCFEvening", "carboCIRNight", "carboCFNight" }, null);
                    return true;
                default:
                    Log.Write("failed: unknown write subcommand");
                    return false;
            }
            Log.Write("failed: " + p.Length + " parameter bytes do not fit this write");
            return false;
        }

        /// <summary>
        /// Subcommand 3 and 9 are all bytes, 4, 5 and 13 all two-byte values except a last byte
        /// for 4.
        /// </summary>
        private void Store(byte[] p, string[] names, string lastByte)
        {
            bool bytes = p.Length == names.Length;
            int at = 0;
            foreach (string name in names)
            {
                state[name] = bytes ? p[at] : Int(p, at);
                at += bytes ? 1 : 2;
            }
            if (lastByte != null)
                state[lastByte] = p[at];
        }

        private static int Int(byte[] p, int at)
        {
            return (p[at] << 8) | p[at + 1];
        }

        private Answer Status(byte sub)
        {
            Answer a = new Answer(0x02, sub);
            switch (sub)
            {
                case 10:
                    a.Byte(state.Suspended()).Byte(state["glucoseUnit"]).Long(state.DeliveredToday())
                        .Int(state["dailyMax"]).Long(state.Remaining()).Byte(state["bolusBlock"]);
                    return a;
                case 7:
                    return a.Byte(state["exStatus"]).Byte(state["exDuration"]).Int(state["exRate"])
                        .Long(state["exTimer"]).Int(state["exPulse"]);
                case 5:
                    return a.Byte(state["tbStatus"]).Byte(state["tbRatio"]).Byte(state["tbDuration"])
                        .Long(state["tbTimer"]);
                case 4:
                    return a.Int(state["carboCIR"]).Int(state["carboCF"]).Int(state["carboAI"]).Int(state["carboTarget"]);
                case 11:
                    HistoryEntry last = state.LastBolus();
                    a.Long(Math.Max(0, state["historyMax"] - state.History.Count)).Long(state.History.Count).Int(state["historyMax"]);
                    if (last == null)
                        return a.Byte(0).Byte(0).Byte(0).Byte(0).Byte(0).Int(0);
                    return a.Byte(last.When.Year - 2000).Byte(last.When.Month).Byte(last.When.Day)
                        .Byte(last.When.Hour).Byte(last.When.Minute).Int(last.Amount);
            }
            Log.Write("no answer: unknown status subcommand");
            return null;
        }
    }
}
