namespace Torvono {
    
    
    public partial class torvonoDataSet : global::System.Data.DataSet {
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class PrimeRow : global::System.Data.DataRow {

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.DateTime onDown {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tablePrime.onDownColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("\'Prime\' 테이블의 \'onDown\' 열의 값이 DBNull입니다.", e);
                    }
                }
                set {
                    this[this.tablePrime.onDownColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int patientID {
                get {
                    try {
                        return ((int)(this[this.tablePrime.patientIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("\'Prime\' 테이블의 \'patientID\' 열의 값이 DBNull입니다.", e);
                    }
                }
                set {
                    this[this.tablePrime.patientIDColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string deviceNo {
                get {
                    try {
                        return ((string)(this[this.tablePrime.deviceNoColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("\'Prime\' 테이블의 \'deviceNo\' 열의 값이 DBNull입니다.", e);
                    }
                }
                set {
                    this[this.tablePrime.deviceNoColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsonDateNull() {
                return this.IsNull(this.tablePrime.onDateColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetonDateNull() {
                this[this.tablePrime.onDateColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsamountNull() {
                return this.IsNull(this.tablePrime.amountColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetamountNull() {
                this[this.tablePrime.amountColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsonDownNull() {
                return this.IsNull(this.tablePrime.onDownColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetonDownNull() {
                this[this.tablePrime.onDownColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IspatientIDNull() {
                return this.IsNull(this.tablePrime.patientIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetpatientIDNull() {
                this[this.tablePrime.patientIDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsdeviceNoNull() {
                return this.IsNull(this.tablePrime.deviceNoColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetdeviceNoNull() {
                this[this.tablePrime.deviceNoColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class BasalHourRow : global::System.Data.DataRow {
            private BasalHourDataTable tableBasalHour;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal BasalHourRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableBasalHour = ((BasalHourDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime onDate {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tableBasalHour.onDateColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("\'BasalHour\' 테이블의 \'onDate\' 열의 값이 DBNull입니다.", e);
                    }
                }
                set {
                    this[this.tableBasalHour.onDateColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double amount {
                get {
                    try {
                        return ((double)(this[this.tableBasalHour.amountColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("\'BasalHour\' 테이블의 \'amount\' 열의 값이 DBNull입니다.", e);
                    }
                }
                set {
                    this[this.tableBasalHour.amountColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime onDown {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tableBasalHour.onDownColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("\'BasalHour\' 테이블의 \'onDown\' 열의 값이 DBNull입니다.", e);
                    }
                }
                set {
                    this[this.tableBasalHour.onDownColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int patientID {
                get {
                    try {
                        return ((int)(this[this.tableBasalHour.patientIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("\'BasalHour\' 테이블의 \'patientID\' 열의 값이 DBNull입니다.", e);
                    }
                }
                set {
                    this[this.tableBasalHour.patientIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string deviceNo {
                get {
                    try {
                        return ((string)(this[this.tableBasalHour.deviceNoColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("\'BasalHour\' 테이블의 \'deviceNo\' 열의 값이 DBNull입니다.", e);
                    }
                }
                set {
                    this[this.tableBasalHour.deviceNoColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int ID {
                get {
                    return ((int)(this[this.tableBasalHour.IDColumn]));
                }
                set {
                    this[this.tableBasalHour.IDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsonDateNull() {
                return this.IsNull(this.tableBasalHour.onDateColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetonDateNull() {
                this[this.tableBasalHour.onDateColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsamountNull() {
                return this.IsNull(this.tableBasalHour.amountColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetamountNull() {
                this[this.tableBasalHour.amountColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsonDownNull() {
                return this.IsNull(this.tableBasalHour.onDownColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetonDownNull() {
                this[this.tableBasalHour.onDownColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IspatientIDNull() {
                return this.IsNull(this.tableBasalHour.patientIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetpatientIDNull() {
                this[this.tableBasalHour.patientIDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsdeviceNoNull() {
                return this.IsNull(this.tableBasalHour.deviceNoColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetdeviceNoNull() {
                this[this.tableBasalHour.deviceNoColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class AlarmsRow : global::System.Data.DataRow {
            private AlarmsDataTable tableAlarms;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal AlarmsRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableAlarms = ((AlarmsDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime onDate {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tableAlarms.onDateColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("\'Alarms\' 테이블의 \'onDate\' 열의 값이 DBNull입니다.", e);
                    }
                }
                set {
                    this[this.tableAlarms.onDateColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime onDown {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tableAlarms.onDownColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("\'Alarms\' 테이블의 \'onDown\' 열의 값이 DBNull입니다.", e);
                    }
                }
                set {
                    this[this.tableAlarms.onDownColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int patientID {
                get {
                    try {
                        return ((int)(this[this.tableAlarms.patientIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("\'Alarms\' 테이블의 \'patientID\' 열의 값이 DBNull입니다.", e);
                    }
                }
                set {
                    this[this.tableAlarms.patientIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string deviceNo {
                get {
                    try {
                        return ((string)(this[this.tableAlarms.deviceNoColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("\'Alarms\' 테이블의 \'deviceNo\' 열의 값이 DBNull입니다.", e);
                    }
                }
                set {
                    this[this.tableAlarms.deviceNoColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int ID {
                get {
                    return ((int)(this[this.tableAlarms.IDColumn]));
                }
                set {
                    this[this.tableAlarms.IDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string alarm {
                get {
                    try {
                        return ((string)(this[this.tableAlarms.alarmColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("\'Alarms\' 테이블의 \'alarm\' 열의 값이 DBNull입니다.", e);
                    }
                }
                set {
                    this[this.tableAlarms.alarmColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double amount {
                get {
                    try {
                        return ((double)(this[this.tableAlarms.amountColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("\'Alarms\' 테이블의 \'amount\' 열의 값이 DBNull입니다.", e);
                    }
                }
                set {
                    this[this.tableAlarms.amountColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsonDateNull() {
                return this.IsNull(this.tableAlarms.onDateColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetonDateNull() {
                this[this.tableAlarms.onDateColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsonDownNull() {
                return this.IsNull(this.tableAlarms.onDownColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetonDownNull() {
                this[this.tableAlarms.onDownColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IspatientIDNull() {
                return this.IsNull(this.tableAlarms.patientIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetpatientIDNull() {
                this[this.tableAlarms.patientIDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsdeviceNoNull() {
                return this.IsNull(this.tableAlarms.deviceNoColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetdeviceNoNull() {
                this[this.tableAlarms.deviceNoColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsalarmNull() {
                return this.IsNull(this.tableAlarms.alarmColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetalarmNull() {
                this[this.tableAlarms.alarmColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsamountNull() {
                return this.IsNull(this.tableAlarms.amountColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetamountNull() {
                this[this.tableAlarms.amountColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class TempBasalRow : global::System.Data.DataRow {
            private TempBasalDataTable tableTempBasal;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal TempBasalRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableTempBasal = ((TempBasalDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime onDate {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tableTempBasal.onDateColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("\'TempBasal\' 테이블의 \'onDate\' 열의 값이 DBNull입니다.", e);
                    }
                }
                set {
                    this[this.tableTempBasal.onDateColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string code {
                get {
                    try {
                        return ((string)(this[this.tableTempBasal.codeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("\'TempBasal\' 테이블의 \'code\' 열의 값이 DBNull입니다.", e);
                    }
                }
                set {
                    this[this.tableTempBasal.codeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double amount {
                get {
                    try {
                        return ((double)(this[this.tableTempBasal.amountColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("\'TempBasal\' 테이블의 \'amount\' 열의 값이 DBNull입니다.", e);
                    }
                }
                set {
                    this[this.tableTempBasal.amountColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime onDown {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tableTempBasal.onDownColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("\'TempBasal\' 테이블의 \'onDown\' 열의 값이 DBNull입니다.", e);
                    }
                }
                set {
                    this[this.tableTempBasal.onDownColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int ID {
                get {
                    return ((int)(this[this.tableTempBasal.IDColumn]));
                }
                set {
                    this[this.tableTempBasal.IDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int patientID {
                get {
                    try {
                        return ((int)(this[this.tableTempBasal.patientIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("\'TempBasal\' 테이블의 \'patientID\' 열의 값이 DBNull입니다.", e);
                    }
                }
                set {
                    this[this.tableTempBasal.patientIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string deviceNo {
                get {
                    try {
                        return ((string)(this[this.tableTempBasal.deviceNoColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("\'TempBasal\' 테이블의 \'deviceNo\' 열의 값이 DBNull입니다.", e);
                    }
                }
                set {
                    this[this.tableTempBasal.deviceNoColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsonDateNull() {
                return this.IsNull(this.tableTempBasal.onDateColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetonDateNull() {
                this[this.tableTempBasal.onDateColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IscodeNull() {
                return this.IsNull(this.tableTempBasal.codeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetcodeNull() {
                this[this.tableTempBasal.codeColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsamountNull() {
                return this.IsNull(this.tableTempBasal.amountColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetamountNull() {
                this[this.tableTempBasal.amountColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsonDownNull() {
                return this.IsNull(this.tableTempBasal.onDownColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetonDownNull() {
                this[this.tableTempBasal.onDownColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IspatientIDNull() {
                return this.IsNull(this.tableTempBasal.patientIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetpatientIDNull() {
                this[this.tableTempBasal.patientIDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsdeviceNoNull() {
                return this.IsNull(this.tableTempBasal.deviceNoColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetdeviceNoNull() {
                this[this.tableTempBasal.deviceNoColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class RefillsRow : global::System.Data.DataRow {
            private RefillsDataTable tableRefills;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal RefillsRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableRefills = ((RefillsDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime onDate {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tableRefills.onDateColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("\'Refills\' 테이블의 \'onDate\' 열의 값이 DBNull입니다.", e);
                    }
                }
                set {
                    this[this.tableRefills.onDateColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double amount {
                get {
                    try {
                        return ((double)(this[this.tableRefills.amountColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("\'Refills\' 테이블의 \'amount\' 열의 값이 DBNull입니다.", e);
                    }
                }
                set {
                    this[this.tableRefills.amountColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime onDown {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tableRefills.onDownColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("\'Refills\' 테이블의 \'onDown\' 열의 값이 DBNull입니다.", e);
                    }
                }
                set {
                    this[this.tableRefills.onDownColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int patientID {
                get {
                    try {
                        return ((int)(this[this.tableRefills.patientIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("\'Refills\' 테이블의 \'patientID\' 열의 값이 DBNull입니다.", e);
                    }
                }
                set {
                    this[this.tableRefills.patientIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string deviceNo {
                get {
                    try {
                        return ((string)(this[this.tableRefills.deviceNoColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("\'Refills\' 테이블의 \'deviceNo\' 열의 값이 DBNull입니다.", e);
                    }
                }
                set {
                    this[this.tableRefills.deviceNoColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int ID {
                get {
                    return ((int)(this[this.tableRefills.IDColumn]));
                }
                set {
                    this[this.tableRefills.IDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsonDateNull() {
                return this.IsNull(this.tableRefills.onDateColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetonDateNull() {
                this[this.tableRefills.onDateColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsamountNull() {
                return this.IsNull(this.tableRefills.amountColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetamountNull() {
                this[this.tableRefills.amountColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsonDownNull() {
                return this.IsNull(this.tableRefills.onDownColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetonDownNull() {
                this[this.tableRefills.onDownColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IspatientIDNull() {
                return this.IsNull(this.tableRefills.patientIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetpatientIDNull() {
                this[this.tableRefills.patientIDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsdeviceNoNull() {
                return this.IsNull(this.tableRefills.deviceNoColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetdeviceNoNull() {
                this[this.tableRefills.deviceNoColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class SuspendsRow : global::System.Data.DataRow {
            private SuspendsDataTable tableSuspends;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal SuspendsRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableSuspends = ((SuspendsDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime onDate {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tableSuspends.onDateColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("\'Suspends\' 테이블의 \'onDate\' 열의 값이 DBNull입니다.", e);
                    }
                }
                set {
                    this[this.tableSuspends.onDateColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime onDown {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tableSuspends.onDownColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("\'Suspends\' 테이블의 \'onDown\' 열의 값이 DBNull입니다.", e);
                    }
                }
                set {
                    this[this.tableSuspends.onDownColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int patientID {
                get {
                    try {
                        return ((int)(this[this.tableSuspends.patientIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("\'Suspends\' 테이블의 \'patientID\' 열의 값이 DBNull입니다.", e);
                    }
                }
                set {
                    this[this.tableSuspends.patientIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string deviceNo {
                get {
                    try {
                        return ((string)(this[this.tableSuspends.deviceNoColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("\'Suspends\' 테이블의 \'deviceNo\' 열의 값이 DBNull입니다.", e);
                    }
                }
                set {
                    this[this.tableSuspends.deviceNoColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int ID {
                get {
                    return ((int)(this[this.tableSuspends.IDColumn]));
                }
                set {
                    this[this.tableSuspends.IDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string code {
                get {
                    try {
                        return ((string)(this[this.tableSuspends.codeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("\'Suspends\' 테이블의 \'code\' 열의 값이 DBNull입니다.", e);
                    }
                }
                set {
                    this[this.tableSuspends.codeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsonDateNull() {
                return this.IsNull(this.tableSuspends.onDateColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetonDateNull() {
                this[this.tableSuspends.onDateColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsonDownNull() {
                return this.IsNull(this.tableSuspends.onDownColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetonDownNull() {
                this[this.tableSuspends.onDownColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IspatientIDNull() {
                return this.IsNull(this.tableSuspends.patientIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetpatientIDNull() {
                this[this.tableSuspends.patientIDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsdeviceNoNull() {
                return this.IsNull(this.tableSuspends.deviceNoColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetdeviceNoNull() {
                this[this.tableSuspends.deviceNoColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IscodeNull() {
                return this.IsNull(this.tableSuspends.codeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetcodeNull() {
                this[this.tableSuspends.codeColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Row event argument class
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class BloodGlucosesRowChangeEvent : global::System.EventArgs {
            private BloodGlucosesRow eventRow;

            private global::System.Data.DataRowAction eventAction;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public BloodGlucosesRowChangeEvent(BloodGlucosesRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public BloodGlucosesRow Row {
                get {
                    return this.eventRow;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }
        
        /// <summary>
        ///Row event argument class
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class BolusRowChangeEvent : global::System.EventArgs {
            private BolusRow eventRow;

            private global::System.Data.DataRowAction eventAction;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public BolusRowChangeEvent(BolusRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public BolusRow Row {
                get {
                    return this.eventRow;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }
        
        /// <summary>
        ///Row event argument class
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class CarbohydratesRowChangeEvent : global::System.EventArgs {
            private CarbohydratesRow eventRow;

            private global::System.Data.DataRowAction eventAction;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public CarbohydratesRowChangeEvent(CarbohydratesRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public CarbohydratesRow Row {
                get {
                    return this.eventRow;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }
        
        /// <summary>
        ///Row event argument class
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class DailyRowChangeEvent : global::System.EventArgs {
            private DailyRow eventRow;

            private global::System.Data.DataRowAction eventAction;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DailyRowChangeEvent(DailyRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DailyRow Row {
                get {
                    return this.eventRow;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }
    }
}

#pragma warning restore 1591
