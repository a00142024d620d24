// Stand-in for the insulin pump, which does not exist here: the stored history readings and the
// history file they come from (format described at the top of sample-history.txt).
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;

namespace PumpStandIn
{
    /// <summary>
    /// One stored reading. Amounts are kept as the whole numbers the pump sends (hundredths of a
    /// unit, mg/dL, grams, percent).
    /// </summary>
    class HistoryEntry
    {
        public string Kind;
        public DateTime When;
        /// <summary>
        /// Bolus type (S, E, DS, DE), ON/OFF, or the one-letter code of an alarm or temporary
        /// basal.
        /// </summary>
        public string Code = "";
        public int Amount;
        /// <summary>
        /// Daily totals only: the bolus total (Amount holds the basal total).
        /// </summary>
        public int Amount2;
        /// <summary>
        /// Extended part of a bolus, hours 0 to 15 and minutes 0 to 59.
        /// </summary>
        public int DurationHours;
        public int DurationMinutes;

        /// <summary>
        /// Download subcommand (0x31) per kind, as SyncPump.Down requests them; it never asks for
        /// PRIME (3) or REFILL (8), so those are not sent.
        /// </summary>
        public static readonly string[] KindBySubCommand =
        {
            null, "BOLUS", "DAILY", null, "BG", "ALARM", null, "CARB", null, "SUSPEND", "BASAL", "TB"
        };

        /// <summary>
        /// The ten parameter bytes of a download answer: type, year - 2000, month, day, hour,
        /// minute, second, data, then a big-endian value, laid out as SyncPump.Down decodes them.
        /// </summary>
        public Answer Encode(byte subCommand)
        {
            Answer answer = new Answer(0x31, subCommand);
            int year = When.Year - 2000;
            switch (Kind)
            {
                case "BOLUS":
                    // Seconds carry the minutes of the duration; the data byte carries the type in
                    // its high nibble and the hours of the duration in its low nibble.
                    return answer.Byte(1).Byte(year).Byte(When.Month).Byte(When.Day).Byte(When.Hour).Byte(When.Minute)
                        .Byte(DurationMinutes).Byte((BolusNibble(Code) << 4) | DurationHours).Int(Amount);
                case "DAILY":
                    // Only the date is kept; the time bytes carry the basal total and the second
                    // and data bytes the bolus total, each big-endian. The value is the sum.
                    return answer.Byte(2).Byte(year).Byte(When.Month).Byte(When.Day)
                        .Byte(Amount >> 8).Byte(Amount & 0xFF).Byte(Amount2 >> 8).Byte(Amount2 & 0xFF)
                        .Int(Math.Min(Amount + Amount2, 0xFFFF));
                case "SUSPEND":
                    // 'F' (0x46) reads as "Off"; anything else as "On", here 'N'.
                    return Stamp(answer, 11).Byte(Code == "OFF" ? 'F' : 'N').Int(0);
                case "BG":
                    return Stamp(answer, 6).Byte(0).Int(Amount);
                case "CARB":
                    return Stamp(answer, 8).Byte(0).Int(Amount);
                case "BASAL":
                    return Stamp(answer, 12).Byte(0).Int(Amount);
                case "ALARM":
                    return Stamp(answer, 5).Byte(Code[0]).Int(Amount);
                case "TB":
                    return Stamp(answer, 13).Byte(Code[0]).Int(Amount);
            }
            throw new InvalidOperationException("unknown kind " + Kind);
        }

        private Answer Stamp(Answer answer, int type)
        {
            return answer.Byte(type).Byte(When.Year - 2000).Byte(When.Month).Byte(When.Day)
                .Byte(When.Hour).Byte(When.Minute).Byte(When.Second);
        }

        private static int BolusNibble(string type)
        {
            switch (type)
            {
                case "S": return 0x8;
                case "E": return 0xC;
                case "DS": return 0xA;
                case "DE": return 0x9;
            }
            throw new FormatException("bolus type must be S, E, DS or DE, not " + type);
        }

        /// <summary>
        /// Reads the history file: readings (one a line) and SET lines for settings. Lines are
        /// split on white space; '#' starts a comment.
        /// </summary>
        public static List<HistoryEntry> Load(string path, PumpState state)
        {
            List<HistoryEntry> entries = new List<HistoryEntry>();
            string[] lines = File.ReadAllLines(path);
            for (int n = 0; n < lines.Length; n++)
            {
                string line = lines[n];
                int hash = line.IndexOf('#');
                if (hash >= 0)
                    line = line.Substring(0, hash);
                string[] f = line.Split(new char[] { ' ', '\t' }, StringSplitOptions.RemoveEmptyEntries);
                if (f.Length == 0)
                    continue;
                try
                {
                    if (f[0].ToUpperInvariant() == "SET")
                    {
                        Need(f, 3, 3);
                        state.Set(f[1], int.Parse(f[2], CultureInfo.InvariantCulture));
                        continue;
                    }
                    entries.Add(Parse(f));
                }
                catch (Exception e)
                {
                    throw new FormatException(string.Format("{0}:{1}: {2}", path, n + 1, e.Message));
                }
            }
            return entries;
        }

