namespace Torvono {
    
    
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class torvonoDataSet : global::System.Data.DataSet {
        
        private BloodGlucosesDataTable tableBloodGlucoses;
        
        private BolusDataTable tableBolus;
        
        private CarbohydratesDataTable tableCarbohydrates;
        
        private DailyDataTable tableDaily;
        
        private PatientsDataTable tablePatients;
        
        private BasalHourDataTable tableBasalHour;
        
        private SuspendsDataTable tableSuspends;
        
        private TempBasalDataTable tableTempBasal;
        
        private AlarmsDataTable tableAlarms;
        
        private PrimeDataTable tablePrime;
        
        private RefillsDataTable tableRefills;
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public torvonoDataSet() {
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public BloodGlucosesDataTable BloodGlucoses {
            get {
                return this.tableBloodGlucoses;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public BolusDataTable Bolus {
            get {
                return this.tableBolus;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public CarbohydratesDataTable Carbohydrates {
            get {
                return this.tableCarbohydrates;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public DailyDataTable Daily {
            get {
                return this.tableDaily;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public PatientsDataTable Patients {
            get {
                return this.tablePatients;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public BasalHourDataTable BasalHour {
            get {
                return this.tableBasalHour;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public SuspendsDataTable Suspends {
            get {
                return this.tableSuspends;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public TempBasalDataTable TempBasal {
            get {
                return this.tableTempBasal;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public AlarmsDataTable Alarms {
            get {
                return this.tableAlarms;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public PrimeDataTable Prime {
            get {
                return this.tablePrime;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public RefillsDataTable Refills {
            get {
                return this.tableRefills;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void InitClass() {
            this.DataSetName = "torvonoDataSet";
            this.EnforceConstraints = true;
            this.tableBloodGlucoses = new BloodGlucosesDataTable();
            base.Tables.Add(this.tableBloodGlucoses);
            this.tableBolus = new BolusDataTable();
            base.Tables.Add(this.tableBolus);
            this.tableCarbohydrates = new CarbohydratesDataTable();
            base.Tables.Add(this.tableCarbohydrates);
            this.tableDaily = new DailyDataTable();
            base.Tables.Add(this.tableDaily);
            this.tablePatients = new PatientsDataTable();
            base.Tables.Add(this.tablePatients);
            this.tableBasalHour = new BasalHourDataTable();
            base.Tables.Add(this.tableBasalHour);
            this.tableSuspends = new SuspendsDataTable();
            base.Tables.Add(this.tableSuspends);
            this.tableTempBasal = new TempBasalDataTable();
            base.Tables.Add(this.tableTempBasal);
            this.tableAlarms = new AlarmsDataTable();
            base.Tables.Add(this.tableAlarms);
            this.tablePrime = new PrimeDataTable();
            base.Tables.Add(this.tablePrime);
            this.tableRefills = new RefillsDataTable();
            base.Tables.Add(this.tableRefills);
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class BloodGlucosesDataTable : global::System.Data.DataTable {
            
            private global::System.Data.DataColumn columnonDate;
            
            private global::System.Data.DataColumn columnamount;
            
            private global::System.Data.DataColumn columnonDown;
            
            private global::System.Data.DataColumn columnpatientID;
            
            private global::System.Data.DataColumn columndeviceNo;
            
            private global::System.Data.DataColumn columnID;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public BloodGlucosesDataTable() {
                this.TableName = "BloodGlucoses";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn onDateColumn {
                get {
                    return this.columnonDate;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn amountColumn {
                get {
                    return this.columnamount;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn onDownColumn {
                get {
                    return this.columnonDown;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn patientIDColumn {
                get {
                    return this.columnpatientID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn deviceNoColumn {
                get {
                    return this.columndeviceNo;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn IDColumn {
                get {
                    return this.columnID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public BloodGlucosesRow this[int index] {
                get {
                    return ((BloodGlucosesRow)(this.Rows[index]));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnonDate = new global::System.Data.DataColumn("onDate", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnonDate);
                this.columnamount = new global::System.Data.DataColumn("amount", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnamount);
                this.columnonDown = new global::System.Data.DataColumn("onDown", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnonDown);
                this.columnpatientID = new global::System.Data.DataColumn("patientID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnpatientID);
                this.columndeviceNo = new global::System.Data.DataColumn("deviceNo", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndeviceNo);
                this.columnID = new global::System.Data.DataColumn("ID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnID);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                                this.columnID}, true));
                this.columnID.AutoIncrement = true;
                this.columnID.AutoIncrementSeed = -1;
                this.columnID.AutoIncrementStep = -1;
                this.columnID.AllowDBNull = false;
                this.columnID.ReadOnly = true;
                this.columnID.Unique = true;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new BloodGlucosesRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(BloodGlucosesRow);
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class BolusDataTable : global::System.Data.DataTable {
            
            private global::System.Data.DataColumn columnonDate;
            
            private global::System.Data.DataColumn columntype;
            
            private global::System.Data.DataColumn columnduration;
            
            private global::System.Data.DataColumn columnamount;
            
            private global::System.Data.DataColumn columnonDown;
            
            private global::System.Data.DataColumn columnpatientID;
            
            private global::System.Data.DataColumn columndeviceNo;
            
            private global::System.Data.DataColumn columnID;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public BolusDataTable() {
                this.TableName = "Bolus";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn onDateColumn {
                get {
                    return this.columnonDate;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn typeColumn {
                get {
                    return this.columntype;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn durationColumn {
                get {
                    return this.columnduration;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn amountColumn {
                get {
                    return this.columnamount;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn onDownColumn {
                get {
                    return this.columnonDown;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn patientIDColumn {
                get {
                    return this.columnpatientID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn deviceNoColumn {
                get {
                    return this.columndeviceNo;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn IDColumn {
                get {
                    return this.columnID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public BolusRow this[int index] {
                get {
                    return ((BolusRow)(this.Rows[index]));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnonDate = new global::System.Data.DataColumn("onDate", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnonDate);
                this.columntype = new global::System.Data.DataColumn("type", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columntype);
                this.columnduration = new global::System.Data.DataColumn("duration", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnduration);
                this.columnamount = new global::System.Data.DataColumn("amount", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnamount);
                this.columnonDown = new global::System.Data.DataColumn("onDown", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnonDown);
                this.columnpatientID = new global::System.Data.DataColumn("patientID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnpatientID);
                this.columndeviceNo = new global::System.Data.DataColumn("deviceNo", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndeviceNo);
                this.columnID = new global::System.Data.DataColumn("ID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnID);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                                this.columnID}, true));
                this.columnID.AutoIncrement = true;
                this.columnID.AutoIncrementSeed = -1;
                this.columnID.AutoIncrementStep = -1;
                this.columnID.AllowDBNull = false;
                this.columnID.ReadOnly = true;
                this.columnID.Unique = true;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new BolusRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(BolusRow);
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class CarbohydratesDataTable : global::System.Data.DataTable {
            
            private global::System.Data.DataColumn columnonDate;
            
            private global::System.Data.DataColumn columnamount;
            
            private global::System.Data.DataColumn columnonDown;
            
            private global::System.Data.DataColumn columnpatientID;
            
            private global::System.Data.DataColumn columndeviceNo;
            
            private global::System.Data.DataColumn columnID;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public CarbohydratesDataTable() {
                this.TableName = "Carbohydrates";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn onDateColumn {
                get {
                    return this.columnonDate;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn amountColumn {
                get {
                    return this.columnamount;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn onDownColumn {
                get {
                    return this.columnonDown;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn patientIDColumn {
                get {
                    return this.columnpatientID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn deviceNoColumn {
                get {
                    return this.columndeviceNo;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn IDColumn {
                get {
                    return this.columnID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public CarbohydratesRow this[int index] {
                get {
                    return ((CarbohydratesRow)(this.Rows[index]));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnonDate = new global::System.Data.DataColumn("onDate", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnonDate);
                this.columnamount = new global::System.Data.DataColumn("amount", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnamount);
                this.columnonDown = new global::System.Data.DataColumn("onDown", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnonDown);
                this.columnpatientID = new global::System.Data.DataColumn("patientID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnpatientID);
                this.columndeviceNo = new global::System.Data.DataColumn("deviceNo", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndeviceNo);
                this.columnID = new global::System.Data.DataColumn("ID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnID);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                                this.columnID}, true));
                this.columnID.AutoIncrement = true;
                this.columnID.AutoIncrementSeed = -1;
                this.columnID.AutoIncrementStep = -1;
                this.columnID.AllowDBNull = false;
                this.columnID.ReadOnly = true;
                this.columnID.Unique = true;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new CarbohydratesRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(CarbohydratesRow);
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class DailyDataTable : global::System.Data.DataTable {
            
            private global::System.Data.DataColumn columnonDate;
            
            private global::System.Data.DataColumn columnbasal;
            
            private global::System.Data.DataColumn columnbolus;
            
            private global::System.Data.DataColumn columntotal;
            
            private global::System.Data.DataColumn columnonDown;
            
            private global::System.Data.DataColumn columnpatientID;
            
            private global::System.Data.DataColumn columndeviceNo;
            
            private global::System.Data.DataColumn columnID;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DailyDataTable() {
                this.TableName = "Daily";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn onDateColumn {
                get {
                    return this.columnonDate;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn basalColumn {
                get {
                    return this.columnbasal;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn bolusColumn {
                get {
                    return this.columnbolus;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn totalColumn {
                get {
                    return this.columntotal;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn onDownColumn {
                get {
                    return this.columnonDown;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn patientIDColumn {
                get {
                    return this.columnpatientID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn deviceNoColumn {
                get {
                    return this.columndeviceNo;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn IDColumn {
                get {
                    return this.columnID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DailyRow this[int index] {
                get {
                    return ((DailyRow)(this.Rows[index]));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnonDate = new global::System.Data.DataColumn("onDate", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnonDate);
                this.columnbasal = new global::System.Data.DataColumn("basal", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnbasal);
                this.columnbolus = new global::System.Data.DataColumn("bolus", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnbolus);
                this.columntotal = new global::System.Data.DataColumn("total", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columntotal);
                this.columnonDown = new global::System.Data.DataColumn("onDown", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnonDown);
                this.columnpatientID = new global::System.Data.DataColumn("patientID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnpatientID);
                this.columndeviceNo = new global::System.Data.DataColumn("deviceNo", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndeviceNo);
                this.columnID = new global::System.Data.DataColumn("ID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnID);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                                this.columnID}, true));
                this.columnID.AutoIncrement = true;
                this.columnID.AutoIncrementSeed = -1;
                this.columnID.AutoIncrementStep = -1;
                this.columnID.AllowDBNull = false;
                this.columnID.ReadOnly = true;
                this.columnID.Unique = true;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new DailyRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(DailyRow);
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class PatientsDataTable : global::System.Data.DataTable {
            
            private global::System.Data.DataColumn columnID;
            
            private global::System.Data.DataColumn columnuser_name;
            
            private global::System.Data.DataColumn columndevice_no;
            
            private global::System.Data.DataColumn columnonDate;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public PatientsDataTable() {
                this.TableName = "Patients";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn IDColumn {
                get {
                    return this.columnID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn user_nameColumn {
                get {
                    return this.columnuser_name;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn device_noColumn {
                get {
                    return this.columndevice_no;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn onDateColumn {
                get {
                    return this.columnonDate;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public PatientsRow this[int index] {
                get {
                    return ((PatientsRow)(this.Rows[index]));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnID = new global::System.Data.DataColumn("ID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnID);
                this.columnuser_name = new global::System.Data.DataColumn("user_name", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnuser_name);
                this.columndevice_no = new global::System.Data.DataColumn("device_no", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndevice_no);
                this.columnonDate = new global::System.Data.DataColumn("onDate", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnonDate);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                                this.columnID}, true));
                this.columnID.AutoIncrement = true;
                this.columnID.AutoIncrementSeed = -1;
                this.columnID.AutoIncrementStep = -1;
                this.columnID.AllowDBNull = false;
                this.columnID.ReadOnly = true;
                this.columnID.Unique = true;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new PatientsRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(PatientsRow);
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class BasalHourDataTable : global::System.Data.DataTable {
            
            private global::System.Data.DataColumn columnonDate;
            
            private global::System.Data.DataColumn columnamount;
            
            private global::System.Data.DataColumn columnonDown;
            
            private global::System.Data.DataColumn columnpatientID;
            
            private global::System.Data.DataColumn columndeviceNo;
            
            private global::System.Data.DataColumn columnID;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public BasalHourDataTable() {
                this.TableName = "BasalHour";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn onDateColumn {
                get {
                    return this.columnonDate;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn amountColumn {
                get {
                    return this.columnamount;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn onDownColumn {
                get {
                    return this.columnonDown;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn patientIDColumn {
                get {
                    return this.columnpatientID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn deviceNoColumn {
                get {
                    return this.columndeviceNo;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn IDColumn {
                get {
                    return this.columnID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public BasalHourRow this[int index] {
                get {
                    return ((BasalHourRow)(this.Rows[index]));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnonDate = new global::System.Data.DataColumn("onDate", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnonDate);
                this.columnamount = new global::System.Data.DataColumn("amount", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnamount);
                this.columnonDown = new global::System.Data.DataColumn("onDown", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnonDown);
                this.columnpatientID = new global::System.Data.DataColumn("patientID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnpatientID);
                this.columndeviceNo = new global::System.Data.DataColumn("deviceNo", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndeviceNo);
                this.columnID = new global::System.Data.DataColumn("ID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnID);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                                this.columnID}, true));
                this.columnID.AutoIncrement = true;
                this.columnID.AutoIncrementSeed = -1;
                this.columnID.AutoIncrementStep = -1;
                this.columnID.AllowDBNull = false;
                this.columnID.ReadOnly = true;
                this.columnID.Unique = true;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new BasalHourRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(BasalHourRow);
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class SuspendsDataTable : global::System.Data.DataTable {
            
            private global::System.Data.DataColumn columnonDate;
            
            private global::System.Data.DataColumn columnonDown;
            
            private global::System.Data.DataColumn columnpatientID;
            
            private global::System.Data.DataColumn columndeviceNo;
            
            private global::System.Data.DataColumn columnID;
            
            private global::System.Data.DataColumn columncode;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SuspendsDataTable() {
                this.TableName = "Suspends";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn onDateColumn {
                get {
                    return this.columnonDate;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn onDownColumn {
                get {
                    return this.columnonDown;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn patientIDColumn {
                get {
                    return this.columnpatientID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn deviceNoColumn {
                get {
                    return this.columndeviceNo;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn IDColumn {
                get {
                    return this.columnID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn codeColumn {
                get {
                    return this.columncode;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SuspendsRow this[int index] {
                get {
                    return ((SuspendsRow)(this.Rows[index]));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnonDate = new global::System.Data.DataColumn("onDate", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnonDate);
                this.columnonDown = new global::System.Data.DataColumn("onDown", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnonDown);
                this.columnpatientID = new global::System.Data.DataColumn("patientID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnpatientID);
                this.columndeviceNo = new global::System.Data.DataColumn("deviceNo", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndeviceNo);
                this.columnID = new global::System.Data.DataColumn("ID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnID);
                this.columncode = new global::System.Data.DataColumn("code", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncode);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                                this.columnID}, true));
                this.columnID.AutoIncrement = true;
                this.columnID.AutoIncrementSeed = -1;
                this.columnID.AutoIncrementStep = -1;
                this.columnID.AllowDBNull = false;
                this.columnID.ReadOnly = true;
                this.columnID.Unique = true;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new SuspendsRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(SuspendsRow);
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class TempBasalDataTable : global::System.Data.DataTable {
            
            private global::System.Data.DataColumn columnonDate;
            
            private global::System.Data.DataColumn columncode;
            
            private global::System.Data.DataColumn columnamount;
            
            private global::System.Data.DataColumn columnonDown;
            
            private global::System.Data.DataColumn columnID;
            
            private global::System.Data.DataColumn columnpatientID;
            
            private global::System.Data.DataColumn columndeviceNo;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public TempBasalDataTable() {
                this.TableName = "TempBasal";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn onDateColumn {
                get {
                    return this.columnonDate;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn codeColumn {
                get {
                    return this.columncode;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn amountColumn {
                get {
                    return this.columnamount;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn onDownColumn {
                get {
                    return this.columnonDown;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn IDColumn {
                get {
                    return this.columnID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn patientIDColumn {
                get {
                    return this.columnpatientID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn deviceNoColumn {
                get {
                    return this.columndeviceNo;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public TempBasalRow this[int index] {
                get {
                    return ((TempBasalRow)(this.Rows[index]));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnonDate = new global::System.Data.DataColumn("onDate", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnonDate);
                this.columncode = new global::System.Data.DataColumn("code", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncode);
                this.columnamount = new global::System.Data.DataColumn("amount", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnamount);
                this.columnonDown = new global::System.Data.DataColumn("onDown", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnonDown);
                this.columnID = new global::System.Data.DataColumn("ID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnID);
                this.columnpatientID = new global::System.Data.DataColumn("patientID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnpatientID);
                this.columndeviceNo = new global::System.Data.DataColumn("deviceNo", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndeviceNo);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                                this.columnID}, true));
                this.columnID.AutoIncrement = true;
                this.columnID.AutoIncrementSeed = -1;
                this.columnID.AutoIncrementStep = -1;
                this.columnID.AllowDBNull = false;
                this.columnID.ReadOnly = true;
                this.columnID.Unique = true;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new TempBasalRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(TempBasalRow);
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class AlarmsDataTable : global::System.Data.DataTable {
            
            private global::System.Data.DataColumn columnonDate;
            
            private global::System.Data.DataColumn columnonDown;
            
            private global::System.Data.DataColumn columnpatientID;
            
            private global::System.Data.DataColumn columndeviceNo;
            
            private global::System.Data.DataColumn columnID;
            
            private global::System.Data.DataColumn columnalarm;
            
            private global::System.Data.DataColumn columnamount;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public AlarmsDataTable() {
                this.TableName = "Alarms";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn onDateColumn {
                get {
                    return this.columnonDate;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn onDownColumn {
                get {
                    return this.columnonDown;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn patientIDColumn {
                get {
                    return this.columnpatientID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn deviceNoColumn {
                get {
                    return this.columndeviceNo;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn IDColumn {
                get {
                    return this.columnID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn alarmColumn {
                get {
                    return this.columnalarm;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn amountColumn {
                get {
                    return this.columnamount;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public AlarmsRow this[int index] {
                get {
                    return ((AlarmsRow)(this.Rows[index]));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnonDate = new global::System.Data.DataColumn("onDate", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnonDate);
                this.columnonDown = new global::System.Data.DataColumn("onDown", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnonDown);
                this.columnpatientID = new global::System.Data.DataColumn("patientID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnpatientID);
                this.columndeviceNo = new global::System.Data.DataColumn("deviceNo", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndeviceNo);
                this.columnID = new global::System.Data.DataColumn("ID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnID);
                this.columnalarm = new global::System.Data.DataColumn("alarm", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnalarm);
                this.columnamount = new global::System.Data.DataColumn("amount", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnamount);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                                this.columnID}, true));
                this.columnID.AutoIncrement = true;
                this.columnID.AutoIncrementSeed = -1;
                this.columnID.AutoIncrementStep = -1;
                this.columnID.AllowDBNull = false;
                this.columnID.ReadOnly = true;
                this.columnID.Unique = true;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new AlarmsRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(AlarmsRow);
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class PrimeDataTable : global::System.Data.DataTable {
            
            private global::System.Data.DataColumn columnonDate;
            
            private global::System.Data.DataColumn columnamount;
            
            private global::System.Data.DataColumn columnonDown;
            
            private global::System.Data.DataColumn columnpatientID;
            
            private global::System.Data.DataColumn columndeviceNo;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public PrimeDataTable() {
                this.TableName = "Prime";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn onDateColumn {
                get {
                    return this.columnonDate;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn amountColumn {
                get {
                    return this.columnamount;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn onDownColumn {
                get {
                    return this.columnonDown;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn patientIDColumn {
                get {
                    return this.columnpatientID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn deviceNoColumn {
                get {
                    return this.columndeviceNo;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public PrimeRow this[int index] {
                get {
                    return ((PrimeRow)(this.Rows[index]));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnonDate = new global::System.Data.DataColumn("onDate", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnonDate);
                this.columnamount = new global::System.Data.DataColumn("amount", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnamount);
                this.columnonDown = new global::System.Data.DataColumn("onDown", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnonDown);
                this.columnpatientID = new global::System.Data.DataColumn("patientID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnpatientID);
                this.columndeviceNo = new global::System.Data.DataColumn("deviceNo", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndeviceNo);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new PrimeRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(PrimeRow);
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class RefillsDataTable : global::System.Data.DataTable {
            
            private global::System.Data.DataColumn columnonDate;
            
            private global::System.Data.DataColumn columnamount;
            
            private global::System.Data.DataColumn columnonDown;
            
            private global::System.Data.DataColumn columnpatientID;
            
            private global::System.Data.DataColumn columndeviceNo;
            
            private global::System.Data.DataColumn columnID;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public RefillsDataTable() {
                this.TableName = "Refills";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn onDateColumn {
                get {
                    return this.columnonDate;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn amountColumn {
                get {
                    return this.columnamount;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn onDownColumn {
                get {
                    return this.columnonDown;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn patientIDColumn {
                get {
                    return this.columnpatientID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn deviceNoColumn {
                get {
                    return this.columndeviceNo;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn IDColumn {
                get {
                    return this.columnID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public RefillsRow this[int index] {
                get {
                    return ((RefillsRow)(this.Rows[index]));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnonDate = new global::System.Data.DataColumn("onDate", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnonDate);
                this.columnamount = new global::System.Data.DataColumn("amount", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnamount);
                this.columnonDown = new global::System.Data.DataColumn("onDown", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnonDown);
                this.columnpatientID = new global::System.Data.DataColumn("patientID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnpatientID);
                this.columndeviceNo = new global::System.Data.DataColumn("deviceNo", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndeviceNo);
                this.columnID = new global::System.Data.DataColumn("ID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnID);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                                this.columnID}, true));
                this.columnID.AutoIncrement = true;
                this.columnID.AutoIncrementSeed = -1;
                this.columnID.AutoIncrementStep = -1;
                this.columnID.AllowDBNull = false;
                this.columnID.ReadOnly = true;
                this.columnID.Unique = true;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new RefillsRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(RefillsRow);
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class BloodGlucosesRow : global::System.Data.DataRow {
            
            private BloodGlucosesDataTable tableBloodGlucoses;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal BloodGlucosesRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableBloodGlucoses = ((BloodGlucosesDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.DateTime onDate {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tableBloodGlucoses.onDateColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("\'BloodGlucoses\' 테이블의 \'onDate\' 열의 값이 DBNull입니다.", e);
                    }
                }
                set {
                    this[this.tableBloodGlucoses.onDateColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double amount {
                get {
                    try {
                        return ((double)(this[this.tableBloodGlucoses.amountColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("\'BloodGlucoses\' 테이블의 \'amount\' 열의 값이 DBNull입니다.", e);
                    }
                }
                set {
                    this[this.tableBloodGlucoses.amountColumn] = value;
                }
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class BolusRow : global::System.Data.DataRow {
            
            private BolusDataTable tableBolus;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal BolusRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableBolus = ((BolusDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.DateTime onDate {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tableBolus.onDateColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("\'Bolus\' 테이블의 \'onDate\' 열의 값이 DBNull입니다.", e);
                    }
                }
                set {
                    this[this.tableBolus.onDateColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string type {
                get {
                    try {
                        return ((string)(this[this.tableBolus.typeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("\'Bolus\' 테이블의 \'type\' 열의 값이 DBNull입니다.", e);
                    }
                }
                set {
                    this[this.tableBolus.typeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double amount {
                get {
                    try {
                        return ((double)(this[this.tableBolus.amountColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("\'Bolus\' 테이블의 \'amount\' 열의 값이 DBNull입니다.", e);
                    }
                }
                set {
                    this[this.tableBolus.amountColumn] = value;
                }
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class CarbohydratesRow : global::System.Data.DataRow {
            
            private CarbohydratesDataTable tableCarbohydrates;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal CarbohydratesRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableCarbohydrates = ((CarbohydratesDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.DateTime onDate {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tableCarbohydrates.onDateColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("\'Carbohydrates\' 테이블의 \'onDate\' 열의 값이 DBNull입니다.", e);
                    }
                }
                set {
                    this[this.tableCarbohydrates.onDateColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double amount {
                get {
                    try {
                        return ((double)(this[this.tableCarbohydrates.amountColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("\'Carbohydrates\' 테이블의 \'amount\' 열의 값이 DBNull입니다.", e);
                    }
                }
                set {
                    this[this.tableCarbohydrates.amountColumn] = value;
                }
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class DailyRow : global::System.Data.DataRow {
            
            private DailyDataTable tableDaily;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal DailyRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableDaily = ((DailyDataTable)(this.Table));
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class PatientsRow : global::System.Data.DataRow {
            
            private PatientsDataTable tablePatients;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal PatientsRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tablePatients = ((PatientsDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int ID {
                get {
                    return ((int)(this[this.tablePatients.IDColumn]));
                }
                set {
                    this[this.tablePatients.IDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string user_name {
                get {
                    try {
                        return ((string)(this[this.tablePatients.user_nameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("\'Patients\' 테이블의 \'user_name\' 열의 값이 DBNull입니다.", e);
                    }
                }
                set {
                    this[this.tablePatients.user_nameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string device_no {
                get {
                    try {
                        return ((string)(this[this.tablePatients.device_noColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("\'Patients\' 테이블의 \'device_no\' 열의 값이 DBNull입니다.", e);
                    }
                }
                set {
                    this[this.tablePatients.device_noColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.DateTime onDate {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tablePatients.onDateColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("\'Patients\' 테이블의 \'onDate\' 열의 값이 DBNull입니다.", e);
                    }
                }
                set {
                    this[this.tablePatients.onDateColumn] = value;
                }
            }
        }
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class PrimeRow : global::System.Data.DataRow {
            private PrimeDataTable tablePrime;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal PrimeRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tablePrime = ((PrimeDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.DateTime onDate {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tablePrime.onDateColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("\'Prime\' 테이블의 \'onDate\' 열의 값이 DBNull입니다.", e);
                    }
                }
                set {
                    this[this.tablePrime.onDateColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double amount {
                get {
                    try {
                        return ((double)(this[this.tablePrime.amountColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("\'Prime\' 테이블의 \'amount\' 열의 값이 DBNull입니다.", e);
                    }
                }
                set {
                    this[this.tablePrime.amountColumn] = value;
                }
            }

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

namespace Torvono.torvonoDataSetTableAdapters
{
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Data.SqlServerCe;

    /// <summary>
    /// What the table adapters share: ClearBeforeFill, and running one select on the local
    /// database (Settings.torvonoConnectionString) into a table.
    /// </summary>
    [DesignerCategory("code")]
    public abstract class TableAdapterBase : Component
    {
        /// <summary>
        /// The filter of the FillByPatientID and GetDataByPatientID* selects: one patient, onDate
        /// from @from to @to, both ends included. Dates are "yyyy-MM-dd HH:mm:ss" text, which
        /// compares in date order.
        /// </summary>
        protected const string ByPatientID = " WHERE patientID = @patientID AND onDate >= @from AND onDate <= @to";

        private bool _clearBeforeFill = true;

        /// <summary>
        /// When true, Fill and FillByPatientID empty the table before adding the selected rows.
        /// </summary>
        public bool ClearBeforeFill
        {
            get { return _clearBeforeFill; }
            set { _clearBeforeFill = value; }
        }

        /// <summary>
        /// Runs selectText into dataTable, emptied first when ClearBeforeFill is set, and returns
        /// the number of rows added. namesAndValues are parameter names each followed by its
        /// value.
        /// </summary>
        protected int FillTable(DataTable dataTable, string selectText, params object[] namesAndValues)
        {
            if (ClearBeforeFill)
                dataTable.Clear();
            using (SqlCeConnection connection = new SqlCeConnection(Properties.Settings.Default.torvonoConnectionString))
            {
                connection.Open();
                SqlCeCommand command = new SqlCeCommand(selectText, connection);
                for (int i = 0; i < namesAndValues.Length; i += 2)
                    command.Parameters.AddWithValue((string)namesAndValues[i], namesAndValues[i + 1]);
                SqlCeDataAdapter adapter = new SqlCeDataAdapter();
                adapter.SelectCommand = command;
                return adapter.Fill(dataTable);
            }
        }
    }

    public class BloodGlucosesTableAdapter : TableAdapterBase
    {
        private const string Select = "SELECT onDate, amount, onDown, patientID, deviceNo, ID FROM BloodGlucoses";

        public virtual int Fill(torvonoDataSet.BloodGlucosesDataTable dataTable)
        {
            return FillTable(dataTable, Select + " ORDER BY onDate, ID");
        }

        public virtual int FillByPatientID(torvonoDataSet.BloodGlucosesDataTable dataTable, int patientID, DateTime from, DateTime to)
        {
            return FillTable(dataTable, Select + ByPatientID + " ORDER BY onDate, ID",
                "@patientID", patientID, "@from", from, "@to", to);
        }

        /// <summary>
        /// The rows of FillByPatientID, newest first, in a new table.
        /// </summary>
        public virtual torvonoDataSet.BloodGlucosesDataTable GetDataByPatientIDDesc(int patientID, DateTime from, DateTime to)
        {
            torvonoDataSet.BloodGlucosesDataTable dataTable = new torvonoDataSet.BloodGlucosesDataTable();
            FillTable(dataTable, Select + ByPatientID + " ORDER BY onDate DESC, ID DESC",
                "@patientID", patientID, "@from", from, "@to", to);
            return dataTable;
        }
    }

    /// <summary>
    /// Bolus amounts are stored times 100 (see DBA.InsertBolus); the selects return units.
    /// </summary>
    public class BolusTableAdapter : TableAdapterBase
    {
        private const string Select = "SELECT onDate, type, duration, amount / 100.0 AS amount, onDown, patientID, deviceNo, ID FROM Bolus";

        public virtual int Fill(torvonoDataSet.BolusDataTable dataTable)
        {
            return FillTable(dataTable, Select + " ORDER BY onDate, ID");
        }

        public virtual int FillByPatientID(torvonoDataSet.BolusDataTable dataTable, int patientID, DateTime from, DateTime to)
        {
            return FillTable(dataTable, Select + ByPatientID + " ORDER BY onDate, ID",
                "@patientID", patientID, "@from", from, "@to", to);
        }
    }

    public class CarbohydratesTableAdapter : TableAdapterBase
    {
        private const string Select = "SELECT onDate, amount, onDown, patientID, deviceNo, ID FROM Carbohydrates";

        public virtual int Fill(torvonoDataSet.CarbohydratesDataTable dataTable)
        {
            return FillTable(dataTable, Select + " ORDER BY onDate, ID");
        }

        public virtual int FillByPatientID(torvonoDataSet.CarbohydratesDataTable dataTable, int patientID, DateTime from, DateTime to)
        {
            return FillTable(dataTable, Select + ByPatientID + " ORDER BY onDate, ID",
                "@patientID", patientID, "@from", from, "@to", to);
        }
    }

    /// <summary>
    /// Hourly basal amounts are stored times 100 (see DBA.InsertBasalHour); the selects return
    /// units.
    /// </summary>
    public class BasalHourTableAdapter : TableAdapterBase
    {
        private const string Select = "SELECT onDate, amount / 100.0 AS amount, onDown, patientID, deviceNo, ID FROM BasalHour";

        public virtual int Fill(torvonoDataSet.BasalHourDataTable dataTable)
        {
            return FillTable(dataTable, Select + " ORDER BY onDate, ID");
        }

        public virtual int FillByPatientID(torvonoDataSet.BasalHourDataTable dataTable, int patientID, DateTime from, DateTime to)
        {
            return FillTable(dataTable, Select + ByPatientID + " ORDER BY onDate, ID",
                "@patientID", patientID, "@from", from, "@to", to);
        }
    }

    /// <summary>
    /// InsulinBolus keeps one for its Daily binding and never fills it, so it holds no query.
    /// </summary>
    public class DailyTableAdapter : TableAdapterBase
    {
    }

    public class PatientsTableAdapter : TableAdapterBase
    {
        public virtual int Fill(torvonoDataSet.PatientsDataTable dataTable)
        {
            return FillTable(dataTable, "SELECT ID, user_name, device_no, onDate FROM Patients ORDER BY ID");
        }

        /// <summary>
        /// Adds a patient; the database numbers it. Returns the number of rows added.
        /// </summary>
        public virtual int Insert(string user_name, string device_no, DateTime? onDate)
        {
            using (SqlCeConnection connection = new SqlCeConnection(Properties.Settings.Default.torvonoConnectionString))
            {
                connection.Open();
                SqlCeCommand command = new SqlCeCommand(
                    "INSERT INTO Patients (user_name, device_no, onDate) VALUES (@user_name, @device_no, @onDate)", connection);
                command.Parameters.AddWithValue("@user_name", (object)user_name ?? DBNull.Value);
                command.Parameters.AddWithValue("@device_no", (object)device_no ?? DBNull.Value);
                command.Parameters.AddWithValue("@onDate", onDate.HasValue ? (object)onDate.Value : DBNull.Value);
                return command.ExecuteNonQuery();
            }
        }
    }
}

#pragma warning restore 1591
