#pragma warning disable 1591

namespace WCFserver
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Collections.Generic;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System.Runtime.Serialization;
	using System;

	[global::System.Data.Linq.Mapping.DatabaseAttribute(Name="WABB")]
	public class ProjectDataClassesDataContext : System.Data.Linq.DataContext
	{
		
		private static System.Data.Linq.Mapping.MappingSource mappingSource = new AttributeMappingSource();
		
    #region Extensibility Method Definitions
    #endregion

		public ProjectDataClassesDataContext() : 
				base(global::WCFserver.Properties.Settings.Default.WABBConnectionString, mappingSource)
		{
		}

		public ProjectDataClassesDataContext(string connection) : 
				base(connection, mappingSource)
		{
		}

		public ProjectDataClassesDataContext(System.Data.IDbConnection connection) : 
				base(connection, mappingSource)
		{
		}

		public ProjectDataClassesDataContext(string connection, System.Data.Linq.Mapping.MappingSource mappingSource) : 
				base(connection, mappingSource)
		{
		}
		
		public ProjectDataClassesDataContext(System.Data.IDbConnection connection, System.Data.Linq.Mapping.MappingSource mappingSource) : 
				base(connection, mappingSource)
		{
		}
		
		public System.Data.Linq.Table<customer> customers
		{
			get
			{
				return this.GetTable<customer>();
			}
		}
		
		public System.Data.Linq.Table<developer> developers
		{
			get
			{
				return this.GetTable<developer>();
			}
		}
		
		public System.Data.Linq.Table<project> projects
		{
			get
			{
				return this.GetTable<project>();
			}
		}
		
		public System.Data.Linq.Table<schedule> schedules
		{
			get
			{
				return this.GetTable<schedule>();
			}
		}
	}
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.customer")]
	[global::System.Runtime.Serialization.DataContractAttribute()]
	public class customer : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _customer_id;
		private string _customer_name;
		private string _cust_address;
		private string _cust_phone;
		private string _cust_fax;
		private string _cust_email;

		private EntitySet<project> _projects;
		
		private bool serializing;
		
    #region Extensibility Method Definitions
    #endregion

		public customer()
		{
			this.Initialize();
		}

		[global::System.Runtime.Serialization.DataMemberAttribute(Order=1)]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_customer_id", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int customer_id
		{
			get
			{
				return this._customer_id;
			}
			set
			{
				if ((this._customer_id != value))
				{
          SendPropertyChanging();
					this._customer_id = value;
          SendPropertyChanged("customer_id");
				}
			}
		}
		
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=2)]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_customer_name", DbType="VarChar(20)")]
		public string customer_name
		{
			get
			{
				return this._customer_name;
			}
			set
			{
				if ((this._customer_name != value))
				{
          SendPropertyChanging();
					this._customer_name = value;
          SendPropertyChanged("customer_name");
				}
			}
		}
		
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=3)]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_cust_address", DbType="VarChar(100)")]
		public string cust_address
		{
			get
			{
				return this._cust_address;
			}
			set
			{
				if ((this._cust_address != value))
				{
          SendPropertyChanging();
					this._cust_address = value;
          SendPropertyChanged("cust_address");
				}
			}
		}
		
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=4)]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_cust_phone", DbType="Char(10)")]
		public string cust_phone
		{
			get
			{
				return this._cust_phone;
			}
			set
			{
				if ((this._cust_phone != value))
				{
          SendPropertyChanging();
					this._cust_phone = value;
          SendPropertyChanged("cust_phone");
				}
			}
		}
		
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=5)]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_cust_fax", DbType="Char(10)")]
		public string cust_fax
		{
			get
			{
				return this._cust_fax;
			}
			set
			{
				if ((this._cust_fax != value))
				{
          SendPropertyChanging();
					this._cust_fax = value;
          SendPropertyChanged("cust_fax");
				}
			}
		}
		
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=6)]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_cust_email", DbType="VarChar(15)")]
		public string cust_email
		{
			get
			{
				return this._cust_email;
			}
			set
			{
				if ((this._cust_email != value))
				{
          SendPropertyChanging();
					this._cust_email = value;
          SendPropertyChanged("cust_email");
				}
			}
		}
		
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=7, EmitDefaultValue=false)]
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="customer_project", Storage="_projects", ThisKey="customer_id", OtherKey="customer_id")]
		public EntitySet<project> projects
		{
			get
			{
				if ((serializing && (this._projects.HasLoadedOrAssignedValues == false)))
					return null;
				return this._projects;
			}
			set
			{
				this._projects.Assign(value);
			}
		}

		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		protected virtual void SendPropertyChanged(string propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}

		private void attach_projects(project entity)
		{
			this.SendPropertyChanging();
			entity.customer = this;
		}
		
		private void detach_projects(project entity)
		{
			this.SendPropertyChanging();
			entity.customer = null;
		}

		private void Initialize()
		{
			this._projects = new EntitySet<project>(new Action<project>(this.attach_projects), new Action<project>(this.detach_projects));
		}

		[global::System.Runtime.Serialization.OnDeserializing()]
		[global::System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
		public void OnDeserializing(StreamingContext context)
		{
			this.Initialize();
		}

		[global::System.Runtime.Serialization.OnSerializing()]
		[global::System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
		public void OnSerializing(StreamingContext context)
		{
			this.serializing = true;
		}
		
		[global::System.Runtime.Serialization.OnSerialized()]
		[global::System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
		public void OnSerialized(StreamingContext context)
		{
			this.serializing = false;
		}
	}
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.developer")]
	[global::System.Runtime.Serialization.DataContractAttribute()]
	public class developer : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _dev_id;
		private string _dev_name;
		private string _dev_address;
		private string _dev_phone;
		private string _dev_email;

		private EntitySet<project> _projects;
		
		private bool serializing;
		
    #region Extensibility Method Definitions
    #endregion

		public developer()
		{
			this.Initialize();
		}

		[global::System.Runtime.Serialization.DataMemberAttribute(Order=1)]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_dev_id", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int dev_id
		{
			get
			{
				return this._dev_id;
			}
			set
			{
				if ((this._dev_id != value))
				{
          SendPropertyChanging();
					this._dev_id = value;
          SendPropertyChanged("dev_id");
				}
			}
		}
		
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=2)]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_dev_name", DbType="VarChar(15)")]
		public string dev_name
		{
			get
			{
				return this._dev_name;
			}
			set
			{
				if ((this._dev_name != value))
				{
          SendPropertyChanging();
					this._dev_name = value;
          SendPropertyChanged("dev_name");
				}
			}
		}
		
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=3)]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_dev_address", DbType="VarChar(100)")]
		public string dev_address
		{
			get
			{
				return this._dev_address;
			}
			set
			{
				if ((this._dev_address != value))
				{
          SendPropertyChanging();
					this._dev_address = value;
          SendPropertyChanged("dev_address");
				}
			}
		}
		
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=4)]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_dev_phone", DbType="Char(10)")]
		public string dev_phone
		{
			get
			{
				return this._dev_phone;
			}
			set
			{
				if ((this._dev_phone != value))
				{
          SendPropertyChanging();
					this._dev_phone = value;
          SendPropertyChanged("dev_phone");
				}
			}
		}
		
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=5)]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_dev_email", DbType="VarChar(15)")]
		public string dev_email
		{
			get
			{
				return this._dev_email;
			}
			set
			{
				if ((this._dev_email != value))
				{
          SendPropertyChanging();
					this._dev_email = value;
          SendPropertyChanged("dev_email");
				}
			}
		}
		
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=6, EmitDefaultValue=false)]
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="developer_project", Storage="_projects", ThisKey="dev_id", OtherKey="dev_id")]
		public EntitySet<project> projects
		{
			get
			{
				if ((serializing && (this._projects.HasLoadedOrAssignedValues == false)))
					return null;
				return this._projects;
			}
			set
			{
				this._projects.Assign(value);
			}
		}

		public event PropertyChangingEventHandler PropertyChanging;

		public event PropertyChangedEventHandler PropertyChanged;
		
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}

		protected virtual void SendPropertyChanged(string propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}

		private void attach_projects(project entity)
		{
			this.SendPropertyChanging();
			entity.developer = this;
		}
		
		private void detach_projects(project entity)
		{
			this.SendPropertyChanging();
			entity.developer = null;
		}

		private void Initialize()
		{
			this._projects = new EntitySet<project>(new Action<project>(this.attach_projects), new Action<project>(this.detach_projects));
		}

		[global::System.Runtime.Serialization.OnDeserializing()]
		[global::System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
		public void OnDeserializing(StreamingContext context)
		{
			this.Initialize();
		}

		[global::System.Runtime.Serialization.OnSerializing()]
		[global::System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
		public void OnSerializing(StreamingContext context)
		{
			this.serializing = true;
		}
		
		[global::System.Runtime.Serialization.OnSerialized()]
		[global::System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
		public void OnSerialized(StreamingContext context)
		{
			this.serializing = false;
		}
	}
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.project")]
	[global::System.Runtime.Serialization.DataContractAttribute()]
	public class project : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _project_id;
		private System.Nullable<int> _customer_id;
		private System.Nullable<int> _dev_id;
		private string _project_description;

		private EntityRef<customer> _customer;

		private EntityRef<developer> _developer;
		
    #region Extensibility Method Definitions
    #endregion

		public project()
		{
			this.Initialize();
		}

		[global::System.Runtime.Serialization.DataMemberAttribute(Order=1)]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_project_id", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int project_id
		{
			get
			{
				return this._project_id;
			}
			set
			{
				if ((this._project_id != value))
				{
          SendPropertyChanging();
					this._project_id = value;
          SendPropertyChanged("project_id");
				}
			}
		}
		
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=2)]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_customer_id", DbType="Int")]
		public System.Nullable<int> customer_id
		{
			get
			{
				return this._customer_id;
			}
			set
			{
				if ((this._customer_id != value))
				{
					if (this._customer.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
          SendPropertyChanging();
					this._customer_id = value;
          SendPropertyChanged("customer_id");
				}
			}
		}
		
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=3)]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_dev_id", DbType="Int")]
		public System.Nullable<int> dev_id
		{
			get
			{
				return this._dev_id;
			}
			set
			{
				if ((this._dev_id != value))
				{
					if (this._developer.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
          SendPropertyChanging();
					this._dev_id = value;
          SendPropertyChanged("dev_id");
				}
			}
		}
		
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=4)]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_project_description", DbType="VarChar(100)")]
		public string project_description
		{
			get
			{
				return this._project_description;
			}
			set
			{
				if ((this._project_description != value))
				{
          SendPropertyChanging();
					this._project_description = value;
          SendPropertyChanged("project_description");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="customer_project", Storage="_customer", ThisKey="customer_id", OtherKey="customer_id", IsForeignKey=true)]
		public customer customer
		{
			get
			{
				return this._customer.Entity;
			}
			set
			{
				customer previousValue = this._customer.Entity;
				if (((previousValue != value) 
							|| (this._customer.HasLoadedOrAssignedValue == false)))
				{
          SendPropertyChanging();
					if ((previousValue != null))
					{
						this._customer.Entity = null;
						previousValue.projects.Remove(this);
					}
					this._customer.Entity = value;
					if ((value != null))
					{
						value.projects.Add(this);
						this._customer_id = value.customer_id;
					}
					else
					{
						this._customer_id = default(Nullable<int>);
					}
          SendPropertyChanged("customer");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="developer_project", Storage="_developer", ThisKey="dev_id", OtherKey="dev_id", IsForeignKey=true)]
		public developer developer
		{
			get
			{
				return this._developer.Entity;
			}
			set
			{
				developer previousValue = this._developer.Entity;
				if (((previousValue != value) 
							|| (this._developer.HasLoadedOrAssignedValue == false)))
				{
          SendPropertyChanging();
					if ((previousValue != null))
					{
						this._developer.Entity = null;
						previousValue.projects.Remove(this);
					}
					this._developer.Entity = value;
					if ((value != null))
					{
						value.projects.Add(this);
						this._dev_id = value.dev_id;
					}
					else
					{
						this._dev_id = default(Nullable<int>);
					}
          SendPropertyChanged("developer");
				}
			}
		}

		public event PropertyChangingEventHandler PropertyChanging;

		public event PropertyChangedEventHandler PropertyChanged;
		
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		

		protected virtual void SendPropertyChanged(string propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
		
		private void Initialize()
		{
			this._customer = default(EntityRef<customer>);
			this._developer = default(EntityRef<developer>);
		}
		
		[global::System.Runtime.Serialization.OnDeserializing()]
		[global::System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
		public void OnDeserializing(StreamingContext context)
		{
			this.Initialize();
		}
	}
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.schedule")]
	[global::System.Runtime.Serialization.DataContractAttribute()]
	public class schedule
	{
		
		private System.Nullable<int> _project_id;
		
		private string _milestones;
		
		private System.Nullable<System.DateTime> _expected_dates;
		
		private System.Nullable<System.DateTime> _completed_dates;
		
	
    #region Extensibility Method Definitions
    #endregion

		[global::System.Runtime.Serialization.DataMemberAttribute(Order=1)]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_project_id", DbType="Int")]
		public System.Nullable<int> project_id
		{
			get
			{
				return this._project_id;
			}
			set
			{
				if ((this._project_id != value))
				{
					this._project_id = value;
				}
			}
		}
		
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=2)]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_milestones", DbType="VarChar(25)")]
		public string milestones
		{
			get
			{
				return this._milestones;
			}
			set
			{
				if ((this._milestones != value))
				{
					this._milestones = value;
				}
			}
		}
		
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=3)]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_expected_dates", DbType="DateTime")]
		public System.Nullable<System.DateTime> expected_dates
		{
			get
			{
				return this._expected_dates;
			}
			set
			{
				if ((this._expected_dates != value))
				{
					this._expected_dates = value;
				}
			}
		}
		
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=4)]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_completed_dates", DbType="DateTime")]
		public System.Nullable<System.DateTime> completed_dates
		{
			get
			{
				return this._completed_dates;
			}
			set
			{
				if ((this._completed_dates != value))
				{
					this._completed_dates = value;
				}
			}
		}
	}
}
#pragma warning restore 1591