        private static HistoryEntry Parse(string[] f)
        {
            HistoryEntry entry = new HistoryEntry();
            entry.Kind = f[0].ToUpperInvariant();
            if (entry.Kind == "DAILY")
            {
                // DAILY date basal-units bolus-units
                Need(f, 4, 4);
                entry.When = DateTime.ParseExact(f[1], "yyyy-MM-dd", CultureInfo.InvariantCulture);
                entry.Amount = Hundredths(f[2]);
                entry.Amount2 = Hundredths(f[3]);
                CheckYear(entry.When);
                return entry;
            }

            Need(f, 4, 6);
            entry.When = DateTime.ParseExact(f[1] + " " + f[2], new string[] { "yyyy-MM-dd HH:mm", "yyyy-MM-dd HH:mm:ss" },
                CultureInfo.InvariantCulture, DateTimeStyles.None);
            CheckYear(entry.When);
            switch (entry.Kind)
            {
                case "BG":
                case "CARB":
                    // mg/dL or grams, whole numbers, sent as they are.
                    Need(f, 4, 4);
                    entry.Amount = Whole(f[3]);
                    break;
                case "PRIME":
                case "REFILL":
                case "BASAL":
                    Need(f, 4, 4);
                    entry.Amount = Hundredths(f[3]);
                    break;
                case "BOLUS":
                    // BOLUS date time S|E|DS|DE units [h:mm]; seconds of the time are not sent.
                    Need(f, 5, 6);
                    entry.Code = f[3].ToUpperInvariant();
                    BolusNibble(entry.Code);
                    entry.Amount = Hundredths(f[4]);
                    if (f.Length == 6)
                    {
                        string[] hm = f[5].Split(':');
                        if (hm.Length != 2)
                            throw new FormatException("duration must be h:mm");
                        entry.DurationHours = int.Parse(hm[0], CultureInfo.InvariantCulture);
                        entry.DurationMinutes = int.Parse(hm[1], CultureInfo.InvariantCulture);
                        if (entry.DurationHours < 0 || entry.DurationHours > 15 || entry.DurationMinutes < 0 || entry.DurationMinutes > 59)
                            throw new FormatException("duration must be 0:00 to 15:59");
                    }
                    else if (entry.Code != "S")
                        throw new FormatException("an E, DS or DE bolus needs a duration h:mm");
                    break;
                case "SUSPEND":
                    Need(f, 4, 4);
                    entry.Code = f[3].ToUpperInvariant();
                    if (entry.Code != "ON" && entry.Code != "OFF")
                        throw new FormatException("SUSPEND takes ON or OFF");
                    break;
                case "ALARM":
                    // ALARM date time C|O|B|S [units]
                    Need(f, 4, 5);
                    entry.Code = f[3].ToUpperInvariant();
                    if (entry.Code.Length != 1 || entry.Code[0] < 'A' || entry.Code[0] > 'Z')
                        throw new FormatException("the code must be one letter");
                    if (f.Length == 5)
                        entry.Amount = Hundredths(f[4]);
                    break;
                case "TB":
                    // TB date time letter percent
                    Need(f, 5, 5);
                    entry.Code = f[3].ToUpperInvariant();
                    if (entry.Code.Length != 1 || entry.Code[0] < 'A' || entry.Code[0] > 'Z')
                        throw new FormatException("the code must be one letter");
                    entry.Amount = Whole(f[4]);
                    break;
                default:
                    throw new FormatException("unknown kind " + f[0]);
            }
            return entry;
        }

        private static void Need(string[] f, int min, int max)
        {
            if (f.Length < min || f.Length > max)
                throw new FormatException(string.Format("{0} takes {1} to {2} fields, not {3}", f[0], min, max, f.Length));
        }

        private static void CheckYear(DateTime when)
        {
            if (when.Year < 2000 || when.Year > 2255)
                throw new FormatException("the year must be 2000 to 2255");
        }

        private static int Whole(string text)
        {
            int value = int.Parse(text, CultureInfo.InvariantCulture);
            if (value < 0 || value > 0xFFFF)
                throw new FormatException(text + " is not 0 to 65535");
            return value;
        }

        /// <summary>
        /// Units with up to two decimals, kept as hundredths: "4.35" is 435.
        /// </summary>
        private static int Hundredths(string text)
        {
            decimal value = decimal.Parse(text, NumberStyles.AllowDecimalPoint, CultureInfo.InvariantCulture);
            decimal raw = value * 100;
            if (raw != decimal.Truncate(raw) || raw > 0xFFFF)
                throw new FormatException(text + " is not 0 to 655.35 with at most two decimals");
            return (int)raw;
        }
    }
}
