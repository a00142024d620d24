/*
 * Holds byte codes for a serial protocol: numeric record-type tags, plus command bytes that each
 * pair with sub-command bytes. The class has only constants, so other code reads a command byte
 * together with a sub byte. Several commands share one command byte and are told apart only by the
 * sub byte.
 */
namespace Torvono.Serial
{
    class SerialParam
    {
        /// <summary>
        /// Record-type tags are numbered separately from the download sub-codes below. For example,
        /// glucose is 6 here but 0x04 as a download sub-code, so one set cannot stand in for the
        /// other.
        /// </summary>
        public const byte RECORD_TYPE_BOLUS = 1;
        public const byte RECORD_TYPE_DAILY = 2;
        public const byte RECORD_TYPE_PRIME = 3;
        public const byte RECORD_TYPE_ERROR = 4;
        public const byte RECORD_TYPE_ALARM = 5;
        public const byte RECORD_TYPE_GLUCOSE = 6;
        public const byte RECORD_TYPE_CARBO = 8;
        public const byte RECORD_TYPE_REFILL = 9;
        public const byte RECORD_TYPE_BASALHOUR = 12;
        public const byte RECORD_TYPE_SUSPEND = 11;
        public const byte RECORD_TYPE_TB = 13;

        /// <summary>
        /// Bolus sub-codes 0x01 to 0x03 reuse values found under other command bytes, so a sub byte
        /// only means something together with its command byte.
        /// </summary>
        public const byte CTRL_CMD_BOLUS = 0x01;
        public const byte CTRL_SUB_BOLUS_START = 0x02;
        public const byte CTRL_SUB_BOLUS_STOP = 0x01;
        public const byte CTRL_SUB_BOLUS_START_NONE = 0x03;
        public const byte CTRL_CMD_STATUS = 0x02;
        public const byte CTRL_SUB_STATUS_INIT = 0x0A;
        public const byte CTRL_SUB_STATUS_CARBO = 0x04;
        public const byte CTRL_SUB_STATUS_TEMPBASAL = 0x05;
        public const byte CTRL_SUB_STATUS_EXTBOLUS = 0x07;
        public const byte CTRL_SUB_STATUS_PUMP = 0x0B;

        /// <summary>
        /// TB, EB, DB and SUSPEND all use command byte 0x04. Their sub-codes 0x01, 0x03, 0x04,
        /// 0x05, 0x06, 0x07 and 0x08 are all distinct, which keeps each command pair unique.
        /// </summary>
        public const byte CTRL_CMD_TB = 0x04;
        public const byte CTRL_SUB_TB_START = 0x01;
        public const byte CTRL_SUB_TB_STOP = 0x03;

        public const byte CTRL_CMD_EB = 0x04;
        public const byte CTRL_SUB_EB_START = 0x07;
        public const byte CTRL_SUB_EB_STOP = 0x06;

        public const byte CTRL_CMD_DB = 0x04;
        public const byte CTRL_SUB_DB_START = 0x08;

        public const byte CTRL_CMD_SUSPEND = 0x04;
        public const byte CTRL_SUB_SUSPEND_ON = 0x04;
        public const byte CTRL_SUB_SUSPEND_OFF = 0x05;

        public const byte CTRL_CMD_COMM = 0x30;
        public const byte CTRL_SUB_COMM_CONNECT = 0x01;
        public const byte CTRL_SUB_COMM_DISCONNECT = 0x02;

        public const byte DOWNLOAD_CMD = 0x31;
        public const byte DOWNLOAD_SUB_BOLUS = 0x01;
        public const byte DOWNLOAD_SUB_DAILY = 0x02;
        public const byte DOWNLOAD_SUB_PRIME = 0x03;
        public const byte DOWNLOAD_SUB_GLUCO = 0x04;
        public const byte DOWNLOAD_SUB_ALARM = 0x05;
        public const byte DOWNLOAD_SUB_ERROR = 0x06;
        public const byte DOWNLOAD_SUB_CARBO = 0x07;
        public const byte DOWNLOAD_SUB_REFILL = 0x08;
        public const byte DOWNLOAD_SUB_SUSPEND = 0x09;
        public const byte DOWNLOAD_SUB_BASALHOUR = 0x0A;
		public const byte DOWNLOAD_SUB_TB = 0x0B;

        /// <summary>
        /// Read (0x32) and write (0x33) share the sub-codes that follow. Declaration order is not
        /// numeric (0x0C comes before 0x0B), which has no effect on constants.
        /// </summary>
        public const byte SYNC_CMD_WRITE = 0x33;
        public const byte SYNC_CMD_READ = 0x32;
        public const byte SYNC_SUB_BOLUS = 0x01;
        public const byte SYNC_SUB_BASAL = 0x02;
        public const byte SYNC_SUB_GENER = 0x03;
        public const byte SYNC_SUB_CARBO = 0x04;
        public const byte SYNC_SUB_MAX = 0x05;
        public const byte SYNC_SUB_BASAL_PROFILE = 0x06;
        public const byte SYNC_SUB_SHIPPING = 0x07;
        public const byte SYNC_SUB_PWM = 0x08;
        public const byte SYNC_SUB_GLUCOMODE = 0x09;
		public const byte SYNC_SUB_BASAL_INDEX = 0x0C;
        public const byte SYNC_SUB_OPTION = 0x0B;
		public const byte SYNC_SUB_CIRCF = 0x0D;
    }
}
