namespace WcfDataServiceSample {
    #region Contexts
    
    public partial class SampleDbEntities : global::System.Data.Objects.ObjectContext {
        #region Constructors
    
        /// <summary>
        /// Initializes a new SampleDbEntities object using the connection string found in the 'SampleDbEntities' section of the application configuration file.
        /// </summary>
        public SampleDbEntities() : 
                base("name=SampleDbEntities", "SampleDbEntities") {
            this.ContextOptions.LazyLoadingEnabled = true;
        }
    
        /// <summary>
        /// Initialize a new SampleDbEntities object.
        /// </summary>
        public SampleDbEntities(string connectionString) : 
                base(connectionString, "SampleDbEntities") {
            this.ContextOptions.LazyLoadingEnabled = true;
        }
    
        /// <summary>
        /// Initialize a new SampleDbEntities object.
        /// </summary>
        public SampleDbEntities(global::System.Data.EntityClient.EntityConnection connection) : 
                base(connection, "SampleDbEntities") {
            this.ContextOptions.LazyLoadingEnabled = true;
        }
        #endregion

        #region ObjectSet Properties
        private global::System.Data.Objects.ObjectSet<Book> _Books;
        public global::System.Data.Objects.ObjectSet<Book> Books {
            get {
                if ((this._Books == null)) {
                    this._Books = base.CreateObjectSet<Book>("Books");
                }
                return this._Books;
            }
        }
        #endregion

        #region AddTo Methods
    
        /// <summary>
        /// Deprecated Method for adding a new object to the Books EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToBooks(Book book) {
            base.AddObject("Books", book);
        }

        #endregion

    }

    #endregion
    
    #region Entities
    
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="SampleDbModel", Name="Book")]
    public class Book : global::System.Data.Objects.DataClasses.EntityObject {
        #region Factory Method
        
        /// <summary>
        /// Create a new Book object.
        /// </summary>
        /// <param name="id">Initial value of the ID property.</param>
        /// <param name="bookName">Initial value of the BookName property.</param>
        public static Book CreateBook(int id, string bookName) {
            Book book = new Book();
            book.ID = id;
            book.BookName = bookName;
            return book;
        }
        #endregion

        #region Primitive Properties
        private int _ID;
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int ID {
            get {
                return _ID;
            }
            set {
                if ((_ID != value)) {
                    ReportPropertyChanging("ID");
                    _ID = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("ID");
                }
            }
        }
        private string _BookName;
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string BookName {
            get {
                return _BookName;
            }
            set {
                ReportPropertyChanging("BookName");
                _BookName = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("BookName");
            }
        }
        #endregion

    }

    #endregion
}
