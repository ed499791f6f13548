/*
 * Defines a typed ADO.NET DataSet that holds one table of book titles, with string columns for the
 * identifier, name and category and a decimal price. The outer dataset builds the table in its
 * InitClass, and the table builds its own columns and constraint in its own InitClass, so both
 * constructors leave a fully formed schema before any data arrives. Rows are always created as
 * titlesRow through the table's row factory, which lets the typed properties, finders and event
 * wrappers cast without checks. The table's change events are raised again as typed events that
 * carry the row and the action.
 */
namespace Book_Form {
    using System;
    using System.Data;
    using System.Xml;
    using System.Runtime.Serialization;
    [Serializable()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class titlesdataset : DataSet {
        
        /// <summary>
        /// Set once by InitClass and also registered in the base Tables collection, so both paths
        /// reach the same table object.
        /// </summary>
        private titlesDataTable tabletitles;
        
        public titlesdataset() {
            this.InitClass();
        }
        
        /// <summary>
        /// Called by binary deserialization; InitClass must run first so the titles table and its
        /// columns exist before the stored data is loaded into them.
        /// </summary>
        private titlesdataset(SerializationInfo info, StreamingContext context) {
            this.InitClass();
            this.GetSerializationData(info, context);
        }
        
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Content)]
        public titlesDataTable titles {
            get {
                return this.tabletitles;
            }
        }

        /// <summary>
        /// Returns false because the tables are rebuilt by InitClass on construction, so they need
        /// not be persisted separately.
        /// </summary>
        protected override bool ShouldSerializeTables() {
            return false;
        }
        
        protected override bool ShouldSerializeRelations() {
            return false;
        }

        /// <summary>
        /// Ignores any schema in the incoming XML, so the data is read into the columns already
        /// defined by InitClass.
        /// </summary>
        protected override void ReadXmlSerializable(XmlReader reader) {
            this.ReadXml(reader, XmlReadMode.IgnoreSchema);
        }

        /// <summary>
        /// Writes the schema to an in-memory stream and parses it back. The stream is rewound to
        /// position 0 first, otherwise the reader would start at the end and find nothing to read.
        /// </summary>
        protected override System.Xml.Schema.XmlSchema GetSchemaSerializable() {
            System.IO.MemoryStream stream = new System.IO.MemoryStream();
            this.WriteXmlSchema(new XmlTextWriter(stream, null));
            stream.Position = 0;
            return System.Xml.Schema.XmlSchema.Read(new XmlTextReader(stream), null);
        }
        
        /// <summary>
        /// Runs from both constructors; adding the table to base.Tables is what makes it part of
        /// the dataset for XML and serialization.
        /// </summary>
        private void InitClass() {
            this.DataSetName = "titlesdataset";
            this.Namespace = "http://www.tempuri.org/titlesdataset.xsd";
            this.tabletitles = new titlesDataTable();
            base.Tables.Add(this.tabletitles);
        }
        
        /// <summary>
        /// Matched by name to the titles property; returning false tells the component model not to
        /// persist that property.
        /// </summary>
        private bool ShouldSerializetitles() {
            return false;
        }
        
        public delegate void titlesRowChangeEventHandler(object sender, titlesRowChangeEvent e);
        
        /// <summary>
        /// Typed table whose rows are always titlesRow; enumerating it yields the underlying
        /// DataRow objects from Rows.
        /// </summary>
        public class titlesDataTable : DataTable, System.Collections.IEnumerable {
            
            private DataColumn columntitle_id;

            private DataColumn columntitle;
            
            private DataColumn columntype;

            private DataColumn columnprice;

            /// <summary>
            /// Handler lists for the four typed events; each stays null until a handler is added
            /// and becomes null again once the last one is removed.
            /// </summary>
            private titlesRowChangeEventHandler titlesRowChangedEvent;
            
            private titlesRowChangeEventHandler titlesRowChangingEvent;
            
            private titlesRowChangeEventHandler titlesRowDeletedEvent;
            
            private titlesRowChangeEventHandler titlesRowDeletingEvent;
            
            internal titlesDataTable() : 
                    base("titles") {
                this.InitClass();
            }
            
