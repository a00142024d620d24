/*
 * Mirrors an insulin pump's configuration and live status in public fields and refreshes them over
 * a serial link. Every read follows the same sequence on the engine: reset the buffer, set command
 * and sub-command, query, then pull fields in wire order, each GetParam call moving a read cursor
 * forward. The reads in each case must therefore match the reply layout exactly. Sync runs
 * SyncDown before SyncStatus, and SyncDown reads the glucose mode before the CIR/CF block, because
 * glucoseUnit decides which values arrive scaled by 100. Most amounts come as integers in
 * hundredths and are divided by 100 here.
 */
using System;
using Torvono.Serial;

namespace Torvono.Record
{
    public class InsulinPump
    {
        // Device Information
        public string strDeviceNo;
        public string strDeviceAddr;
        public string strDevicePort;

        // User Information
        public string strUserName;
        public DateTime dtUserBirthday;
        public int iUserSex;
        public decimal dUserWeight;
        public decimal dUserHeight;

        public string strUserCountry;
        public string strUserZipCode;
        public string strUserAddress;
        public string strUserMobile;
        public string strUserPhone;
        public string strUserEmail;
        public string strUserDesc;
        public DateTime dtDiabeteDate;
        public char cDiabeteType;

        // Serial
        SerialEngine engine;

        // Bolus
        public decimal[] bolus = new decimal[4];
        /// <summary>
        /// The increment fields are overwritten by the general-settings read, which delivers them
        /// as bytes in hundredths.
        /// </summary>
        public decimal bolusInc = 0.1M;
        public byte bolusPreset = 0x00;
        public byte bolusBlock = 0x00;

        // Basal
        public decimal[,] basal = new decimal[4, 24];
        public decimal basalInc = 0.1M;
        public byte basalUnit = 0x00;
        /// <summary>
        /// The profile row that the SYNC_SUB_BASAL read fills; it is set from the pump by the
        /// basal-index read.
        /// </summary>
        public byte basalIndex = 0x00;

        // Carbo
        public int carboCIR = 25;
        /// <summary>
        /// CF, AI and target are decimals so they can hold the values divided by 100 in the carbo
        /// reads; CIR is always stored exactly as received.
        /// </summary>
        public decimal carboCF = 50M;
        public decimal carboAI = 0M;
        public decimal carboTarget = 100M;
        public byte carboAIDR = 0x00;

        /// <summary>
        /// Per-period ratios are filled by the SYNC_SUB_CIRCF read; their CF values are divided by
        /// 100 only when glucoseUnit is nonzero.
        /// </summary>
        public int carboCIRMorning = 25;
        public decimal carboCFMorning = 50M;
        public int carboCIRAfternoon = 25;
        public decimal carboCFAfternoon = 50M;
        public int carboCIREvening = 25;
        public decimal carboCFEvening = 50M;
        public int carboCIRNight = 25;
        public decimal carboCFNight = 50M;

        // Configuration
        public decimal bolusMax = 80M;
        public decimal basalMax = 16M;
        public decimal dailyMax = 160M;

        // Shipping Information
        public DateTime shippingDate = DateTime.Today;
        public string shippingCountry = "NON";
        public string shippingSerialNo = "";

        // User Option
        public byte glucoseUnit = 0x00;
        public byte easyBasalMode = 0x00;
        public byte glucoseAlarm = 0x00;
        public byte buttonScroll = 0x00;
        public byte buttonLock = 0x00;
        public byte lcdSleep = 0x3C;
        public byte lcdEL = 0x0A;

        // Temporary Basal
        public byte tbStatus = 0x00;
        public byte tbDuration = 0x00;
        public byte tbRatio = 0x00;
        public long tbTimer = 0x00;

        // Extended Bolus
        public byte exStatus = 0x00;
        public byte exDuration = 0x00;
        public int exRate = 0x00;
        public long exTimer = 0x00;
        public int exPulse = 0x00;
        public byte exDual = 0x00;

        // Status
        public byte statusSuspend = 0x00;
        public byte statusBolusBlock = 0x00;
        public long statusDailyPulse = 0x00;
        public long statusRemainPulse = 0x00;
        public int statusDailyMaxRate = 0x00;
        public DateTime previousBolusDate = DateTime.MinValue;
        public decimal previousBolus = 0;

        /// <summary>
        /// Starts true and is set false by SyncStatus when the pump-status block cannot be read;
        /// nothing here sets it back to true.
        /// </summary>
        public bool isNewUI = true;

        public byte confEx = 0x00;

        /// <summary>
        /// Creates no SerialEngine, so the private engine field stays null; the sync methods take
        /// their engine as an argument.
        /// </summary>
        public InsulinPump()
        {
            this.strDeviceNo = "None";
            this.strDevicePort = "None";
            this.strUserName = "None";
        }

