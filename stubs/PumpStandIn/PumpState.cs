// Stand-in for the insulin pump, which does not exist here: the pump's own state (serial number,
// settings, basal profiles, history), from which every answer is computed.
using System;
using System.Collections.Generic;
using System.Linq;

namespace PumpStandIn
{
    /// <summary>
    /// Settings are kept as the raw whole numbers that go over the line (hundredths where
    /// InsulinPump divides by 100). Defaults follow InsulinPump's field defaults where it has
    /// them.
    /// </summary>
    class PumpState
    {
        public readonly string SerialNo;
        public DateTime ShippingDate = DateTime.Today;
        public string ShippingCountry = "NON";

        /// <summary>
        /// Four basal profiles of 24 hourly rates, in hundredths of a unit per hour.
        /// </summary>
        public readonly int[,] Basal = new int[4, 24];

        public List<HistoryEntry> History = new List<HistoryEntry>();

        private readonly Dictionary<string, int> settings = new Dictionary<string, int>
        {
            // 0x32/0x33 subcommand 1: bolus presets (no time, breakfast, lunch, dinner/bed).
            { "bolus0", 300 }, { "bolus1", 400 }, { "bolus2", 500 }, { "bolus3", 350 },
            // 3: increments and options.
            { "basalInc", 10 }, { "bolusInc", 10 }, { "bolusPreset", 0 }, { "glucoseAlarm", 0 },
            { "bolusBlock", 0 }, { "basalUnit", 0 },
            // 4: bolus calculator (CF and target in hundredths when glucoseUnit is 1).
            { "carboCIR", 25 }, { "carboCF", 50 }, { "carboAI", 0 }, { "carboTarget", 100 }, { "carboAIDR", 0 },
            // 5: limits.
            { "bolusMax", 8000 }, { "basalMax", 1600 }, { "dailyMax", 16000 },
            // 9: glucose unit (0 mg/dL, 1 mmol/L) and easy basal mode.
            { "glucoseUnit", 0 }, { "easyBasalMode", 0 },
            // 11: option byte.
            { "confEx", 0 },
            // 12: active basal profile, 0 to 3.
            { "basalIndex", 0 },
            // 13: ratio and correction factor per day period.
            { "carboCIRMorning", 25 }, { "carboCFMorning", 50 }, { "carboCIRAfternoon", 25 }, { "carboCFAfternoon", 50 },
            { "carboCIREvening", 25 }, { "carboCFEvening", 50 }, { "carboCIRNight", 25 }, { "carboCFNight", 50 },
            // Status 0x02/7 (extended bolus) and 5 (temporary basal) as they run now.
            { "exStatus", 0 }, { "exDuration", 0 }, { "exRate", 0 }, { "exTimer", 0 }, { "exPulse", 0 },
            { "tbStatus", 0 }, { "tbRatio", 0 }, { "tbDuration", 0 }, { "tbTimer", 0 },
            // Reservoir in hundredths before the first REFILL reading, and the history capacity.
            { "reservoir", 30000 }, { "historyMax", 4000 },
        };

        public PumpState(string serialNo)
        {
            SerialNo = serialNo;
            // Profile 1 is the everyday one; 2 a lighter day; 3 a heavier day; 4 a flat rate.
            int[] day = { 80, 75, 75, 80, 95, 110, 120, 115, 100, 90, 85, 85,
                          90, 90, 85, 85, 90, 95, 100, 95, 90, 85, 85, 80 };
            for (int h = 0; h < 24; h++)
            {
                Basal[0, h] = day[h];
                Basal[1, h] = day[h] * 8 / 10;
                Basal[2, h] = day[h] * 12 / 10;
                Basal[3, h] = 100;
            }
        }

        public int this[string name]
        {
            get { return settings[name]; }
            set
            {
                if (!settings.ContainsKey(name))
                    throw new KeyNotFoundException("no setting " + name);
                settings[name] = value;
            }
        }

        public void Set(string name, int value)
        {
            this[name] = value;
        }

        /// <summary>
        /// Readings of one kind in time order, as a download sends them.
        /// </summary>
        public IEnumerable<HistoryEntry> Readings(string kind)
        {
            return History.Where(e => e.Kind == kind).OrderBy(e => e.When);
        }

        /// <summary>
        /// 1 while the latest SUSPEND reading is ON.
        /// </summary>
        public int Suspended()
        {
            HistoryEntry last = Readings("SUSPEND").LastOrDefault();
            return last != null && last.Code == "ON" ? 1 : 0;
        }

        /// <summary>
        /// Insulin delivered today (boluses and basal hours), in hundredths.
        /// </summary>
        public long DeliveredToday()
        {
            return History.Where(e => e.When.Date == DateTime.Today && (e.Kind == "BOLUS" || e.Kind == "BASAL"))
                .Sum(e => (long)e.Amount);
        }

        /// <summary>
        /// Reservoir left, in hundredths: the latest REFILL (or the starting reservoir) less every
        /// bolus, basal hour and prime after it.
        /// </summary>
        public long Remaining()
        {
            long left = settings["reservoir"];
            foreach (HistoryEntry e in History.OrderBy(e => e.When))
            {
                if (e.Kind == "REFILL")
                    left = e.Amount;
                else if (e.Kind == "BOLUS" || e.Kind == "BASAL" || e.Kind == "PRIME")
                    left -= e.Amount;
            }
            return Math.Max(0, left);
        }

        public HistoryEntry LastBolus()
        {
            return Readings("BOLUS").LastOrDefault();
        }
    }
}
