/*
 * Defines a strongly typed DataSet that holds one table of company records keyed by
 * Child_Company_Code, along with its typed table, typed row, row-change event arguments and
 * handler delegate. The data set creates the table in InitClass, and the table creates its
 * twenty-one columns, primary-key constraint and length limits in its own InitClass. Each column
 * field is a cached DataColumn reference that InitVars re-reads by name after deserialization,
 * merging or cloning. Rows read and write cells through those cached references, so a row only
 * works while its table's fields are bound. The two static schema methods serve XML serialization:
 * each adds the data set's schema to a schema set unless a schema already there for the same
 * namespace scans equal byte for byte.
 */
namespace UI.BaseService {
    
    
    /// <summary>
    ///表示强类型 DataSet。
    ///</summary>
    [global::System.Serializable()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedDataSetSchema")]
    [global::System.Xml.Serialization.XmlRootAttribute("DataSetUseCompanyChild")]
    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.DataSet")]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
    public class DataSetUseCompanyChild : global::System.Data.DataSet {
        
        /// <summary>
        /// Cached reference to the single typed table. InitClass sets it and InitVars re-reads it,
        /// so it becomes null when a table of that name is removed (see SchemaChanged) or is absent
        /// after loading. Everything that reaches the table through the T_sysUseCompany_Child
        /// property depends on this field being current.
        /// </summary>
        private T_sysUseCompany_ChildDataTable tableT_sysUseCompany_Child;
        
        /// <summary>
        /// Starts as IncludeSchema, so serialization carries the full schema with the data. The
        /// serialization constructor and ReadXmlSerializable branch on the mode detected in the
        /// incoming stream, not on this field. Clone copies the field to the new instance.
        /// </summary>
        global::System.Data.SchemaSerializationMode _schemaSerializationMode = global::System.Data.SchemaSerializationMode.IncludeSchema;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public DataSetUseCompanyChild() {
            // BeginInit and EndInit bracket the schema build, so the table and its constraints are
            // set up inside one initialization block before EndInit completes it.
            this.BeginInit();
            this.InitClass();
            // One handler watches both the table and relation collections. It is attached after
            // InitClass, so adding the table there raises nothing here, and later it acts only on
            // removals.
            global::System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler1 = new global::System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
            base.Tables.CollectionChanged += schemaChangedHandler1;
            base.Relations.CollectionChanged += schemaChangedHandler1;
            this.EndInit();
        }
        
        /// <summary>
        /// Runs when an instance is deserialized. Passing false to the base constructor leaves
        /// schema construction to this body, which has three outcomes: binary format, a schema
        /// carried in the stream, or a schema read directly into this instance.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected DataSetUseCompanyChild(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                base(info, context, false) {
            // In binary format the code only rebinds the table field and attaches the handler,
            // relying on the base constructor to have restored the tables. InitVars(false) skips
            // refreshing the table's column fields.
            if ((this.IsBinarySerialized(info, context) == true)) {
                this.InitVars(false);
                global::System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler1 = new global::System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
                this.Tables.CollectionChanged += schemaChangedHandler1;
                this.Relations.CollectionChanged += schemaChangedHandler1;
                return;
            }
            // The schema travels as a string under the key "XmlSchema" in the serialization info.
            // It is read before the branch because both branches parse it.
            string strSchema = ((string)(info.GetValue("XmlSchema", typeof(string))));
            if ((this.DetermineSchemaSerializationMode(info, context) == global::System.Data.SchemaSerializationMode.IncludeSchema)) {
                // Parsing into a throwaway plain DataSet first lets the code wrap the parsed table
                // in the typed class, rather than keeping the untyped table the parser creates.
                global::System.Data.DataSet ds = new global::System.Data.DataSet();
                ds.ReadXmlSchema(new global::System.Xml.XmlTextReader(new global::System.IO.StringReader(strSchema)));
                // The typed table built here copies only the name, case setting, locale,
                // namespace, prefix and capacity from the parsed table, not its columns; the
                // columns arrive in the Merge call below. If the parsed schema has no table with
                // this name, nothing is added and the later InitVars leaves the field null.
                if ((ds.Tables["T_sysUseCompany_Child"] != null)) {
                    base.Tables.Add(new T_sysUseCompany_ChildDataTable(ds.Tables["T_sysUseCompany_Child"]));
                }
                // Data-set-level settings are copied from the parsed schema, so this instance
                // matches what was serialized rather than keeping default values.
                this.DataSetName = ds.DataSetName;
                this.Prefix = ds.Prefix;
                this.Namespace = ds.Namespace;
                this.Locale = ds.Locale;
                this.CaseSensitive = ds.CaseSensitive;
                this.EnforceConstraints = ds.EnforceConstraints;
                // Merge with preserveChanges false and MissingSchemaAction.Add adds the parsed
                // columns and constraints into the typed table, matched by table name, and adds
                // any other parsed tables too. InitVars then binds the cached fields to those new
                // objects.
                this.Merge(ds, false, global::System.Data.MissingSchemaAction.Add);
                this.InitVars();
            }
            else {
                // Without an embedded schema, the schema string is read straight into this
                // instance instead of going through a scratch data set.
                this.ReadXmlSchema(new global::System.Xml.XmlTextReader(new global::System.IO.StringReader(strSchema)));
            }
            // Row data is loaded only after the schema exists, so the columns are in place to
            // receive the values.
            this.GetSerializationData(info, context);
            // The handler is attached only after loading finishes, so table and relation changes
            // made while rebuilding do not trigger InitVars partway through.
            global::System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler = new global::System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
            base.Tables.CollectionChanged += schemaChangedHandler;
            this.Relations.CollectionChanged += schemaChangedHandler;
        }
        
        /// <summary>
        /// Typed access to the table. It returns the cached field without looking the table up
        /// again, so it reports null whenever the field has not been rebound. Browsable(false)
        /// hides it from property grids, and Content visibility tells the designer to serialize the
        /// table's contents instead of the reference.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public T_sysUseCompany_ChildDataTable T_sysUseCompany_Child {
            get {
                return this.tableT_sysUseCompany_Child;
            }
        }
        