        /// <summary>
        /// Opens a SerialEngine for the given port and keeps it in the private field, while the
        /// sync methods still work on the engine passed to them.
        /// </summary>
        public InsulinPump(string strDeviceNo, string strDevicePort, string strUserName)
        {
            this.strDeviceNo = strDeviceNo;
            this.strDevicePort = strDevicePort;
            this.strUserName = strUserName;
            this.engine = new SerialEngine(this.strDevicePort);
        }

        public decimal GetBolusRate() {
            // Picks one of the four rates in bolus through GetBolusIndex, so the result can change
            // with the clock when time presets are on.
            return bolus[GetBolusIndex()];
        }

        private int GetBolusIndex(){
            // With bolusPreset 1 the index follows the local hour: before 6 and from 16 on give 3,
            // 6 to 9 give 1, and 10 to 15 give 2, so at 11:00 index 2 is used. Any other preset
            // value gives index 0.
            if (bolusPreset == 1){
                int iHour = DateTime.Now.Hour;
                if (iHour < 6) { // Bed Time
                    return 3;
                } else if (iHour < 10) {
                    return 1;
                } else if (iHour < 16) {
                    return 2;
                } else { // Dinner
                    return 3;
                }
            } else {
                // No Time
                return 0;
            }
        }

        public void Sync(SerialEngine engine)
        {
            try
            {
                // SyncDown runs first because it reads glucoseUnit, which the carbo status read
                // uses to decide its scaling.
                SyncDown(engine);
                SyncStatus(engine);
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        public void SyncStatus(SerialEngine engine)
        {
            try
            {
                SyncStatus(engine, SerialParam.CTRL_SUB_STATUS_INIT);
                SyncStatus(engine, SerialParam.CTRL_SUB_STATUS_EXTBOLUS);
                SyncStatus(engine, SerialParam.CTRL_SUB_STATUS_TEMPBASAL);
                SyncStatus(engine, SerialParam.CTRL_SUB_STATUS_CARBO);
                // The pump-status block is read in its own try: if it fails, the sync carries on
                // and isNewUI is cleared instead of the whole status read failing.
                try
                {
                    SyncStatus(engine, SerialParam.CTRL_SUB_STATUS_PUMP);
                }
                catch (Exception e)
                {
                    this.isNewUI = false;
                    Console.WriteLine(e.Message);
                }
            }
            catch (Exception e)
            {
                // A failure in any of the first four reads is logged and rethrown; blocks read
                // before it keep their new values.
                Console.WriteLine(e.Message);
                throw e;
            }
        }

        public void SyncStatus(SerialEngine engine, byte param)
        {
            engine.ResetBuffer();
            engine.SetCommand(SerialParam.CTRL_CMD_STATUS);
            engine.SetSubCommand(param);
            engine.Query();
            // Fields are pulled in the exact order the reply lays them out, so one read too many
            // or too few shifts every later field.
            switch (param)
            {
                case SerialParam.CTRL_SUB_STATUS_INIT:
                    this.statusSuspend = engine.GetParamByte();
                    // The unit byte is read only to move the cursor past it.
                    engine.GetParamByte();
                    this.statusDailyPulse = engine.GetParamLong();
                    this.statusDailyMaxRate = engine.GetParamInt();
                    this.statusRemainPulse = engine.GetParamLong();
                    this.statusBolusBlock = engine.GetParamByte();
                    break;
                case SerialParam.CTRL_SUB_STATUS_EXTBOLUS:
                    this.exStatus = engine.GetParamByte();
                    this.exDuration = engine.GetParamByte();
                    this.exRate = engine.GetParamInt();
                    this.exTimer = engine.GetParamLong();
                    this.exPulse = engine.GetParamInt();
                    break;
                case SerialParam.CTRL_SUB_STATUS_TEMPBASAL:
                    this.tbStatus = engine.GetParamByte();
                    this.tbRatio = engine.GetParamByte();
                    this.tbDuration = engine.GetParamByte();
                    this.tbTimer = engine.GetParamLong();
                    break;
                case SerialParam.CTRL_SUB_STATUS_CARBO:
                    // With glucoseUnit 0 only AI comes in hundredths; otherwise CF and target do
                    // too, so a CF of 250 becomes 2.50.
                    if (glucoseUnit == 0)
                    {
                        carboCIR = engine.GetParamInt();
                        carboCF  = engine.GetParamInt();
                        carboAI =  engine.GetParamInt();
                        carboAI /= 100M;
                        carboTarget = engine.GetParamInt();
                    }
                    else
                    {
                        carboCIR = engine.GetParamInt();
                        carboCF = engine.GetParamInt();
                        carboCF /= 100M;
                        carboAI = engine.GetParamInt();
                        carboAI /= 100M;
                        carboTarget = engine.GetParamInt();
                        carboTarget /= 100M;
                    }
                    break;
                case SerialParam.CTRL_SUB_STATUS_PUMP:
                    // The history counters are read only to advance the cursor to the last-bolus
                    // fields and are not stored.
                    long nuHistoryRemain = engine.GetParamLong();
                    long nuHistoryCount = engine.GetParamLong();
                    int nuHistoryMax = engine.GetParamInt();
                    byte nuBolusYear   = engine.GetParamByte();
                    byte nuBolusMonth  = engine.GetParamByte();
                    byte nuBolusDay    = engine.GetParamByte();
                    byte nuBolusHour   = engine.GetParamByte();
                    byte nuBolusMinute = engine.GetParamByte();
                    double nuBolusValue = engine.GetParamInt();

                    try
                    {
                        // The pump sends a two-digit year, so 2000 is added. An impossible date,
                        // such as a zero month, makes the constructor throw; the catch logs it and
                        // leaves both previousBolusDate and previousBolus unchanged.
                        this.previousBolusDate = new DateTime(nuBolusYear + 2000, nuBolusMonth, nuBolusDay, nuBolusHour, nuBolusMinute, 0);
                        // The bolus value arrives in hundredths, so 250 is stored as 2.50.
                        this.previousBolus = (decimal) nuBolusValue;
                        this.previousBolus /= 100M;
                    }
                    catch (Exception ex)
                    {
                        Console.WriteLine(ex.Message);
                    }
                    break;
            }
        }

        public void SyncDown(SerialEngine engine)
        {
            try
            {
                // Shipping runs first and sets strDeviceNo. The basal index is read before the
                // profiles, and the glucose mode before the CIR/CF block whose scaling it decides.
                SyncDown(engine, SerialParam.SYNC_SUB_SHIPPING);
                SyncDown(engine, SerialParam.SYNC_SUB_BASAL_INDEX);
                SyncDown(engine, SerialParam.SYNC_SUB_GENER);
                SyncDown(engine, SerialParam.SYNC_SUB_BASAL_PROFILE);
                SyncDown(engine, SerialParam.SYNC_SUB_BOLUS);
                SyncDown(engine, SerialParam.SYNC_SUB_MAX);
                SyncDown(engine, SerialParam.SYNC_SUB_GLUCOMODE);
                SyncDown(engine, SerialParam.SYNC_SUB_OPTION);
                SyncDown(engine, SerialParam.SYNC_SUB_CIRCF);
            }
            catch (Exception e)
            {
                Console.WriteLine(e.Message);
                throw e;
            }
        }

        public void SyncDown(SerialEngine engine, byte param)
        {
            engine.ResetBuffer();
            engine.SetCommand(SerialParam.SYNC_CMD_READ);
            engine.SetSubCommand(param);
            // Only the basal-profile request passes 4 to Query; every other block uses the
            // parameterless call.
            if (param == SerialParam.SYNC_SUB_BASAL_PROFILE) engine.Query(4);
            else engine.Query();

            switch (param)
            {
                case SerialParam.SYNC_SUB_BOLUS:
                    for (int i = 0; i < 4; i++)
                    {
                        // Each of the four bolus rates arrives in hundredths, so 150 becomes 1.50.
                        bolus[i] = engine.GetParamInt();
                        bolus[i] /= 100;
                    }
                    break;
                case SerialParam.SYNC_SUB_BASAL:
                    for (int i = 0; i < 24; i++)
                    {
                        // Fills only the row of the current basalIndex, so the basal-index read
                        // must run first for the data to land in the active profile.
                        basal[basalIndex, i] = engine.GetParamInt();
                        basal[basalIndex, i] /= 100;
                    }
                    break;
                case SerialParam.SYNC_SUB_BASAL_INDEX:
                    this.basalIndex = engine.GetParamByte();
                    break;
                case SerialParam.SYNC_SUB_CARBO:
                    // Same scaling as the carbo status read, followed by one AIDR byte that is
                    // never scaled.
                    if (glucoseUnit == 0)
                    {
                        carboCIR = engine.GetParamInt();
                        carboCF = engine.GetParamInt();
                        carboAI = engine.GetParamInt();
                        carboAI /= 100M;
                        carboTarget = engine.GetParamInt();
                        carboAIDR = engine.GetParamByte();
                    }
                    else
                    {
                        carboCIR = engine.GetParamInt();
                        carboCF = engine.GetParamInt();
                        carboCF /= 100M;
                        carboAI = engine.GetParamInt();
                        carboAI /= 100M;
                        carboTarget = engine.GetParamInt();
                        carboTarget /= 100M;
                        carboAIDR = engine.GetParamByte();
                    }
                    break;
                case SerialParam.SYNC_SUB_BASAL_PROFILE:
                    for (int i = 0; i < 4; i++)
                    {
                        // Each profile sits at a fixed cursor offset of i*59+6, that is 6, 65, 124
                        // and 183, and begins with its own index byte. That byte, not i, picks the
                        // row of basal, so an index of 4 or more throws IndexOutOfRangeException
                        // out of SyncDown.
                        engine.SetCursorR((byte)(i * 59 + 6));
                        byte profileIndex = engine.GetParamByte();
                        for (int j = 0; j < 24; j++)
                        {
                            basal[profileIndex, j] = engine.GetParamInt();
                            basal[profileIndex, j] /= 100;
                        }
                    }
                    break;
                case SerialParam.SYNC_SUB_GENER:
                    // Increments come as single bytes in hundredths, so a byte of 10 gives 0.10.
                    this.basalInc = engine.GetParamByte();
                    this.basalInc /= 100;
                    this.bolusInc = engine.GetParamByte();
                    this.bolusInc /= 100;
                    this.bolusPreset = engine.GetParamByte();
                    this.glucoseAlarm = engine.GetParamByte();
                    this.bolusBlock = engine.GetParamByte();
                    this.basalUnit = engine.GetParamByte();
                    break;
                case SerialParam.SYNC_SUB_MAX:
                    // The three limits arrive as ints in hundredths, so 8000 becomes 80.00.
                    this.bolusMax  = engine.GetParamInt();
                    this.bolusMax /= 100;
                    this.basalMax  = engine.GetParamInt();
                    this.basalMax /= 100;
                    this.dailyMax  = engine.GetParamInt();
                    this.dailyMax /= 100;
                    break;
                case SerialParam.SYNC_SUB_SHIPPING:
                    this.shippingSerialNo  = engine.GetParamString(10);
                    // C# evaluates the arguments left to right, so the three GetParamByte calls
                    // yield year, month and day in wire order. The two-digit year gets 2000 added,
                    // and an invalid date throws out of SyncDown.
                    this.shippingDate      = new DateTime(engine.GetParamByte() + 2000, engine.GetParamByte(), engine.GetParamByte());
                    this.shippingCountry   = engine.GetParamAscii(3);
                    // The serial number read from the pump replaces the device number given to the
                    // constructor.
                    this.strDeviceNo = this.shippingSerialNo;
                    break;
                case SerialParam.SYNC_SUB_GLUCOMODE:
                    this.glucoseUnit  = engine.GetParamByte();
                    this.easyBasalMode = engine.GetParamByte();
                    break;
                case SerialParam.SYNC_SUB_OPTION:
                    // The two long fields are read only to move the cursor to confEx.
                    engine.GetParamLong();
                    engine.GetParamLong();
                    this.confEx = engine.GetParamByte();
                    break;
                case SerialParam.SYNC_SUB_CIRCF:
                    // With glucoseUnit 0 every CIR and CF value is stored as received; otherwise
                    // each CF is divided by 100, while CIR values are never scaled.
                    if (glucoseUnit == 0)
                    {
                        carboCIRMorning = engine.GetParamInt();
                        carboCFMorning = engine.GetParamInt();
                        carboCIRAfternoon = engine.GetParamInt();
                        carboCFAfternoon = engine.GetParamInt();
                        carboCIREvening = engine.GetParamInt();
                        carboCFEvening = engine.GetParamInt();
                        carboCIRNight = engine.GetParamInt();
                        carboCFNight = engine.GetParamInt();
                    }
                    else
                    {
                        carboCIRMorning = engine.GetParamInt();
                        carboCFMorning = engine.GetParamInt();
                        carboCFMorning /= 100M;
                        carboCIRAfternoon = engine.GetParamInt();
                        carboCFAfternoon = engine.GetParamInt();
                        carboCFAfternoon /= 100M;
                        carboCIREvening = engine.GetParamInt();
                        carboCFEvening = engine.GetParamInt();
                        carboCFEvening /= 100M;
                        carboCIRNight = engine.GetParamInt();
                        carboCFNight = engine.GetParamInt();
                        carboCFNight /= 100M;
                    }
                    break;
            }
        }

        public bool IsConnected(SerialEngine engine)
        {
            bool bResult = false;
            try
            {
                engine.ResetBuffer();
                engine.SetCommand(SerialParam.SYNC_CMD_READ);
                engine.SetSubCommand(SerialParam.SYNC_SUB_SHIPPING);
                // Uses the shipping-block read as a probe. QueryEx's result is the answer, and any
                // exception while talking to the pump yields false instead of propagating.
                bResult = engine.QueryEx();
            }
            catch // Communication Error
            {
                bResult = false;
            }
            return bResult;
        }
    }
}
