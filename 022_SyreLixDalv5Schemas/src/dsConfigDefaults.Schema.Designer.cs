namespace SyreLix.Dal.v5.Schemas {
    #pragma warning disable 1591

    public partial class dsConfigDefaults : global::System.Data.DataSet {

        /// <summary>
        /// The language column the look-ups read and the combo boxes show ("en-US", "de-DE" or "fr-FR").
        /// </summary>
        public string Language {
            get {
                return this._Language;
            }
            set {
                this._Language = value;
            }
        }

        private void SchemaChanged(object sender, global::System.ComponentModel.CollectionChangeEventArgs e) {
            if ((e.Action == global::System.ComponentModel.CollectionChangeAction.Remove)) {
                this.InitVars();
            }
        }

        public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedDataSetSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
            dsConfigDefaults ds = new dsConfigDefaults();
            global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
            global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
            global::System.Xml.Schema.XmlSchemaAny any = new global::System.Xml.Schema.XmlSchemaAny();
            any.Namespace = ds.Namespace;
            sequence.Items.Add(any);
            type.Particle = sequence;
            global::System.Xml.Schema.XmlSchema dsSchema = ds.GetSchemaSerializable();
            if (!xs.Contains(dsSchema.TargetNamespace)) {
                xs.Add(dsSchema);
            }
            return type;
        }

        /// <summary>
        /// The columns every look-up table has: PrimaryKey (the enum member name), one text column per
        /// language, Value, and one text column per language and suffix (e.g. "en-USShortDescription").
        /// </summary>
        private static void AddLookupColumns(global::System.Data.DataTable table, params string[] suffixes) {
            string[] languages = new string[] { "en-US", "de-DE", "fr-FR" };
            table.Columns.Add("PrimaryKey", typeof(string));
            foreach (string language in languages) {
                table.Columns.Add(language, typeof(string));
            }
            table.Columns.Add("Value", typeof(int));
            foreach (string suffix in suffixes) {
                foreach (string language in languages) {
                    table.Columns.Add(language + suffix, typeof(string));
                }
            }
        }

        public partial class IDP_APT_DetectorDataTable {

            private void InitClass() {
                AddLookupColumns(this);
                this.InitVars();
            }

            public IDP_APT_DetectorRow NewIDP_APT_DetectorRow() {
                return ((IDP_APT_DetectorRow)(this.NewRow()));
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new IDP_APT_DetectorRow(builder);
            }

            protected override global::System.Type GetRowType() {
                return typeof(IDP_APT_DetectorRow);
            }

            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.IDP_APT_DetectorRowChanged != null)) {
                    this.IDP_APT_DetectorRowChanged(this, new IDP_APT_DetectorRowChangeEvent(((IDP_APT_DetectorRow)(e.Row)), e.Action));
                }
            }

            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.IDP_APT_DetectorRowChanging != null)) {
                    this.IDP_APT_DetectorRowChanging(this, new IDP_APT_DetectorRowChangeEvent(((IDP_APT_DetectorRow)(e.Row)), e.Action));
                }
            }

            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.IDP_APT_DetectorRowDeleted != null)) {
                    this.IDP_APT_DetectorRowDeleted(this, new IDP_APT_DetectorRowChangeEvent(((IDP_APT_DetectorRow)(e.Row)), e.Action));
                }
            }

            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.IDP_APT_DetectorRowDeleting != null)) {
                    this.IDP_APT_DetectorRowDeleting(this, new IDP_APT_DetectorRowChangeEvent(((IDP_APT_DetectorRow)(e.Row)), e.Action));
                }
            }

            public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
                global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
                global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
                dsConfigDefaults ds = new dsConfigDefaults();
                global::System.Xml.Schema.XmlSchemaAny any = new global::System.Xml.Schema.XmlSchemaAny();
                any.Namespace = ds.Namespace;
                sequence.Items.Add(any);
                type.Particle = sequence;
                global::System.Xml.Schema.XmlSchema dsSchema = ds.GetSchemaSerializable();
                if (!xs.Contains(dsSchema.TargetNamespace)) {
                    xs.Add(dsSchema);
                }
                return type;
            }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class IDP_APT_DetectorRow : global::System.Data.DataRow {

            internal IDP_APT_DetectorRow(global::System.Data.DataRowBuilder rb) :
                    base(rb) {
            }
        }

        /// <summary>
        ///Row event argument class
        ///</summary>
        public class IDP_APT_DetectorRowChangeEvent : global::System.EventArgs {

            private IDP_APT_DetectorRow eventRow;

            private global::System.Data.DataRowAction eventAction;

            public IDP_APT_DetectorRowChangeEvent(IDP_APT_DetectorRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }

            public IDP_APT_DetectorRow Row {
                get {
                    return this.eventRow;
                }
            }

            public global::System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }

        public delegate void IDP_APT_DetectorRowChangeEventHandler(object sender, IDP_APT_DetectorRowChangeEvent e);
    }

    #pragma warning restore 1591
}
