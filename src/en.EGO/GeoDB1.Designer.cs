namespace MsamVEdemo.Web {
    using System.Data.Entity.Core.EntityClient;
    using System.Data.Entity.Core.Objects;
    using System.Data.Entity.Core.Objects.DataClasses;
    using System.Runtime.Serialization;
    using System;

    
    public class GeoEntities : ObjectContext {
        private ObjectQuery<AdjecentZCTAs> _AdjecentZCTAs;
        private ObjectQuery<Customers> _Customers;
        private ObjectQuery<Events> _Events;
        private ObjectQuery<MSAMEvents> _MSAMEvents;
        private ObjectQuery<Presenters> _Presenters;
        private ObjectQuery<zctas> _zctas;

        public GeoEntities() : 
                base("name=GeoEntities", "GeoEntities") {
        }

        public GeoEntities(string connectionString) : 
                base(connectionString, "GeoEntities") {
        }

        public GeoEntities(EntityConnection connection) : 
                base(connection, "GeoEntities") {
        }

        public ObjectQuery<AdjecentZCTAs> AdjecentZCTAs {
            get {
                if ((this._AdjecentZCTAs == null)) {
                    this._AdjecentZCTAs = base.CreateQuery<AdjecentZCTAs>("[AdjecentZCTAs]");
                }
                return this._AdjecentZCTAs;
            }
        }

        public ObjectQuery<Customers> Customers {
            get {
                if ((this._Customers == null)) {
                    this._Customers = base.CreateQuery<Customers>("[Customers]");
                }
                return this._Customers;
            }
        }

        public ObjectQuery<Events> Events {
            get {
                if ((this._Events == null)) {
                    this._Events = base.CreateQuery<Events>("[Events]");
                }
                return this._Events;
            }
        }

        public ObjectQuery<MSAMEvents> MSAMEvents {
            get {
                if ((this._MSAMEvents == null)) {
                    this._MSAMEvents = base.CreateQuery<MSAMEvents>("[MSAMEvents]");
                }
                return this._MSAMEvents;
            }
        }

        public ObjectQuery<Presenters> Presenters {
            get {
                if ((this._Presenters == null)) {
                    this._Presenters = base.CreateQuery<Presenters>("[Presenters]");
                }
                return this._Presenters;
            }
        }

        public ObjectQuery<zctas> zctas {
            get {
                if ((this._zctas == null)) {
                    this._zctas = base.CreateQuery<zctas>("[zctas]");
                }
                return this._zctas;
            }
        }

        public void AddToAdjecentZCTAs(AdjecentZCTAs adjecentZCTAs) {
            base.AddObject("AdjecentZCTAs", adjecentZCTAs);
        }

        public void AddToCustomers(Customers customers) {
            base.AddObject("Customers", customers);
        }

        public void AddToEvents(Events events) {
            base.AddObject("Events", events);
        }

        public void AddToMSAMEvents(MSAMEvents mSAMEvents) {
            base.AddObject("MSAMEvents", mSAMEvents);
        }

        public void AddToPresenters(Presenters presenters) {
            base.AddObject("Presenters", presenters);
        }

        public void AddTozctas(zctas zctas) {
            base.AddObject("zctas", zctas);
        }
    }
    
    #region Entities
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="GeoModel", Name="AdjecentZCTAs")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class AdjecentZCTAs : EntityObject {
        private int _id;
        private string _baseZCTA;
        private string _AdjZCTA;
        
        /// <summary>
        /// Create a new AdjecentZCTAs object.
        /// </summary>
        /// <param name="id">Initial value of the id property.</param>
        /// <param name="baseZCTA">Initial value of the baseZCTA property.</param>
        /// <param name="adjZCTA">Initial value of the AdjZCTA property.</param>
        public static AdjecentZCTAs CreateAdjecentZCTAs(int id, string baseZCTA, string adjZCTA) {
            AdjecentZCTAs adjecentZCTAs = new AdjecentZCTAs();
            adjecentZCTAs.id = id;
            adjecentZCTAs.baseZCTA = baseZCTA;
            adjecentZCTAs.AdjZCTA = adjZCTA;
            return adjecentZCTAs;
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public int id {
            get {
                return this._id;
            }
            set {
                this.ReportPropertyChanging("id");
                this._id = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("id");
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public string baseZCTA {
            get {
                return this._baseZCTA;
            }
            set {
                this.ReportPropertyChanging("baseZCTA");
                this._baseZCTA = StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("baseZCTA");
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public string AdjZCTA {
            get {
                return this._AdjZCTA;
            }
            set {
                this.ReportPropertyChanging("AdjZCTA");
                this._AdjZCTA = StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("AdjZCTA");
            }
        }
    }
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="GeoModel", Name="Customers")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class Customers : EntityObject {
        private string _CustomerID;
        private string _CompanyName;
        private string _ContactName;
        private string _ContactTitle;
        private string _Address;
        private string _City;
        private string _Region;
        private string _PostalCode;
        private string _Country;
        private string _Phone;
        private string _Fax;
        
        /// <summary>
        /// Create a new Customers object.
        /// </summary>
        /// <param name="customerID">Initial value of the CustomerID property.</param>
        /// <param name="companyName">Initial value of the CompanyName property.</param>
        public static Customers CreateCustomers(string customerID, string companyName) {
            Customers customers = new Customers();
            customers.CustomerID = customerID;
            customers.CompanyName = companyName;
            return customers;
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public string CustomerID {
            get {
                return this._CustomerID;
            }
            set {
                this.ReportPropertyChanging("CustomerID");
                this._CustomerID = StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("CustomerID");
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public string CompanyName {
            get {
                return this._CompanyName;
            }
            set {
                this.ReportPropertyChanging("CompanyName");
                this._CompanyName = StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("CompanyName");
            }
        }
 
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute()]
        [DataMemberAttribute()]
        public string ContactName {
            get {
                return this._ContactName;
            }
            set {
                this.ReportPropertyChanging("ContactName");
                this._ContactName = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("ContactName");
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute()]
        [DataMemberAttribute()]
        public string ContactTitle {
            get {
                return this._ContactTitle;
            }
            set {
                this.ReportPropertyChanging("ContactTitle");
                this._ContactTitle = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("ContactTitle");
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute()]
        [DataMemberAttribute()]
        public string Address {
            get {
                return this._Address;
            }
            set {
                this.ReportPropertyChanging("Address");
                this._Address = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("Address");
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute()]
        [DataMemberAttribute()]
        public string City {
            get {
                return this._City;
            }
            set {
                this.ReportPropertyChanging("City");
                this._City = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("City");
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute()]
        [DataMemberAttribute()]
        public string Region {
            get {
                return this._Region;
            }
            set {
                this.ReportPropertyChanging("Region");
                this._Region = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("Region");
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute()]
        [DataMemberAttribute()]
        public string PostalCode {
            get {
                return this._PostalCode;
            }
            set {
                this.ReportPropertyChanging("PostalCode");
                this._PostalCode = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("PostalCode");
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute()]
        [DataMemberAttribute()]
        public string Country {
            get {
                return this._Country;
            }
            set {
                this.ReportPropertyChanging("Country");
                this._Country = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("Country");
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute()]
        [DataMemberAttribute()]
        public string Phone {
            get {
                return this._Phone;
            }
            set {
                this.ReportPropertyChanging("Phone");
                this._Phone = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("Phone");
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute()]
        [DataMemberAttribute()]
        public string Fax {
            get {
                return this._Fax;
            }
            set {
                this.ReportPropertyChanging("Fax");
                this._Fax = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("Fax");
            }
        }
    }

    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="GeoModel", Name="Events")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class Events : EntityObject {
        private int _EventID;
        private string _EventName;
        private DateTime _EventDt;
        private string _City;
        private string _State;
        private string _Venue;
        private Nullable<int> _PresenterID;
        private Nullable<int> _RegCt;
        private string _Status;
        private string _zcta;
        
        /// <summary>
        /// Create a new Events object.
        /// </summary>
        /// <param name="eventID">Initial value of the EventID property.</param>
        /// <param name="eventDt">Initial value of the EventDt property.</param>
        /// <param name="city">Initial value of the City property.</param>
        public static Events CreateEvents(int eventID, DateTime eventDt, string city) {
            Events events = new Events();
            events.EventID = eventID;
            events.EventDt = eventDt;
            events.City = city;
            return events;
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public int EventID {
            get {
                return this._EventID;
            }
            set {
                this.ReportPropertyChanging("EventID");
                this._EventID = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("EventID");
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute()]
        [DataMemberAttribute()]
        public string EventName {
            get {
                return this._EventName;
            }
            set {
                this.ReportPropertyChanging("EventName");
                this._EventName = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("EventName");
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public System.DateTime EventDt {
            get {
                return this._EventDt;
            }
            set {
                this.ReportPropertyChanging("EventDt");
                this._EventDt = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("EventDt");
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public string City {
            get {
                return this._City;
            }
            set {
                this.ReportPropertyChanging("City");
                this._City = StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("City");
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute()]
        [DataMemberAttribute()]
        public string State {
            get {
                return this._State;
            }
            set {
                this.ReportPropertyChanging("State");
                this._State = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("State");
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute()]
        [DataMemberAttribute()]
        public string Venue {
            get {
                return this._Venue;
            }
            set {
                this.ReportPropertyChanging("Venue");
                this._Venue = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("Venue");
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute()]
        [DataMemberAttribute()]
        public Nullable<int> PresenterID {
            get {
                return this._PresenterID;
            }
            set {
                this.ReportPropertyChanging("PresenterID");
                this._PresenterID = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("PresenterID");
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute()]
        [DataMemberAttribute()]
        public Nullable<int> RegCt {
            get {
                return this._RegCt;
            }
            set {
                this.ReportPropertyChanging("RegCt");
                this._RegCt = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("RegCt");
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute()]
        [DataMemberAttribute()]
        public string Status {
            get {
                return this._Status;
            }
            set {
                this.ReportPropertyChanging("Status");
                this._Status = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("Status");
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute()]
        [DataMemberAttribute()]
        public string zcta {
            get {
                return this._zcta;
            }
            set {
                this.ReportPropertyChanging("zcta");
                this._zcta = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("zcta");
            }
        }
    }
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="GeoModel", Name="MSAMEvents")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class MSAMEvents : EntityObject {
        private int _id;
        private Nullable<long> _WWEID;
        private Nullable<System.DateTime> _StartDate;
        private string _EventType;
        private string _City;
        private string _State;
        private string _Area;
        private string _Region;
        private string _Venue;
        private string _VenueAddress;
        private string _VenueCity;
        private string _VenueState;
        private string _VenueZip;
        private string _Presenter;
        private string _BackupPresenter;
        private Nullable<int> _Registered;
        private string _Tier;
        private Nullable<decimal> _Lat;
        private Nullable<decimal> _Long;
        
        /// <summary>
        /// Create a new MSAMEvents object.
        /// </summary>
        /// <param name="id">Initial value of the id property.</param>
        public static MSAMEvents CreateMSAMEvents(int id) {
            MSAMEvents mSAMEvents = new MSAMEvents();
            mSAMEvents.id = id;
            return mSAMEvents;
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public int id {
            get {
                return this._id;
            }
            set {
                this.ReportPropertyChanging("id");
                this._id = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("id");
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute()]
        [DataMemberAttribute()]
        public Nullable<long> WWEID {
            get {
                return this._WWEID;
            }
            set {
                this.ReportPropertyChanging("WWEID");
                this._WWEID = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("WWEID");
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute()]
        [DataMemberAttribute()]
        public Nullable<System.DateTime> StartDate {
            get {
                return this._StartDate;
            }
            set {
                this.ReportPropertyChanging("StartDate");
                this._StartDate = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("StartDate");
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute()]
        [DataMemberAttribute()]
        public string EventType {
            get {
                return this._EventType;
            }
            set {
                this.ReportPropertyChanging("EventType");
                this._EventType = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("EventType");
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute()]
        [DataMemberAttribute()]
        public string City {
            get {
                return this._City;
            }
            set {
                this.ReportPropertyChanging("City");
                this._City = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("City");
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute()]
        [DataMemberAttribute()]
        public string State {
            get {
                return this._State;
            }
            set {
                this.ReportPropertyChanging("State");
                this._State = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("State");
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute()]
        [DataMemberAttribute()]
        public string Area {
            get {
                return this._Area;
            }
            set {
                this.ReportPropertyChanging("Area");
                this._Area = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("Area");
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute()]
        [DataMemberAttribute()]
        public string Region {
            get {
                return this._Region;
            }
            set {
                this.ReportPropertyChanging("Region");
                this._Region = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("Region");
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute()]
        [DataMemberAttribute()]
        public string Venue {
            get {
                return this._Venue;
            }
            set {
                this.ReportPropertyChanging("Venue");
                this._Venue = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("Venue");
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute()]
        [DataMemberAttribute()]
        public string VenueAddress {
            get {
                return this._VenueAddress;
            }
            set {
                this.ReportPropertyChanging("VenueAddress");
                this._VenueAddress = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("VenueAddress");
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute()]
        [DataMemberAttribute()]
        public string VenueCity {
            get {
                return this._VenueCity;
            }
            set {
                this.ReportPropertyChanging("VenueCity");
                this._VenueCity = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("VenueCity");
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute()]
        [DataMemberAttribute()]
        public string VenueState {
            get {
                return this._VenueState;
            }
            set {
                this.ReportPropertyChanging("VenueState");
                this._VenueState = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("VenueState");
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute()]
        [DataMemberAttribute()]
        public string VenueZip {
            get {
                return this._VenueZip;
            }
            set {
                this.ReportPropertyChanging("VenueZip");
                this._VenueZip = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("VenueZip");
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute()]
        [DataMemberAttribute()]
        public string Presenter {
            get {
                return this._Presenter;
            }
            set {
                this.ReportPropertyChanging("Presenter");
                this._Presenter = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("Presenter");
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute()]
        [DataMemberAttribute()]
        public string BackupPresenter {
            get {
                return this._BackupPresenter;
            }
            set {
                this.ReportPropertyChanging("BackupPresenter");
                this._BackupPresenter = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("BackupPresenter");
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute()]
        [DataMemberAttribute()]
        public Nullable<int> Registered {
            get {
                return this._Registered;
            }
            set {
                this.ReportPropertyChanging("Registered");
                this._Registered = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("Registered");
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute()]
        [DataMemberAttribute()]
        public string Tier {
            get {
                return this._Tier;
            }
            set {
                this.ReportPropertyChanging("Tier");
                this._Tier = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("Tier");
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute()]
        [DataMemberAttribute()]
        public Nullable<decimal> Lat {
            get {
                return this._Lat;
            }
            set {
                this.ReportPropertyChanging("Lat");
                this._Lat = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("Lat");
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute()]
        [DataMemberAttribute()]
        public Nullable<decimal> Long {
            get {
                return this._Long;
            }
            set {
                this.ReportPropertyChanging("Long");
                this._Long = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("Long");
            }
        }
    }
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="GeoModel", Name="Presenters")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class Presenters : EntityObject {
        private int _PresenterID;
        private string _PresenterName;
        private string _Title;
        private string _ImageURL;
        private string _District;

        /// <summary>
        /// Create a new Presenters object.
        /// </summary>
        /// <param name="presenterID">Initial value of the PresenterID property.</param>
        /// <param name="presenterName">Initial value of the PresenterName property.</param>
        public static Presenters CreatePresenters(int presenterID, string presenterName) {
            Presenters presenters = new Presenters();
            presenters.PresenterID = presenterID;
            presenters.PresenterName = presenterName;
            return presenters;
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public int PresenterID {
            get {
                return this._PresenterID;
            }
            set {
                this.ReportPropertyChanging("PresenterID");
                this._PresenterID = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("PresenterID");
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public string PresenterName {
            get {
                return this._PresenterName;
            }
            set {
                this.ReportPropertyChanging("PresenterName");
                this._PresenterName = StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("PresenterName");
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute()]
        [DataMemberAttribute()]
        public string Title {
            get {
                return this._Title;
            }
            set {
                this.ReportPropertyChanging("Title");
                this._Title = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("Title");
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute()]
        [DataMemberAttribute()]
        public string ImageURL {
            get {
                return this._ImageURL;
            }
            set {
                this.ReportPropertyChanging("ImageURL");
                this._ImageURL = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("ImageURL");
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute()]
        [DataMemberAttribute()]
        public string District {
            get {
                return this._District;
            }
            set {
                this.ReportPropertyChanging("District");
                this._District = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("District");
            }
        }
    }
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="GeoModel", Name="zctas")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class zctas : EntityObject {
        private short _id;
        private string _zcta;
        private decimal _cLongitude;
        private decimal _cLatitude;
        
        /// <summary>
        /// Create a new zctas object.
        /// </summary>
        /// <param name="id">Initial value of the id property.</param>
        /// <param name="zcta">Initial value of the zcta property.</param>
        /// <param name="cLongitude">Initial value of the cLongitude property.</param>
        /// <param name="cLatitude">Initial value of the cLatitude property.</param>
        public static zctas Createzctas(short id, string zcta, decimal cLongitude, decimal cLatitude) {
            zctas zctas = new zctas();
            zctas.id = id;
            zctas.zcta = zcta;
            zctas.cLongitude = cLongitude;
            zctas.cLatitude = cLatitude;
            return zctas;
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public short id {
            get {
                return this._id;
            }
            set {
                this.ReportPropertyChanging("id");
                this._id = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("id");
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public string zcta {
            get {
                return this._zcta;
            }
            set {
                this.ReportPropertyChanging("zcta");
                this._zcta = StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("zcta");
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public decimal cLongitude {
            get {
                return this._cLongitude;
            }
            set {
                this.ReportPropertyChanging("cLongitude");
                this._cLongitude = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("cLongitude");
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public decimal cLatitude {
            get {
                return this._cLatitude;
            }
            set {
                this.ReportPropertyChanging("cLatitude");
                this._cLatitude = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("cLatitude");
            }
        }
    }
    #endregion
}