        /// <summary>
        /// A plain backing-field wrapper with no validation, so any enum value passes through. It
        /// feeds Clone and InitClass, not the branch decisions made during deserialization.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(true)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Visible)]
        public override global::System.Data.SchemaSerializationMode SchemaSerializationMode {
            get {
                return this._schemaSerializationMode;
            }
            set {
                this._schemaSerializationMode = value;
            }
        }
        
        /// <summary>
        /// Hides the base property only to mark the collection Hidden for designer serialization;
        /// it returns the same collection object as base.Tables.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public new global::System.Data.DataTableCollection Tables {
            get {
                return base.Tables;
            }
        }
        
        /// <summary>
        /// Like Tables, this returns the base collection unchanged and only changes designer
        /// visibility. No relations are defined by InitClass.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public new global::System.Data.DataRelationCollection Relations {
            get {
                return base.Relations;
            }
        }
        
        /// <summary>
        /// Overrides the DataSet hook that asks a derived class to build its own schema. It runs
        /// the same InitClass sequence as the public constructor but attaches no SchemaChanged
        /// handler.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void InitializeDerivedDataSet() {
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override global::System.Data.DataSet Clone() {
            // base.Clone returns an object of this class with the schema copied and no rows, which
            // is why the cast succeeds. InitVars then points the copy's field and column fields at
            // the copy's own table instead of leaving them unbound.
            DataSetUseCompanyChild cln = ((DataSetUseCompanyChild)(base.Clone()));
            cln.InitVars();
            cln.SchemaSerializationMode = this.SchemaSerializationMode;
            return cln;
        }
        
        /// <summary>
        /// Returning false keeps the designer from writing out the Tables collection; InitClass
        /// recreates the typed table on construction instead.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override bool ShouldSerializeTables() {
            return false;
        }
        
        /// <summary>
        /// Same reasoning as ShouldSerializeTables, applied to the relations collection.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override bool ShouldSerializeRelations() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void ReadXmlSerializable(global::System.Xml.XmlReader reader) {
            // Called during XML deserialization. When the reader carries an inline schema, Reset
            // clears all tables and relations first, so the data set is rebuilt from the incoming
            // schema instead of being layered onto the one from InitClass.
            if ((this.DetermineSchemaSerializationMode(reader) == global::System.Data.SchemaSerializationMode.IncludeSchema)) {
                this.Reset();
                global::System.Data.DataSet ds = new global::System.Data.DataSet();
                // ReadXml on the scratch data set reads both the inline schema and the data, so
                // the Merge below copies rows as well as columns into the typed table.
                ds.ReadXml(reader);
                // A missing table of this name is tolerated: nothing typed is added, and InitVars
                // later leaves the field null.
                if ((ds.Tables["T_sysUseCompany_Child"] != null)) {
                    base.Tables.Add(new T_sysUseCompany_ChildDataTable(ds.Tables["T_sysUseCompany_Child"]));
                }
                this.DataSetName = ds.DataSetName;
                this.Prefix = ds.Prefix;
                this.Namespace = ds.Namespace;
                this.Locale = ds.Locale;
                this.CaseSensitive = ds.CaseSensitive;
                this.EnforceConstraints = ds.EnforceConstraints;
                this.Merge(ds, false, global::System.Data.MissingSchemaAction.Add);
                this.InitVars();
            }
            else {
                // With no schema in the stream, ReadXml fills the tables this instance already
                // has, and InitVars then refreshes the cached references in case the read changed
                // them.
                this.ReadXml(reader);
                this.InitVars();
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override global::System.Xml.Schema.XmlSchema GetSchemaSerializable() {
            // Round-trips the schema through memory: it writes the schema as XSD text, rewinds to
            // position 0 (otherwise the reader would start at the end and find nothing), then
            // parses the text into an XmlSchema object. Each call builds a new object.
            global::System.IO.MemoryStream stream = new global::System.IO.MemoryStream();
            this.WriteXmlSchema(new global::System.Xml.XmlTextWriter(stream, null));
            stream.Position = 0;
            return global::System.Xml.Schema.XmlSchema.Read(new global::System.Xml.XmlTextReader(stream), null);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        internal void InitVars() {
            // Convenience overload that always refreshes the table's column fields as well as the
            // table field.
            this.InitVars(true);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        internal void InitVars(bool initTable) {
            // The lookup uses the fixed table name. A missing table leaves the field null. A table
            // with that name that is not the typed class makes the cast throw
            // InvalidCastException.
            this.tableT_sysUseCompany_Child = ((T_sysUseCompany_ChildDataTable)(base.Tables["T_sysUseCompany_Child"]));
            // With initTable false, the table's column fields are left as they are. Only the
            // binary-format deserialization path uses that.
            if ((initTable == true)) {
                if ((this.tableT_sysUseCompany_Child != null)) {
                    this.tableT_sysUseCompany_Child.InitVars();
                }
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void InitClass() {
            // Sets data-set-level defaults and creates the single table with its full column set.
            // It runs from the public constructor and InitializeDerivedDataSet, each time between
            // BeginInit and EndInit.
            this.DataSetName = "DataSetUseCompanyChild";
            this.Prefix = "";
            this.Namespace = "http://tempuri.org/DataSetUseCompanyChild.xsd";
            this.EnforceConstraints = true;
            // Goes through the property setter, so the backing field ends as IncludeSchema even if
            // it held another value before.
            this.SchemaSerializationMode = global::System.Data.SchemaSerializationMode.IncludeSchema;
            this.tableT_sysUseCompany_Child = new T_sysUseCompany_ChildDataTable();
            base.Tables.Add(this.tableT_sysUseCompany_Child);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializeT_sysUseCompany_Child() {
            return false;
        }
        
        /// <summary>
        /// Reacts only to removals. When a table or relation is removed, InitVars re-reads the
        /// table by name, so removing the table sets the field to null instead of leaving it
        /// pointing at a detached table. Additions and refreshes are ignored.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void SchemaChanged(object sender, global::System.ComponentModel.CollectionChangeEventArgs e) {
            if ((e.Action == global::System.ComponentModel.CollectionChangeAction.Remove)) {
                this.InitVars();
            }
        }
        
        /// <summary>
        /// XmlSchemaProviderAttribute on the class names this method, so XML serialization calls it
        /// to describe the type. It returns a complex type whose content is any element in the data
        /// set's namespace, and makes sure the full data set schema is present in xs.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedDataSetSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
            // A fresh instance is built only to read its namespace and schema, and is discarded
            // afterwards.
            DataSetUseCompanyChild ds = new DataSetUseCompanyChild();
            global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
            global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
            global::System.Xml.Schema.XmlSchemaAny any = new global::System.Xml.Schema.XmlSchemaAny();
            any.Namespace = ds.Namespace;
            sequence.Items.Add(any);
            type.Particle = sequence;
            global::System.Xml.Schema.XmlSchema dsSchema = ds.GetSchemaSerializable();
            // When xs already holds schemas for the same target namespace, each one is written to
            // s2 and compared with this schema's bytes in s1. The method returns early without
            // adding anything when a comparison scan runs to the end of s1.
            if (xs.Contains(dsSchema.TargetNamespace)) {
                global::System.IO.MemoryStream s1 = new global::System.IO.MemoryStream();
                global::System.IO.MemoryStream s2 = new global::System.IO.MemoryStream();
                try {
                    global::System.Xml.Schema.XmlSchema schema = null;
                    dsSchema.Write(s1);
                    for (global::System.Collections.IEnumerator schemas = xs.Schemas(dsSchema.TargetNamespace).GetEnumerator(); schemas.MoveNext(); ) {
                        schema = ((global::System.Xml.Schema.XmlSchema)(schemas.Current));
                        // SetLength(0) empties s2, so each candidate is written from the start
                        // instead of being appended after the previous one.
                        s2.SetLength(0);
                        schema.Write(s2);
                        // Candidates of a different serialized length are skipped without a byte
                        // scan. For example, a 900-byte s1 against a 905-byte s2 goes straight to
                        // the next candidate.
                        if ((s1.Length == s2.Length)) {
                            s1.Position = 0;
                            s2.Position = 0;
                            // The loop body is empty; all the work is in the condition, which
                            // reads one byte from each stream per pass and stops at the first
                            // unequal pair or when s1 is exhausted.
                            for (; ((s1.Position != s1.Length) 
                                        && (s1.ReadByte() == s2.ReadByte())); ) {
                                ;
                            }
                            // Reaching the end of s1 counts as a match: the bare type is returned
                            // and xs is left unchanged.
                            if ((s1.Position == s1.Length)) {
                                return type;
                            }
                        }
                    }
                }
                finally {
                    // Both streams are closed whether the method returns from inside the loop or
                    // falls through after it.
                    if ((s1 != null)) {
                        s1.Close();
                    }
                    if ((s2 != null)) {
                        s2.Close();
                    }
                }
            }
            // Reached when the namespace was absent from xs or no candidate matched. The data
            // set's schema is added before returning the same complex type.
            xs.Add(dsSchema);
            return type;
        }
        
        /// <summary>
        ///表示强类型 DataTable。
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        [global::System.Serializable()]
        public class T_sysUseCompany_ChildDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            /// <summary>
            /// Each column field caches the DataColumn of the same name in Columns. InitClass
            /// creates them and InitVars re-reads them by name. Every typed row property reads its
            /// cell through one of these fields, so a null field breaks that property.
            /// </summary>
            private global::System.Data.DataColumn columnChild_Company_Code;
            
            private global::System.Data.DataColumn columnParent_Company_Code;
            
            private global::System.Data.DataColumn columnRegister_Code;
            
            private global::System.Data.DataColumn columnCompany_Name_CH;
            
            private global::System.Data.DataColumn columnCompany_Name_Eng;
            
            private global::System.Data.DataColumn columnComany_Address_CH;
            
            private global::System.Data.DataColumn columnComany_Address_Eng;
            
            private global::System.Data.DataColumn columnCompany_Phone;
            
            private global::System.Data.DataColumn columnCompany_Fax;
            
            private global::System.Data.DataColumn columnCompany_Internet;
            
            private global::System.Data.DataColumn columnBank_Account;
            
            private global::System.Data.DataColumn columnBank_Of_Deposit_CH;
            
            private global::System.Data.DataColumn columnBank_Of_Deposit_Eng;
            
            private global::System.Data.DataColumn columnBank_Address_CH;
            
            private global::System.Data.DataColumn columnBank_Address_Eng;
            
            private global::System.Data.DataColumn columnCIQ_Code;
            
            private global::System.Data.DataColumn columnLegal_Person;
            
            private global::System.Data.DataColumn columnRecorder;
            
            /// <summary>
            /// RecordDate and ModifyDate are the only DateTime columns; the other nineteen hold
            /// strings.
            /// </summary>
            private global::System.Data.DataColumn columnRecordDate;
            
            private global::System.Data.DataColumn columnModifier;
            
            private global::System.Data.DataColumn columnModifyDate;
            
            /// <summary>
            /// Builds a complete table: the name first, then all columns and the key constraint
            /// through InitClass. The data set's InitClass and this table's CreateInstance use it.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public T_sysUseCompany_ChildDataTable() {
                this.TableName = "T_sysUseCompany_Child";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal T_sysUseCompany_ChildDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                // CaseSensitive, Locale and Namespace are copied only when the source table
                // overrides its data set's value. A table that merely inherited them keeps
                // inheriting from whichever data set it joins. Locales are compared by their
                // string names.
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected T_sysUseCompany_ChildDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }
            
            /// <summary>
            /// The column accessors return the cached fields directly; each is null until InitClass
            /// or InitVars has assigned it.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Child_Company_CodeColumn {
                get {
                    return this.columnChild_Company_Code;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Parent_Company_CodeColumn {
                get {
                    return this.columnParent_Company_Code;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Register_CodeColumn {
                get {
                    return this.columnRegister_Code;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Company_Name_CHColumn {
                get {
                    return this.columnCompany_Name_CH;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Company_Name_EngColumn {
                get {
                    return this.columnCompany_Name_Eng;
                }
            }
            
            /// <summary>
            /// Comany_Address_CH must be spelled identically in this property, in InitClass's
            /// column name and in the InitVars lookup. The lookup is by string, so a mismatch
            /// leaves the field null.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Comany_Address_CHColumn {
                get {
                    return this.columnComany_Address_CH;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Comany_Address_EngColumn {
                get {
                    return this.columnComany_Address_Eng;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Company_PhoneColumn {
                get {
                    return this.columnCompany_Phone;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Company_FaxColumn {
                get {
                    return this.columnCompany_Fax;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Company_InternetColumn {
                get {
                    return this.columnCompany_Internet;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Bank_AccountColumn {
                get {
                    return this.columnBank_Account;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Bank_Of_Deposit_CHColumn {
                get {
                    return this.columnBank_Of_Deposit_CH;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Bank_Of_Deposit_EngColumn {
                get {
                    return this.columnBank_Of_Deposit_Eng;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Bank_Address_CHColumn {
                get {
                    return this.columnBank_Address_CH;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Bank_Address_EngColumn {
                get {
                    return this.columnBank_Address_Eng;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CIQ_CodeColumn {
                get {
                    return this.columnCIQ_Code;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Legal_PersonColumn {
                get {
                    return this.columnLegal_Person;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn RecorderColumn {
                get {
                    return this.columnRecorder;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn RecordDateColumn {
                get {
                    return this.columnRecordDate;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ModifierColumn {
                get {
                    return this.columnModifier;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ModifyDateColumn {
                get {
                    return this.columnModifyDate;
                }
            }
            
            /// <summary>
            /// Same as Rows.Count. It counts every row in the collection, including rows marked
            /// Deleted whose changes have not been accepted.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public T_sysUseCompany_ChildRow this[int index] {
                get {
                    return ((T_sysUseCompany_ChildRow)(this.Rows[index]));
                }
            }
            
            /// <summary>
            /// These four events are typed counterparts of the base RowChanging, RowChanged,
            /// RowDeleting and RowDeleted events, raised from the On* overrides below after the
            /// base handlers have run.
            /// </summary>
            public event T_sysUseCompany_ChildRowChangeEventHandler T_sysUseCompany_ChildRowChanging;
            
            public event T_sysUseCompany_ChildRowChangeEventHandler T_sysUseCompany_ChildRowChanged;
            
            public event T_sysUseCompany_ChildRowChangeEventHandler T_sysUseCompany_ChildRowDeleting;
            
            public event T_sysUseCompany_ChildRowChangeEventHandler T_sysUseCompany_ChildRowDeleted;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddT_sysUseCompany_ChildRow(T_sysUseCompany_ChildRow row) {
                this.Rows.Add(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public T_sysUseCompany_ChildRow AddT_sysUseCompany_ChildRow(string Child_Company_Code, string Parent_Company_Code, string Register_Code, string Company_Name_CH, string Company_Name_Eng, string Comany_Address_CH, string Comany_Address_Eng, string Company_Phone, string Company_Fax, string Company_Internet, string Bank_Account, string Bank_Of_Deposit_CH, string Bank_Of_Deposit_Eng, string Bank_Address_CH, string Bank_Address_Eng, string CIQ_Code, string Legal_Person, string Recorder, System.DateTime RecordDate, string Modifier, System.DateTime ModifyDate) {
                T_sysUseCompany_ChildRow rowT_sysUseCompany_ChildRow = ((T_sysUseCompany_ChildRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        Child_Company_Code,
                        Parent_Company_Code,
                        Register_Code,
                        Company_Name_CH,
                        Company_Name_Eng,
                        Comany_Address_CH,
                        Comany_Address_Eng,
                        Company_Phone,
                        Company_Fax,
                        Company_Internet,
                        Bank_Account,
                        Bank_Of_Deposit_CH,
                        Bank_Of_Deposit_Eng,
                        Bank_Address_CH,
                        Bank_Address_Eng,
                        CIQ_Code,
                        Legal_Person,
                        Recorder,
                        RecordDate,
                        Modifier,
                        ModifyDate};
                // Length limits are checked as the values are assigned. For example, a
                // 51-character Child_Company_Code exceeds its MaxLength of 50, so the assignment
                // throws before the row is added. Because RecordDate and ModifyDate are
                // non-nullable DateTime parameters, this overload cannot leave them DBNull.
                rowT_sysUseCompany_ChildRow.ItemArray = columnValuesArray;
                // This is where the unique key on Child_Company_Code is checked; a duplicate code
                // throws here and the row stays detached.
                this.Rows.Add(rowT_sysUseCompany_ChildRow);
                return rowT_sysUseCompany_ChildRow;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public T_sysUseCompany_ChildRow FindByChild_Company_Code(string Child_Company_Code) {
                // Looks the row up by primary key, which InitClass sets through the constraint on
                // Child_Company_Code, and returns null when no row has that code. Rows.Find needs
                // a primary key, so this method depends on that constraint surviving any schema
                // reload.
                return ((T_sysUseCompany_ChildRow)(this.Rows.Find(new object[] {
                            Child_Company_Code})));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                // base.Clone copies the structure without rows and obtains the new object from
                // CreateInstance, so the cast succeeds. InitVars then rebinds the copy's column
                // fields to its own columns instead of this table's.
                T_sysUseCompany_ChildDataTable cln = ((T_sysUseCompany_ChildDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new T_sysUseCompany_ChildDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnChild_Company_Code = base.Columns["Child_Company_Code"];
                this.columnParent_Company_Code = base.Columns["Parent_Company_Code"];
                this.columnRegister_Code = base.Columns["Register_Code"];
                this.columnCompany_Name_CH = base.Columns["Company_Name_CH"];
                this.columnCompany_Name_Eng = base.Columns["Company_Name_Eng"];
                this.columnComany_Address_CH = base.Columns["Comany_Address_CH"];
                this.columnComany_Address_Eng = base.Columns["Comany_Address_Eng"];
                this.columnCompany_Phone = base.Columns["Company_Phone"];
                this.columnCompany_Fax = base.Columns["Company_Fax"];
                this.columnCompany_Internet = base.Columns["Company_Internet"];
                this.columnBank_Account = base.Columns["Bank_Account"];
                this.columnBank_Of_Deposit_CH = base.Columns["Bank_Of_Deposit_CH"];
                this.columnBank_Of_Deposit_Eng = base.Columns["Bank_Of_Deposit_Eng"];
                this.columnBank_Address_CH = base.Columns["Bank_Address_CH"];
                this.columnBank_Address_Eng = base.Columns["Bank_Address_Eng"];
                this.columnCIQ_Code = base.Columns["CIQ_Code"];
                this.columnLegal_Person = base.Columns["Legal_Person"];
                this.columnRecorder = base.Columns["Recorder"];
                this.columnRecordDate = base.Columns["RecordDate"];
                this.columnModifier = base.Columns["Modifier"];
                this.columnModifyDate = base.Columns["ModifyDate"];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnChild_Company_Code = new global::System.Data.DataColumn("Child_Company_Code", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnChild_Company_Code);
                this.columnParent_Company_Code = new global::System.Data.DataColumn("Parent_Company_Code", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnParent_Company_Code);
                this.columnRegister_Code = new global::System.Data.DataColumn("Register_Code", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRegister_Code);
                this.columnCompany_Name_CH = new global::System.Data.DataColumn("Company_Name_CH", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCompany_Name_CH);
                this.columnCompany_Name_Eng = new global::System.Data.DataColumn("Company_Name_Eng", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCompany_Name_Eng);
                this.columnComany_Address_CH = new global::System.Data.DataColumn("Comany_Address_CH", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnComany_Address_CH);
                this.columnComany_Address_Eng = new global::System.Data.DataColumn("Comany_Address_Eng", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnComany_Address_Eng);
                this.columnCompany_Phone = new global::System.Data.DataColumn("Company_Phone", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCompany_Phone);
                this.columnCompany_Fax = new global::System.Data.DataColumn("Company_Fax", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCompany_Fax);
                this.columnCompany_Internet = new global::System.Data.DataColumn("Company_Internet", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCompany_Internet);
                this.columnBank_Account = new global::System.Data.DataColumn("Bank_Account", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBank_Account);
                this.columnBank_Of_Deposit_CH = new global::System.Data.DataColumn("Bank_Of_Deposit_CH", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBank_Of_Deposit_CH);
                this.columnBank_Of_Deposit_Eng = new global::System.Data.DataColumn("Bank_Of_Deposit_Eng", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBank_Of_Deposit_Eng);
                this.columnBank_Address_CH = new global::System.Data.DataColumn("Bank_Address_CH", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBank_Address_CH);
                this.columnBank_Address_Eng = new global::System.Data.DataColumn("Bank_Address_Eng", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBank_Address_Eng);
                this.columnCIQ_Code = new global::System.Data.DataColumn("CIQ_Code", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCIQ_Code);
                this.columnLegal_Person = new global::System.Data.DataColumn("Legal_Person", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLegal_Person);
                this.columnRecorder = new global::System.Data.DataColumn("Recorder", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRecorder);
                this.columnRecordDate = new global::System.Data.DataColumn("RecordDate", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRecordDate);
                this.columnModifier = new global::System.Data.DataColumn("Modifier", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnModifier);
                this.columnModifyDate = new global::System.Data.DataColumn("ModifyDate", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnModifyDate);
                // The true argument makes Constraint1 the table's primary key, which
                // FindByChild_Company_Code needs. The Unique setting a few steps below matches
                // what this constraint already enforces.
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                                this.columnChild_Company_Code}, true));
                // Child_Company_Code must be non-null, unique and at most 50 characters. The
                // captions set here and on Parent_Company_Code are display labels only and do not
                // affect storage or lookups.
                this.columnChild_Company_Code.AllowDBNull = false;
                this.columnChild_Company_Code.Unique = true;
                this.columnChild_Company_Code.Caption = "操作公司编号";
                this.columnChild_Company_Code.MaxLength = 50;
                this.columnParent_Company_Code.Caption = "结算公司编号";
                this.columnParent_Company_Code.MaxLength = 50;
                // MaxLength applies only to these string columns. Company_Phone and Company_Fax
                // receive no limit, so they keep the default of -1, meaning unlimited length.
                this.columnRegister_Code.MaxLength = 50;
                this.columnCompany_Name_CH.MaxLength = 100;
                this.columnCompany_Name_Eng.MaxLength = 100;
                this.columnComany_Address_CH.MaxLength = 100;
                this.columnComany_Address_Eng.MaxLength = 100;
                this.columnCompany_Internet.MaxLength = 50;
                this.columnBank_Account.MaxLength = 50;
                this.columnBank_Of_Deposit_CH.MaxLength = 100;
                this.columnBank_Of_Deposit_Eng.MaxLength = 100;
                this.columnBank_Address_CH.MaxLength = 100;
                this.columnBank_Address_Eng.MaxLength = 100;
                this.columnCIQ_Code.MaxLength = 50;
                // Legal_Person has the tightest limit, 20 characters; a longer value is rejected
                // when assigned.
                this.columnLegal_Person.MaxLength = 20;
                this.columnRecorder.MaxLength = 50;
                this.columnModifier.MaxLength = 50;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public T_sysUseCompany_ChildRow NewT_sysUseCompany_ChildRow() {
                return ((T_sysUseCompany_ChildRow)(this.NewRow()));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new T_sysUseCompany_ChildRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(T_sysUseCompany_ChildRow);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.T_sysUseCompany_ChildRowChanged != null)) {
                    this.T_sysUseCompany_ChildRowChanged(this, new T_sysUseCompany_ChildRowChangeEvent(((T_sysUseCompany_ChildRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.T_sysUseCompany_ChildRowChanging != null)) {
                    this.T_sysUseCompany_ChildRowChanging(this, new T_sysUseCompany_ChildRowChangeEvent(((T_sysUseCompany_ChildRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.T_sysUseCompany_ChildRowDeleted != null)) {
                    this.T_sysUseCompany_ChildRowDeleted(this, new T_sysUseCompany_ChildRowChangeEvent(((T_sysUseCompany_ChildRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.T_sysUseCompany_ChildRowDeleting != null)) {
                    this.T_sysUseCompany_ChildRowDeleting(this, new T_sysUseCompany_ChildRowChangeEvent(((T_sysUseCompany_ChildRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemoveT_sysUseCompany_ChildRow(T_sysUseCompany_ChildRow row) {
                this.Rows.Remove(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
                global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
                global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
                DataSetUseCompanyChild ds = new DataSetUseCompanyChild();
                global::System.Xml.Schema.XmlSchemaAny any1 = new global::System.Xml.Schema.XmlSchemaAny();
                // MinOccurs 0 and MaxOccurs decimal.MaxValue allow zero or more inline schema
                // elements. Lax processing validates them only where a matching schema is known.
                any1.Namespace = "http://www.w3.org/2001/XMLSchema";
                any1.MinOccurs = new decimal(0);
                any1.MaxOccurs = decimal.MaxValue;
                any1.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any1);
                global::System.Xml.Schema.XmlSchemaAny any2 = new global::System.Xml.Schema.XmlSchemaAny();
                any2.Namespace = "urn:schemas-microsoft-com:xml-diffgram-v1";
                // The diffgram element must appear at least once (MinOccurs 1); MaxOccurs keeps
                // its default of 1.
                any2.MinOccurs = new decimal(1);
                any2.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any2);
                global::System.Xml.Schema.XmlSchemaAttribute attribute1 = new global::System.Xml.Schema.XmlSchemaAttribute();
                attribute1.Name = "namespace";
                // The fixed attribute values pin the data set's namespace and the table class
                // name, so a reader can tell which typed table the element describes.
                attribute1.FixedValue = ds.Namespace;
                type.Attributes.Add(attribute1);
                global::System.Xml.Schema.XmlSchemaAttribute attribute2 = new global::System.Xml.Schema.XmlSchemaAttribute();
                attribute2.Name = "tableTypeName";
                attribute2.FixedValue = "T_sysUseCompany_ChildDataTable";
                type.Attributes.Add(attribute2);
                type.Particle = sequence;
                // The rest follows the data set method's check: the whole data set schema is added
                // to xs unless a schema already registered for the same target namespace scans
                // equal byte for byte.
                global::System.Xml.Schema.XmlSchema dsSchema = ds.GetSchemaSerializable();
                if (xs.Contains(dsSchema.TargetNamespace)) {
                    global::System.IO.MemoryStream s1 = new global::System.IO.MemoryStream();
                    global::System.IO.MemoryStream s2 = new global::System.IO.MemoryStream();
                    try {
                        global::System.Xml.Schema.XmlSchema schema = null;
                        dsSchema.Write(s1);
                        for (global::System.Collections.IEnumerator schemas = xs.Schemas(dsSchema.TargetNamespace).GetEnumerator(); schemas.MoveNext(); ) {
                            schema = ((global::System.Xml.Schema.XmlSchema)(schemas.Current));
                            s2.SetLength(0);
                            schema.Write(s2);
                            if ((s1.Length == s2.Length)) {
                                s1.Position = 0;
                                s2.Position = 0;
                                for (; ((s1.Position != s1.Length) 
                                            && (s1.ReadByte() == s2.ReadByte())); ) {
                                    ;
                                }
                                if ((s1.Position == s1.Length)) {
                                    return type;
                                }
                            }
                        }
                    }
                    finally {
                        if ((s1 != null)) {
                            s1.Close();
                        }
                        if ((s2 != null)) {
                            s2.Close();
                        }
                    }
                }
                xs.Add(dsSchema);
                return type;
            }
        }
        
        /// <summary>
        ///表示 T_sysUseCompany_ChildDataTable 表中的强类型 DataRow。
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class T_sysUseCompany_ChildRow : global::System.Data.DataRow {
            
            /// <summary>
            /// The owning table is cast once in the constructor and kept. Every property reads its
            /// column references from it, so a row keeps using the table object it was built for.
            /// </summary>
            private T_sysUseCompany_ChildDataTable tableT_sysUseCompany_Child;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal T_sysUseCompany_ChildRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                // Rows are created through the table's NewRowFromBuilder. The cast fails if the
                // builder's table is some other class.
                this.tableT_sysUseCompany_Child = ((T_sysUseCompany_ChildDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Child_Company_Code {
                get {
                    // There is no try/catch here, unlike the other properties, because the column
                    // disallows DBNull once a row is in the table. A detached new row still holds
                    // DBNull, and reading this property then throws InvalidCastException directly.
                    return ((string)(this[this.tableT_sysUseCompany_Child.Child_Company_CodeColumn]));
                }
                set {
                    // While EnforceConstraints is true, as InitClass sets it, assigning a code
                    // already used by another row in the table throws ConstraintException at once.
                    // A value longer than 50 characters is also rejected.
                    this[this.tableT_sysUseCompany_Child.Child_Company_CodeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Parent_Company_Code {
                get {
                    try {
                        // A DBNull cell makes the cast throw InvalidCastException, which is
                        // rethrown as StrongTypingException with a message naming the table and
                        // column and the original exception as inner exception. Call
                        // IsParent_Company_CodeNull first to avoid this. The same pattern covers
                        // every nullable property below.
                        return ((string)(this[this.tableT_sysUseCompany_Child.Parent_Company_CodeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“T_sysUseCompany_Child”中列“Parent_Company_Code”的值为 DBNull。", e);
                    }
                }
                set {
                    // Values longer than the column's MaxLength of 50 are rejected on assignment,
                    // before the cell changes.
                    this[this.tableT_sysUseCompany_Child.Parent_Company_CodeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Register_Code {
                get {
                    try {
                        return ((string)(this[this.tableT_sysUseCompany_Child.Register_CodeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“T_sysUseCompany_Child”中列“Register_Code”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableT_sysUseCompany_Child.Register_CodeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Company_Name_CH {
                get {
                    try {
                        return ((string)(this[this.tableT_sysUseCompany_Child.Company_Name_CHColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“T_sysUseCompany_Child”中列“Company_Name_CH”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableT_sysUseCompany_Child.Company_Name_CHColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Company_Name_Eng {
                get {
                    try {
                        return ((string)(this[this.tableT_sysUseCompany_Child.Company_Name_EngColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“T_sysUseCompany_Child”中列“Company_Name_Eng”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableT_sysUseCompany_Child.Company_Name_EngColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Comany_Address_CH {
                get {
                    try {
                        return ((string)(this[this.tableT_sysUseCompany_Child.Comany_Address_CHColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“T_sysUseCompany_Child”中列“Comany_Address_CH”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableT_sysUseCompany_Child.Comany_Address_CHColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Comany_Address_Eng {
                get {
                    try {
                        return ((string)(this[this.tableT_sysUseCompany_Child.Comany_Address_EngColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“T_sysUseCompany_Child”中列“Comany_Address_Eng”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableT_sysUseCompany_Child.Comany_Address_EngColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Company_Phone {
                get {
                    try {
                        return ((string)(this[this.tableT_sysUseCompany_Child.Company_PhoneColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“T_sysUseCompany_Child”中列“Company_Phone”的值为 DBNull。", e);
                    }
                }
                set {
                    // This column has no MaxLength, so any string length is stored.
                    this[this.tableT_sysUseCompany_Child.Company_PhoneColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Company_Fax {
                get {
                    try {
                        return ((string)(this[this.tableT_sysUseCompany_Child.Company_FaxColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“T_sysUseCompany_Child”中列“Company_Fax”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableT_sysUseCompany_Child.Company_FaxColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Company_Internet {
                get {
                    try {
                        return ((string)(this[this.tableT_sysUseCompany_Child.Company_InternetColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“T_sysUseCompany_Child”中列“Company_Internet”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableT_sysUseCompany_Child.Company_InternetColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Bank_Account {
                get {
                    try {
                        return ((string)(this[this.tableT_sysUseCompany_Child.Bank_AccountColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“T_sysUseCompany_Child”中列“Bank_Account”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableT_sysUseCompany_Child.Bank_AccountColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Bank_Of_Deposit_CH {
                get {
                    try {
                        return ((string)(this[this.tableT_sysUseCompany_Child.Bank_Of_Deposit_CHColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“T_sysUseCompany_Child”中列“Bank_Of_Deposit_CH”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableT_sysUseCompany_Child.Bank_Of_Deposit_CHColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Bank_Of_Deposit_Eng {
                get {
                    try {
                        return ((string)(this[this.tableT_sysUseCompany_Child.Bank_Of_Deposit_EngColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“T_sysUseCompany_Child”中列“Bank_Of_Deposit_Eng”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableT_sysUseCompany_Child.Bank_Of_Deposit_EngColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Bank_Address_CH {
                get {
                    try {
                        return ((string)(this[this.tableT_sysUseCompany_Child.Bank_Address_CHColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“T_sysUseCompany_Child”中列“Bank_Address_CH”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableT_sysUseCompany_Child.Bank_Address_CHColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Bank_Address_Eng {
                get {
                    try {
                        return ((string)(this[this.tableT_sysUseCompany_Child.Bank_Address_EngColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“T_sysUseCompany_Child”中列“Bank_Address_Eng”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableT_sysUseCompany_Child.Bank_Address_EngColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string CIQ_Code {
                get {
                    try {
                        return ((string)(this[this.tableT_sysUseCompany_Child.CIQ_CodeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“T_sysUseCompany_Child”中列“CIQ_Code”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableT_sysUseCompany_Child.CIQ_CodeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Legal_Person {
                get {
                    try {
                        return ((string)(this[this.tableT_sysUseCompany_Child.Legal_PersonColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“T_sysUseCompany_Child”中列“Legal_Person”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableT_sysUseCompany_Child.Legal_PersonColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Recorder {
                get {
                    try {
                        return ((string)(this[this.tableT_sysUseCompany_Child.RecorderColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“T_sysUseCompany_Child”中列“Recorder”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableT_sysUseCompany_Child.RecorderColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime RecordDate {
                get {
                    try {
                        // Unboxes the stored DateTime. A DBNull cell fails the unbox with
                        // InvalidCastException, which is converted like the string properties.
                        // There is no sentinel date, so callers must check IsRecordDateNull before
                        // reading.
                        return ((global::System.DateTime)(this[this.tableT_sysUseCompany_Child.RecordDateColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“T_sysUseCompany_Child”中列“RecordDate”的值为 DBNull。", e);
                    }
                }
                set {
                    // DateTime is a value type, so this setter cannot clear the cell;
                    // SetRecordDateNull does that.
                    this[this.tableT_sysUseCompany_Child.RecordDateColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Modifier {
                get {
                    try {
                        return ((string)(this[this.tableT_sysUseCompany_Child.ModifierColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“T_sysUseCompany_Child”中列“Modifier”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableT_sysUseCompany_Child.ModifierColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime ModifyDate {
                get {
                    try {
                        // Same unboxing rule as RecordDate: a DBNull cell surfaces as
                        // StrongTypingException.
                        return ((global::System.DateTime)(this[this.tableT_sysUseCompany_Child.ModifyDateColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“T_sysUseCompany_Child”中列“ModifyDate”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableT_sysUseCompany_Child.ModifyDateColumn] = value;
                }
            }
            
            /// <summary>
            /// IsNull compares the current cell with DBNull without casting, so it is the
            /// non-throwing test to use before the typed getter. No Is/Set-null pair exists for
            /// Child_Company_Code, in line with its AllowDBNull false setting.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsParent_Company_CodeNull() {
                return this.IsNull(this.tableT_sysUseCompany_Child.Parent_Company_CodeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetParent_Company_CodeNull() {
                // Writes Convert.DBNull, the same object as DBNull.Value, so the next read of
                // Parent_Company_Code throws StrongTypingException until a value is set again.
                this[this.tableT_sysUseCompany_Child.Parent_Company_CodeColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsRegister_CodeNull() {
                return this.IsNull(this.tableT_sysUseCompany_Child.Register_CodeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetRegister_CodeNull() {
                this[this.tableT_sysUseCompany_Child.Register_CodeColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCompany_Name_CHNull() {
                return this.IsNull(this.tableT_sysUseCompany_Child.Company_Name_CHColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCompany_Name_CHNull() {
                this[this.tableT_sysUseCompany_Child.Company_Name_CHColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCompany_Name_EngNull() {
                return this.IsNull(this.tableT_sysUseCompany_Child.Company_Name_EngColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCompany_Name_EngNull() {
                this[this.tableT_sysUseCompany_Child.Company_Name_EngColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsComany_Address_CHNull() {
                return this.IsNull(this.tableT_sysUseCompany_Child.Comany_Address_CHColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetComany_Address_CHNull() {
                this[this.tableT_sysUseCompany_Child.Comany_Address_CHColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsComany_Address_EngNull() {
                return this.IsNull(this.tableT_sysUseCompany_Child.Comany_Address_EngColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetComany_Address_EngNull() {
                this[this.tableT_sysUseCompany_Child.Comany_Address_EngColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCompany_PhoneNull() {
                return this.IsNull(this.tableT_sysUseCompany_Child.Company_PhoneColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCompany_PhoneNull() {
                this[this.tableT_sysUseCompany_Child.Company_PhoneColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCompany_FaxNull() {
                return this.IsNull(this.tableT_sysUseCompany_Child.Company_FaxColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCompany_FaxNull() {
                this[this.tableT_sysUseCompany_Child.Company_FaxColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCompany_InternetNull() {
                return this.IsNull(this.tableT_sysUseCompany_Child.Company_InternetColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCompany_InternetNull() {
                this[this.tableT_sysUseCompany_Child.Company_InternetColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsBank_AccountNull() {
                return this.IsNull(this.tableT_sysUseCompany_Child.Bank_AccountColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetBank_AccountNull() {
                this[this.tableT_sysUseCompany_Child.Bank_AccountColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsBank_Of_Deposit_CHNull() {
                return this.IsNull(this.tableT_sysUseCompany_Child.Bank_Of_Deposit_CHColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetBank_Of_Deposit_CHNull() {
                this[this.tableT_sysUseCompany_Child.Bank_Of_Deposit_CHColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsBank_Of_Deposit_EngNull() {
                return this.IsNull(this.tableT_sysUseCompany_Child.Bank_Of_Deposit_EngColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetBank_Of_Deposit_EngNull() {
                this[this.tableT_sysUseCompany_Child.Bank_Of_Deposit_EngColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsBank_Address_CHNull() {
                return this.IsNull(this.tableT_sysUseCompany_Child.Bank_Address_CHColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetBank_Address_CHNull() {
                this[this.tableT_sysUseCompany_Child.Bank_Address_CHColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsBank_Address_EngNull() {
                return this.IsNull(this.tableT_sysUseCompany_Child.Bank_Address_EngColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetBank_Address_EngNull() {
                this[this.tableT_sysUseCompany_Child.Bank_Address_EngColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCIQ_CodeNull() {
                return this.IsNull(this.tableT_sysUseCompany_Child.CIQ_CodeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCIQ_CodeNull() {
                this[this.tableT_sysUseCompany_Child.CIQ_CodeColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsLegal_PersonNull() {
                return this.IsNull(this.tableT_sysUseCompany_Child.Legal_PersonColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetLegal_PersonNull() {
                this[this.tableT_sysUseCompany_Child.Legal_PersonColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsRecorderNull() {
                return this.IsNull(this.tableT_sysUseCompany_Child.RecorderColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetRecorderNull() {
                this[this.tableT_sysUseCompany_Child.RecorderColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsRecordDateNull() {
                return this.IsNull(this.tableT_sysUseCompany_Child.RecordDateColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetRecordDateNull() {
                // The DateTime columns are cleared through these methods rather than their
                // properties, since the properties take a non-nullable DateTime.
                this[this.tableT_sysUseCompany_Child.RecordDateColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsModifierNull() {
                return this.IsNull(this.tableT_sysUseCompany_Child.ModifierColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetModifierNull() {
                this[this.tableT_sysUseCompany_Child.ModifierColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsModifyDateNull() {
                return this.IsNull(this.tableT_sysUseCompany_Child.ModifyDateColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetModifyDateNull() {
                // After this call, IsModifyDateNull returns true and the ModifyDate getter throws
                // until a date is assigned.
                this[this.tableT_sysUseCompany_Child.ModifyDateColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///表示 T_sysUseCompany_ChildDataTable 表中的强类型行更改事件。
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class T_sysUseCompany_ChildRowChangeEvent : global::System.EventArgs {
            
            /// <summary>
            /// The row and action are captured when the table raises a change event and are
            /// read-only afterwards.
            /// </summary>
            private T_sysUseCompany_ChildRow eventRow;

            private global::System.Data.DataRowAction eventAction;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public T_sysUseCompany_ChildRowChangeEvent(T_sysUseCompany_ChildRow row, global::System.Data.DataRowAction action) {
                // The row is stored as passed, so handlers see the live row object rather than a
                // snapshot of its values.
                this.eventRow = row;
                this.eventAction = action;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public T_sysUseCompany_ChildRow Row {
                get {
                    return this.eventRow;
                }
            }
            
            /// <summary>
            /// The DataRowAction from the base event, such as Add, Change or Delete, lets one
            /// handler tell the kinds of change apart.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }
        
        /// <summary>
        /// The handler signature shared by the four typed row events; sender is the table that
        /// raises the event.
        /// </summary>
        public delegate void T_sysUseCompany_ChildRowChangeEventHandler(object sender, T_sysUseCompany_ChildRowChangeEvent e);
    }
}

#pragma warning restore 1591