            [System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            internal DataColumn title_idColumn {
                get {
                    return this.columntitle_id;
                }
            }
            
            internal DataColumn titleColumn {
                get {
                    return this.columntitle;
                }
            }
            
            internal DataColumn typeColumn {
                get {
                    return this.columntype;
                }
            }
            
            internal DataColumn priceColumn {
                get {
                    return this.columnprice;
                }
            }
            
            /// <summary>
            /// Casts the row at the given position; an index out of range throws from the Rows
            /// collection.
            /// </summary>
            public titlesRow this[int index] {
                get {
                    return ((titlesRow)(this.Rows[index]));
                }
            }
            
            /// <summary>
            /// The add and remove accessors are synchronized on the table instance, so concurrent
            /// subscriptions cannot lose a handler during the read-combine-write of the delegate
            /// field.
            /// </summary>
            public event titlesRowChangeEventHandler titlesRowChanged {
                [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                add {
                    this.titlesRowChangedEvent = ((titlesRowChangeEventHandler)(System.Delegate.Combine(this.titlesRowChangedEvent, value)));
                }
                [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                remove {
                    this.titlesRowChangedEvent = ((titlesRowChangeEventHandler)(System.Delegate.Remove(this.titlesRowChangedEvent, value)));
                }
            }
            
            public event titlesRowChangeEventHandler titlesRowChanging {
                [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                add {
                    this.titlesRowChangingEvent = ((titlesRowChangeEventHandler)(System.Delegate.Combine(this.titlesRowChangingEvent, value)));
                }
                [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                remove {
                    this.titlesRowChangingEvent = ((titlesRowChangeEventHandler)(System.Delegate.Remove(this.titlesRowChangingEvent, value)));
                }
            }
            
            public event titlesRowChangeEventHandler titlesRowDeleted {
                [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                add {
                    this.titlesRowDeletedEvent = ((titlesRowChangeEventHandler)(System.Delegate.Combine(this.titlesRowDeletedEvent, value)));
                }
                [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                remove {
                    this.titlesRowDeletedEvent = ((titlesRowChangeEventHandler)(System.Delegate.Remove(this.titlesRowDeletedEvent, value)));
                }
            }
            
            public event titlesRowChangeEventHandler titlesRowDeleting {
                [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                add {
                    this.titlesRowDeletingEvent = ((titlesRowChangeEventHandler)(System.Delegate.Combine(this.titlesRowDeletingEvent, value)));
                }
                [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                remove {
                    this.titlesRowDeletingEvent = ((titlesRowChangeEventHandler)(System.Delegate.Remove(this.titlesRowDeletingEvent, value)));
                }
            }
            
            public void AddtitlesRow(titlesRow row) {
                this.Rows.Add(row);
            }

            /// <summary>
            /// Fills a new row in column order title_id, title, type, price, which must match the
            /// order InitClass adds the columns. Adding a second row with an existing title_id
            /// throws a constraint error, and a null identifier, name or category is rejected
            /// because those columns disallow nulls. The price is always set here, so SetpriceNull
            /// is needed for a row without one.
            /// </summary>
            public titlesRow AddtitlesRow(string title_id, string title, string type, decimal price) {
                titlesRow rowtitlesRow = ((titlesRow)(this.NewRow()));
                rowtitlesRow.ItemArray = new object[] {
                        title_id,
                        title,
                        type,
                        price};
                this.Rows.Add(rowtitlesRow);
                return rowtitlesRow;
            }
            
            /// <summary>
            /// Works because the unique constraint on title_id is marked as the primary key;
            /// returns null when no row has that identifier.
            /// </summary>
            public titlesRow FindBytitle_id(string title_id) {
                return ((titlesRow)(this.Rows.Find(new object[] {
                            title_id})));
            }
            
            public System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            /// <summary>
            /// Adds the four columns as XML elements, makes title_id the primary key through a
            /// unique constraint, and makes every column except price required. With no default
            /// value, a row built with NewtitlesRow has DBNull in every column until it is filled.
            /// </summary>
            private void InitClass() {
                this.columntitle_id = new DataColumn("title_id", typeof(string), "", System.Data.MappingType.Element);
                base.Columns.Add(this.columntitle_id);
                this.columntitle = new DataColumn("title", typeof(string), "", System.Data.MappingType.Element);
                base.Columns.Add(this.columntitle);
                this.columntype = new DataColumn("type", typeof(string), "", System.Data.MappingType.Element);
                base.Columns.Add(this.columntype);
                this.columnprice = new DataColumn("price", typeof(decimal), "", System.Data.MappingType.Element);
                base.Columns.Add(this.columnprice);
                this.Constraints.Add(new UniqueConstraint("title_id", new DataColumn[] {
                                this.columntitle_id}, true));
                this.columntitle_id.AllowDBNull = false;
                this.columntitle.AllowDBNull = false;
                this.columntype.AllowDBNull = false;
            }
            
            /// <summary>
            /// The row is detached until passed to AddtitlesRow; it takes the table's schema but is
            /// not yet counted or findable.
            /// </summary>
            public titlesRow NewtitlesRow() {
                return ((titlesRow)(this.NewRow()));
            }
            
            /// <summary>
            /// Every row the table creates goes through here, which is why the casts to titlesRow
            /// in the indexer, finders and event handlers hold.
            /// </summary>
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
                return new titlesRow(builder);
            }
            
            protected override System.Type GetRowType() {
                return typeof(titlesRow);
            }
            
            /// <summary>
            /// The base call raises the standard RowChanged event first; the typed event follows
            /// only when at least one handler is attached.
            /// </summary>
            protected override void OnRowChanged(DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.titlesRowChangedEvent != null)) {
                    this.titlesRowChangedEvent(this, new titlesRowChangeEvent(((titlesRow)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// Raised before a change is applied; the base call comes first, then typed handlers
            /// receive the same row and action.
            /// </summary>
            protected override void OnRowChanging(DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.titlesRowChangingEvent != null)) {
                    this.titlesRowChangingEvent(this, new titlesRowChangeEvent(((titlesRow)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// The row passed on here is already in the deleted state, so reading its current
            /// values from a handler can throw.
            /// </summary>
            protected override void OnRowDeleted(DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.titlesRowDeletedEvent != null)) {
                    this.titlesRowDeletedEvent(this, new titlesRowChangeEvent(((titlesRow)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// Raised before the delete takes effect, while the row's values can still be read.
            /// </summary>
            protected override void OnRowDeleting(DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.titlesRowDeletingEvent != null)) {
                    this.titlesRowDeletingEvent(this, new titlesRowChangeEvent(((titlesRow)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// Removes the row from the collection instead of only marking it deleted, so it
            /// disappears from Count and FindBytitle_id.
            /// </summary>
            public void RemovetitlesRow(titlesRow row) {
                this.Rows.Remove(row);
            }
        }
        
        /// <summary>
        /// Typed row that reads and writes through the column objects of its owning table.
        /// </summary>
        public class titlesRow : DataRow {
            private titlesDataTable tabletitles;

            /// <summary>
            /// Caches the owning table so every property can reach its column without a cast per
            /// access.
            /// </summary>
            internal titlesRow(DataRowBuilder rb) : 
                    base(rb) {
                this.tabletitles = ((titlesDataTable)(this.Table));
            }
            
            /// <summary>
            /// Reads the value for the title_id column; the cast fails if the value is DBNull,
            /// which can only happen on a row that has not been added yet.
            /// </summary>
            public string title_id {
                get {
                    return ((string)(this[this.tabletitles.title_idColumn]));
                }
                set {
                    this[this.tabletitles.title_idColumn] = value;
                }
            }
            
            public string title {
                get {
                    return ((string)(this[this.tabletitles.titleColumn]));
                }
                set {
                    this[this.tabletitles.titleColumn] = value;
                }
            }
            
            public string type {
                get {
                    return ((string)(this[this.tabletitles.typeColumn]));
                }
                set {
                    this[this.tabletitles.typeColumn] = value;
                }
            }
            
            /// <summary>
            /// Price is the only optional column; a DBNull value fails the cast to decimal and is
            /// reported as a StrongTypingException, so callers should check IspriceNull first.
            /// </summary>
            public decimal price {
                get {
                    try {
                        return ((decimal)(this[this.tabletitles.priceColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("Cannot get value because it is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletitles.priceColumn] = value;
                }
            }
            
            /// <summary>
            /// Use before reading price to avoid the exception thrown for a missing value.
            /// </summary>
            public bool IspriceNull() {
                return this.IsNull(this.tabletitles.priceColumn);
            }
            
            /// <summary>
            /// Stores DBNull, the only way to clear the price since the typed setter takes a
            /// non-nullable decimal.
            /// </summary>
            public void SetpriceNull() {
                this[this.tabletitles.priceColumn] = System.Convert.DBNull;
            }
        }
        
        /// <summary>
        /// Event data carrying the typed row and the action reported by the underlying table event,
        /// such as an add, change or delete.
        /// </summary>
        public class titlesRowChangeEvent : EventArgs {
            
            private titlesRow eventRow;

            private System.Data.DataRowAction eventAction;
            
            public titlesRowChangeEvent(titlesRow row, System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            public titlesRow Row {
                get {
                    return this.eventRow;
                }
            }
            
            public System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }
    }
}
