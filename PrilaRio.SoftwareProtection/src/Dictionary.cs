/*
 * Models the editing of database connection settings. A descriptor wraps a
 * DbConnectionStringBuilder and exposes its entries through ICustomTypeDescriptor, and subclasses
 * add their own tests of whether the settings are complete. A view model, built on a base that
 * raises change notifications and implements IDataErrorInfo, forwards credential, server and
 * database choices to a private holder. Its setters raise a changing notification, store the
 * value, then raise a changed one, and some setters cascade into others. Many method bodies only
 * pack the instance (when there is one) and arguments into an object array and pass it, with an
 * identifier string and the stream from RuntimeBridge.blv(), to the HostInvoker from
 * RuntimeBridge.blu(). Local instance names are gathered once from the server list and cached in
 * static fields.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Data.Common;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Linq.Expressions;
using System.Reflection;

internal partial class SqlConnectionDescriptor : ConnectionStringDescriptor
{
    /// <summary>
    /// Plain accessor pair over field jq; SetEnabled writes it without raising any change
    /// notification, unlike the notifying setters further down.
    /// </summary>
    public bool IsEnabled() => jq;

    public void SetEnabled(bool value)
    {
        jq = value;
    }

    /// <summary>
    /// Overrides the base IsComplete, which always answers true, so this descriptor counts as
    /// complete only when one builder entry holds a non-empty string.
    /// </summary>
    public override bool IsComplete
    {
        get
        {
            // The is-string test comes first, so a missing, null or non-string value yields false
            // before Length is read; an empty string also yields false.
            return GetConnectionBuilder()[StringLookup.ayd(1049202861)] is string && (GetConnectionBuilder()[StringLookup.ayd(1049202861)] as string).Length != 0;
        }
    }

    protected override PropertyDescriptorCollection GetProperties(Attribute[] attributes)
    {
        // The instance and the attribute filter go to the host invoker, and its result is cast
        // back to a PropertyDescriptorCollection; an invalid cast surfaces here as an exception.
        return (PropertyDescriptorCollection)RuntimeBridge.blu().oa(RuntimeBridge.blv(), "9f6Qp@UieS", new object[2]
        {
        this,
        attributes
        });
    }

    public static List<string> GetServerList()
    {
        // Static, so no instance goes into the argument array;
        // LocalSqlServerDescriptor.GetLocalInstances builds its cached list from this result.
        return (List<string>)RuntimeBridge.blu().oa(RuntimeBridge.blv(), "K0EpZ@UieS", (object[])null);
    }

    private bool IsValidValue(object value)
    {
        return (bool)RuntimeBridge.blu().oa(RuntimeBridge.blv(), "5rrXi@UieS", new object[2]
        {
        this,
        value
        });
    }

    /// <summary>
    /// The string travels in a one-slot array because the invoker cannot write to a ref parameter
    /// directly; whatever the host leaves in slot 0 becomes the caller's new value.
    /// </summary>
    private static void NormalizeServerName(ref string s)
    {
        object[] array = new object[1]
        {
        s
        };
        // The invoker and stream are fetched before the try, so if either call throws, s is left
        // untouched.
        HostInvoker obj = RuntimeBridge.blu();
        System.IO.Stream stream = RuntimeBridge.blv();
        try
        {
            obj.bvm(stream, "gaHfH@UieS", array);
        }
        finally
        {
            // Copying back in finally means s takes the array's current value even when the host
            // call throws, so a partial update can still reach the caller.
            s = (string)array[0];
        }
    }

    private void InitializeProperties()
    {
        RuntimeBridge.blu().bvm(RuntimeBridge.blv(), "A2e.4@UieS", new object[1]
        {
        this
        });
    }
}
internal abstract partial class NotifyingValidatedObject : IDataErrorInfo, INotifyPropertyChanged, INotifyPropertyChanging
{
    /// <summary>
    /// Explicit accessors keep subscribers in the delegate field ke; nothing in this class raises
    /// it directly, as raising is routed through the host calls below.
    /// </summary>
    public event PropertyChangingEventHandler PropertyChanging
    {
        add
        {
            ke += value;
        }
        remove
        {
            ke -= value;
        }
    }

    /// <summary>
    /// Builds the event-args object for a property name through the host, so callers can raise
    /// PropertyChanging with args made in one place.
    /// </summary>
    public static PropertyChangingEventArgs CreateChangingArgs(string propertyName)
    {
        return (PropertyChangingEventArgs)RuntimeBridge.blu().oa(RuntimeBridge.blv(), "[6eG9@UieS", new object[1]
        {
        propertyName
        });
    }

    /// <summary>
    /// Subscribers are combined into field kf, the PropertyChanged counterpart of ke.
    /// </summary>
    public event PropertyChangedEventHandler PropertyChanged
    {
        add
        {
            kf += value;
        }
        remove
        {
            kf -= value;
        }
    }

    public static PropertyChangedEventArgs CreateChangedArgs(string propertyName)
    {
        return (PropertyChangedEventArgs)RuntimeBridge.blu().oa(RuntimeBridge.blv(), ">sMt4@UieS", new object[1]
        {
        propertyName
        });
    }

    /// <summary>
    /// Virtual, so a derived class can add work around the changing notification; the public
    /// NotifyChanging is what the setters in this document call.
    /// </summary>
    protected virtual void RaisePropertyChanging(string propertyName)
    {
        RuntimeBridge.blu().bvm(RuntimeBridge.blv(), "2eHT3@UieS", new object[2]
        {
        this,
        propertyName
        });
    }

    protected virtual void RaisePropertyChanged(string propertyName)
    {
        RuntimeBridge.blu().bvm(RuntimeBridge.blv(), "iau_4@UieS", new object[2]
        {
        this,
        propertyName
        });
    }

    /// <summary>
    /// Called by setters before a field changes, so handlers of PropertyChanging still see the old
    /// value.
    /// </summary>
    public void NotifyChanging(string propertyName)
    {
        RuntimeBridge.blu().bvm(RuntimeBridge.blv(), "k@A+7@UieS", new object[2]
        {
        this,
        propertyName
        });
    }

    public void NotifyChanged(string propertyName)
    {
        RuntimeBridge.blu().bvm(RuntimeBridge.blv(), "4^qr5@UieS", new object[2]
        {
        this,
        propertyName
        });
    }

    /// <summary>
    /// Field kg with a notifying setter; SetFlag compares first, so assigning the current value
    /// raises nothing.
    /// </summary>
    protected bool IsFlagSet() => kg;

    protected void SetFlag(bool value)
    {
        if (kg != value)
        {
            // Changing, assignment, changed: this order is what lets listeners read the old value
            // in the first notification and the new one in the second.
            NotifyChanging(StringLookup.ayd(1049211083));
            kg = value;
            NotifyChanged(StringLookup.ayd(1049211083));
        }
    }

    /// <summary>
    /// Runs once, before the first use of this type or of any subclass, with no arguments.
    /// </summary>
    static NotifyingValidatedObject()
    {
        RuntimeBridge.blu().bvm(RuntimeBridge.blv(), "[7\"S;@UieS", (object[])null);
    }

    /// <summary>
    /// Initialize runs in the base constructor, before the constructor bodies of derived classes
    /// such as ConnectionViewModel have run.
    /// </summary>
    public NotifyingValidatedObject()
    {
        Initialize();
    }

    /// <summary>
    /// No object-level error is ever reported; every error comes through the per-column indexer.
    /// </summary>
    string IDataErrorInfo.Error => null;

    /// <summary>
    /// Binding frameworks ask this indexer per property; it forwards to the virtual
    /// GetValidationError so derived types can supply their own messages.
    /// </summary>
    string IDataErrorInfo.this[string columnName] => GetValidationError(columnName);

    protected virtual string GetValidationError(string columnName)
    {
        return (string)RuntimeBridge.blu().oa(RuntimeBridge.blv(), "Z$0_i@UieS", new object[2]
        {
        this,
        columnName
        });
    }

    /// <summary>
    /// Returns a map from property name to getter delegate for the given type, taken from the host
    /// call.
    /// </summary>
    private static Dictionary<string, Func<object, object>> GetPropertyGetters(Type type)
    {
        return (Dictionary<string, Func<object, object>>)RuntimeBridge.blu().oa(RuntimeBridge.blv(), "?@QKs@UieS", new object[1]
        {
        type
        });
    }

    private static Func<object, object> CreateGetter(PropertyInfo propertyInfo)
    {
        return (Func<object, object>)RuntimeBridge.blu().oa(RuntimeBridge.blv(), "k!rrn@UieS", new object[1]
        {
        propertyInfo
        });
    }

    /// <summary>
    /// Returns the DataAnnotations validation attributes the host finds for the property;
    /// GetValidationError can check values against these.
    /// </summary>
    private static ValidationAttribute[] GetValidationAttributes(PropertyInfo propertyInfo)
    {
        return (ValidationAttribute[])RuntimeBridge.blu().oa(RuntimeBridge.blv(), "qEne)@UieS", new object[1]
        {
        propertyInfo
        });
    }

    private void Initialize()
    {
        RuntimeBridge.blu().bvm(RuntimeBridge.blv(), "<(1A0@UieS", new object[1]
        {
        this
        });
    }
}
/// <summary>
/// Adds a string-taking constructor and its own reset, property list and initialization on top of
/// SqlConnectionDescriptor.
/// </summary>
internal class ServerConnectionDescriptor : SqlConnectionDescriptor
{
    public ServerConnectionDescriptor(string value)
    {
        // The string reaches the host-side initializer together with the instance; the base
        // constructors have already run by this point.
        Initialize(value);
    }

    /// <summary>
    /// Overrides the virtual reset declared on ConnectionStringDescriptor, so a caller holding a
    /// base reference reaches this version.
    /// </summary>
    public override void ResetDefaults()
    {
        RuntimeBridge.blu().bvm(RuntimeBridge.blv(), "76,!l@UieS", new object[1]
        {
        this
        });
    }

    protected override PropertyDescriptorCollection GetProperties(Attribute[] attributes)
    {
        return (PropertyDescriptorCollection)RuntimeBridge.blu().oa(RuntimeBridge.blv(), "SiLFp@UieS", new object[2]
        {
        this,
        attributes
        });
    }

    private void UpdateProperties()
    {
        RuntimeBridge.blu().bvm(RuntimeBridge.blv(), "l8`Kg@UieS", new object[1]
        {
        this
        });
    }

    private void Initialize(string value)
    {
        RuntimeBridge.blu().bvm(RuntimeBridge.blv(), "^,fn<@UieS", new object[2]
        {
        this,
        value
        });
    }
}
internal sealed partial class ConnectionViewModel : NotifyingValidatedObject
{
    private sealed partial class ConnectionHolder
    {
        /// <summary>
        /// Wraps a ConnectionProfile; the view model's credential and selection properties read and
        /// write their values through this holder.
        /// </summary>
        public ConnectionHolder(ConnectionProfile conn)
        {
            Initialize(conn);
        }

        private void Initialize(ConnectionProfile conn)
        {
            RuntimeBridge.blu().bvm(RuntimeBridge.blv(), "4mHZk@UieS", new object[2]
            {
            this,
            conn
            });
        }
    }

    public ConnectionViewModel(ConnectionProfile conn)
    {
        Initialize(conn);
    }

    /// <summary>
    /// Loads a different profile into an existing view model; the constructor takes the profile
    /// through its private Initialize instead.
    /// </summary>
    public void ApplyProfile(ConnectionProfile conn)
    {
        RuntimeBridge.blu().bvm(RuntimeBridge.blv(), ";\\E_S@UieS", new object[2]
        {
        this,
        conn
        });
    }

    /// <summary>
    /// Notifies on every assignment, even when the value is unchanged, unlike the credential
    /// properties below, which compare first.
    /// </summary>
    public bool IsBusy
    {
        get
        {
            return aas;
        }
        set
        {
            NotifyChanging(StringLookup.ayd(1049203995));
            aas = value;
            NotifyChanged(StringLookup.ayd(1049203995));
        }
    }

    public string BusyText
    {
        get
        {
            return aat;
        }
        set
        {
            NotifyChanging(StringLookup.ayd(1049204012));
            aat = value;
            NotifyChanged(StringLookup.ayd(1049204012));
        }
    }

    /// <summary>
    /// Stored on the holder, read through bxs and written through abn.
    /// </summary>
    public bool WindowsAuthentication
    {
        get
        {
            return GetHolder().bxs();
        }
        set
        {
            if (GetHolder().bxs() != value)
            {
                NotifyChanging(StringLookup.ayd(1049204031));
                GetHolder().abn(value);
                // Switching Windows authentication on clears the SQL credentials through their own
                // setters, so each raises its own notification pair nested inside this one.
                // Switching it off clears nothing.
                if (value)
                {
                    // Each of these setters compares before writing, so a value that is already
                    // null or false raises no notification.
                    Username = null;
                    Password = null;
                    SavePassword = false;
                }
                NotifyChanged(StringLookup.ayd(1049204031));
            }
        }
    }

    public string Username
    {
        get
        {
            return GetHolder().abp();
        }
        set
        {
            // String inequality compares by value, so assigning an equal string raises no
            // notifications and leaves the holder untouched.
            if (GetHolder().abp() != value)
            {
                NotifyChanging(StringLookup.ayd(1049204035));
                GetHolder().abo(value);
                NotifyChanged(StringLookup.ayd(1049204035));
            }
        }
    }

    public string Password
    {
        get
        {
            return GetHolder().abq();
        }
        set
        {
            if (GetHolder().abq() != value)
            {
                NotifyChanging(StringLookup.ayd(1049203851));
                GetHolder().abp(value);
                NotifyChanged(StringLookup.ayd(1049203851));
            }
        }
    }

    public bool SavePassword
    {
        get
        {
            return GetHolder().bxt();
        }
        set
        {
            // Compared through bxt and written through abo with the bool, so repeating the current
            // value raises nothing.
            if (GetHolder().bxt() != value)
            {
                NotifyChanging(StringLookup.ayd(1049204050));
                GetHolder().abo(value);
                NotifyChanged(StringLookup.ayd(1049204050));
            }
        }
    }

    /// <summary>
    /// Reads and writes the ConnectionString of the object the holder returns from bxr; a change
    /// made here raises this property's notifications and nothing else.
    /// </summary>
    public string ConnectionString
    {
        get
        {
            return GetHolder().bxr().ConnectionString;
        }
        set
        {
            if (GetHolder().bxr().ConnectionString != value)
            {
                NotifyChanging(StringLookup.ayd(1049204065));
                GetHolder().bxr().ConnectionString = value;
                NotifyChanged(StringLookup.ayd(1049204065));
            }
        }
    }

    /// <summary>
    /// Notifies on every assignment; the list instance is stored as given, so later edits to it
    /// raise no notification.
    /// </summary>
    public List<string> Servers
    {
        get
        {
            return aau;
        }
        set
        {
            NotifyChanging(StringLookup.ayd(1049204104));
            aau = value;
            NotifyChanged(StringLookup.ayd(1049204104));
        }
    }

    public string SelectedServer
    {
        get
        {
            return GetHolder().abo();
        }
        set
        {
            // A new server makes the old database list stale, so Databases is set to null, and
            // that setter in turn clears SelectedDatabase. From server A with database X selected,
            // changing to B raises in order: SelectedServer changing, Databases changing,
            // SelectedDatabase changing and changed, Databases changed, SelectedServer changed.
            if (GetHolder().abo() != value)
            {
                NotifyChanging(StringLookup.ayd(1049204122));
                GetHolder().abn(value);
                Databases = null;
                NotifyChanged(StringLookup.ayd(1049204122));
            }
        }
    }

    public List<string> LoadServers()
    {
        return (List<string>)RuntimeBridge.blu().oa(RuntimeBridge.blv(), "qWDL&@UieS", new object[1]
        {
        this
        });
    }

    public string SelectedDatabase
    {
        get
        {
            return GetHolder().abr();
        }
        set
        {
            if (GetHolder().abr() != value)
            {
                NotifyChanging(StringLookup.ayd(1049204187));
                GetHolder().abq(value);
                NotifyChanged(StringLookup.ayd(1049204187));
            }
        }
    }

    public List<string> Databases
    {
        get
        {
            return aav;
        }
        set
        {
            NotifyChanging(StringLookup.ayd(1049204194));
            aav = value;
            // The selected database is cleared only if one is set, so replacing an empty selection
            // adds no nested notifications.
            if (!string.IsNullOrEmpty(SelectedDatabase))
            {
                SelectedDatabase = null;
            }
            NotifyChanged(StringLookup.ayd(1049204194));
        }
    }

    private List<string> LoadDatabases()
    {
        return (List<string>)RuntimeBridge.blu().oa(RuntimeBridge.blv(), "N9+\\`@UieS", new object[1]
        {
        this
        });
    }

    private bool ValidateProperty(string columnName)
    {
        return (bool)RuntimeBridge.blu().oa(RuntimeBridge.blv(), "O5ae`@UieS", new object[2]
        {
        this,
        columnName
        });
    }

    /// <summary>
    /// Returns a SqlConnection produced by the host for this view model's current settings.
    /// </summary>
    public System.Data.SqlClient.SqlConnection CreateConnection()
    {
        return (System.Data.SqlClient.SqlConnection)RuntimeBridge.blu().oa(RuntimeBridge.blv(), "R,M[h@UieS", new object[1]
        {
        this
        });
    }

    private void UpdateState()
    {
        RuntimeBridge.blu().bvm(RuntimeBridge.blv(), "@M`Zg@UieS", new object[1]
        {
        this
        });
    }

    public bool CanConnect()
    {
        return (bool)RuntimeBridge.blu().oa(RuntimeBridge.blv(), "l5sYM@UieS", new object[1]
        {
        this
        });
    }

    /// <summary>
    /// The login result comes back as the return value, and the connection string comes back
    /// through slot 1 of the argument array.
    /// </summary>
    public LoginResult Authenticate(out string connectionString)
    {
        object[] array = new object[2]
        {
        this,
        null
        };
        HostInvoker obj = RuntimeBridge.blu();
        System.IO.Stream stream = RuntimeBridge.blv();
        try
        {
            return (LoginResult)obj.oa(stream, "?JoI-@UieS", array);
        }
        finally
        {
            // Assigning in finally satisfies the out rule on every path; if the host leaves slot 1
            // as it was, the caller receives null.
            connectionString = (string)array[1];
        }
    }

    /// <summary>
    /// Subscription is through methods rather than events; aaw and aax are separate delegate fields
    /// that both carry SelectionChangedArgs.
    /// </summary>
    public void AddSelectionChanged(EventHandler<SelectionChangedArgs> handler)
    {
        aaw += handler;
    }

    public void RemoveSelectionChanged(EventHandler<SelectionChangedArgs> handler)
    {
        aaw -= handler;
    }

    public void AddConnectionChanged(EventHandler<SelectionChangedArgs> handler)
    {
        aax += handler;
    }

    public void RemoveConnectionChanged(EventHandler<SelectionChangedArgs> handler)
    {
        aax -= handler;
    }

    public void Disconnect()
    {
        RuntimeBridge.blu().bvm(RuntimeBridge.blv(), "SeYmL@UieS", new object[1]
        {
        this
        });
    }

    /// <summary>
    /// Returns field aay as it is, with no lazy creation, so every holder-backed property needs aay
    /// to be set before it is read.
    /// </summary>
    private ConnectionHolder GetHolder()
    {
        return aay;
    }

    private SelectionChangedArgs CreateSelectionChangedArgs()
    {
        return (SelectionChangedArgs)RuntimeBridge.blu().oa(RuntimeBridge.blv(), "(#W_9@UieS", new object[1]
        {
        this
        });
    }

    /// <summary>
    /// Same copy-back pattern as NormalizeServerName: slot 0 goes to the host, and its final
    /// content replaces conn, even when the call throws.
    /// </summary>
    private static void NormalizeProfile(ref ConnectionProfile conn)
    {
        object[] array = new object[1]
        {
        conn
        };
        HostInvoker obj = RuntimeBridge.blu();
        System.IO.Stream stream = RuntimeBridge.blv();
        try
        {
            obj.bvm(stream, "HjXLt@UieS", array);
        }
        finally
        {
            conn = (ConnectionProfile)array[0];
        }
    }

    private void Initialize()
    {
        RuntimeBridge.blu().bvm(RuntimeBridge.blv(), "4:5_4@UieS", new object[1]
        {
        this
        });
    }

    private void Initialize(ConnectionProfile conn)
    {
        RuntimeBridge.blu().bvm(RuntimeBridge.blv(), "5ndmB@UieS", new object[2]
        {
        this,
        conn
        });
    }
}
internal partial class ConnectionStringDescriptor : ConnectionProfile, ICustomTypeDescriptor
{
    public ConnectionStringDescriptor(string sql)
    {
        Initialize(sql);
    }

    public virtual void ResetDefaults()
    {
        RuntimeBridge.blu().bvm(RuntimeBridge.blv(), "q3GW(@UieS", new object[1]
        {
        this
        });
    }

    public virtual void SetDataSource(string dataSource)
    {
        RuntimeBridge.blu().bvm(RuntimeBridge.blv(), "0Sj=P@UieS", new object[2]
        {
        this,
        dataSource
        });
    }

    /// <summary>
    /// Entries can be added or removed only while the wrapped builder is not fixed-size.
    /// </summary>
    public virtual bool IsEditable => !aes.IsFixedSize;

    public virtual void ClearEntry(string key)
    {
        RuntimeBridge.blu().bvm(RuntimeBridge.blv(), "MMPkU@UieS", new object[2]
        {
        this,
        key
        });
    }

    public virtual bool HasEntry(string fieldName)
    {
        return (bool)RuntimeBridge.blu().oa(RuntimeBridge.blv(), "qNGN&@UieS", new object[2]
        {
        this,
        fieldName
        });
    }

    /// <summary>
    /// A null key throws. A key the builder does not report returns null. A key the builder would
    /// serialize returns its stored value unchanged. Otherwise a non-null stored value is returned,
    /// and a null one becomes DBNull.Value, so callers can tell an absent key from a present but
    /// empty one.
    /// </summary>
    public virtual object this[string fieldName]
    {
        get
        {
            if (fieldName == null)
            {
                throw new ArgumentNullException(StringLookup.ayd(1049205935));
            }

            object pvalue = null;
            if (!aes.TryGetValue(fieldName, out pvalue))
            {
                return null;
            }

            if (aes.ShouldSerialize(fieldName))
            {
                return aes[fieldName];
            }

            object obj = aes[fieldName];
            if (obj != null)
            {
                return obj;
            }

            return DBNull.Value;
        }

        // A null key throws before anything is changed.
        set
        {
            if (fieldName == null)
            {
                throw new ArgumentNullException(StringLookup.ayd(1049205922));
            }

            // Removing first puts the key back to whatever the builder reports after removal,
            // which is the baseline for the comparison below.
            aes.Remove(fieldName);
            // Assigning DBNull.Value only removes the key, and still raises the changed
            // notification.
            if (value == DBNull.Value)
            {
                OnChanged(EventArgs.Empty);
                return;
            }

            object pvalue = null;
            // If the builder still reports a value after removal, that is its default. Where that
            // default is 15, assigning 15 ends with the key removed again, while assigning 30
            // keeps it explicitly set.
            aes.TryGetValue(fieldName, out pvalue);
            aes[fieldName] = value;
            // A value equal to the post-removal one is dropped, so the builder holds only values
            // that differ from what it reports without them.
            if (object.Equals(pvalue, value))
            {
                aes.Remove(fieldName);
            }

            // Raised after each successful assignment, including one that leaves the builder
            // unchanged.
            OnChanged(EventArgs.Empty);
        }
    }

    public virtual void RemoveKey(string parameterValue)
    {
        RuntimeBridge.blu().bvm(RuntimeBridge.blv(), "m$D<q@UieS", new object[2]
        {
        this,
        parameterValue
        });
    }

    /// <summary>
    /// Handlers go into the delegate field aeq; OnChanged is what the indexer calls after each
    /// write.
    /// </summary>
    public void AddChanged(EventHandler handler)
    {
        aeq += handler;
    }

    public void RemoveChanged(EventHandler handler)
    {
        aeq -= handler;
    }

    public virtual void ValidateKey(string key)
    {
        RuntimeBridge.blu().bvm(RuntimeBridge.blv(), "CmJ[E@UieS", new object[2]
        {
        this,
        key
        });
    }

    /// <summary>
    /// Base rule: every descriptor counts as complete. SqlConnectionDescriptor and
    /// LocalSqlServerDescriptor override this with stricter checks.
    /// </summary>
    public virtual bool IsComplete => true;

    public virtual void Refresh()
    {
        RuntimeBridge.blu().bvm(RuntimeBridge.blv(), "qNPT'@UieS", new object[1]
        {
        this
        });
    }

    public override string ToString()
    {
        return (string)RuntimeBridge.blu().oa(RuntimeBridge.blv(), "A<LP9@UieS", new object[1]
        {
        this
        });
    }

    public virtual string GetServerName()
    {
        return (string)RuntimeBridge.blu().oa(RuntimeBridge.blv(), "0p6-[@UieS", new object[1]
        {
        this
        });
    }

    public virtual string GetDatabaseName()
    {
        return (string)RuntimeBridge.blu().oa(RuntimeBridge.blv(), "-CSOX@UieS", new object[1]
        {
        this
        });
    }

    /// <summary>
    /// Hands out the wrapped builder itself, so edits made through it bypass the indexer's default
    /// handling and raise no changed notification.
    /// </summary>
    public DbConnectionStringBuilder GetConnectionBuilder()
    {
        return aes;
    }

    protected virtual PropertyDescriptor GetDefaultPropertyDescriptor()
    {
        // noCustomTypeDesc set to true makes TypeDescriptor skip the builder's own
        // ICustomTypeDescriptor and answer from its type metadata.
        return TypeDescriptor.GetDefaultProperty(aes, noCustomTypeDesc: true);
    }

    protected virtual PropertyDescriptorCollection GetProperties(Attribute[] attributes)
    {
        return (PropertyDescriptorCollection)RuntimeBridge.blu().oa(RuntimeBridge.blv(), "-\"^e$@UieS", new object[2]
        {
        this,
        attributes
        });
    }

    protected virtual void OnChanged(EventArgs e)
    {
        RuntimeBridge.blu().bvm(RuntimeBridge.blv(), "[:X&_@UieS", new object[2]
        {
        this,
        e
        });
    }

    protected virtual string GetDisplayText()
    {
        return (string)RuntimeBridge.blu().oa(RuntimeBridge.blv(), "hO%nd@UieS", new object[1]
        {
        this
        });
    }

    protected virtual void OnConnectionChanged(DbConnection cnn)
    {
        RuntimeBridge.blu().bvm(RuntimeBridge.blv(), "<FofS@UieS", new object[2]
        {
        this,
        cnn
        });
    }

    /// <summary>
    /// The explicit ICustomTypeDescriptor members are what property grids and other TypeDescriptor
    /// clients call; each forwards this, plus any argument, to the host.
    /// </summary>
    string ICustomTypeDescriptor.GetClassName()
    {
        return (string)RuntimeBridge.blu().oa(RuntimeBridge.blv(), "I:m2(@UieS", new object[1]
        {
        this
        });
    }

    string ICustomTypeDescriptor.GetComponentName()
    {
        return (string)RuntimeBridge.blu().oa(RuntimeBridge.blv(), "i+H\\6@UieS", new object[1]
        {
        this
        });
    }

    AttributeCollection ICustomTypeDescriptor.GetAttributes()
    {
        return (AttributeCollection)RuntimeBridge.blu().oa(RuntimeBridge.blv(), "D.I9j@UieS", new object[1]
        {
        this
        });
    }

    object ICustomTypeDescriptor.GetEditor(Type type)
    {
        return RuntimeBridge.blu().oa(RuntimeBridge.blv(), "'kCrg@UieS", new object[2]
        {
        this,
        type
        });
    }

    TypeConverter ICustomTypeDescriptor.GetConverter()
    {
        return (TypeConverter)RuntimeBridge.blu().oa(RuntimeBridge.blv(), "Kk+h-@UieS", new object[1]
        {
        this
        });
    }

    PropertyDescriptor ICustomTypeDescriptor.GetDefaultProperty()
    {
        return (PropertyDescriptor)RuntimeBridge.blu().oa(RuntimeBridge.blv(), "JS/V,@UieS", new object[1]
        {
        this
        });
    }

    PropertyDescriptorCollection ICustomTypeDescriptor.GetProperties()
    {
        return (PropertyDescriptorCollection)RuntimeBridge.blu().oa(RuntimeBridge.blv(), "5\\\"G<@UieS", new object[1]
        {
        this
        });
    }

    PropertyDescriptorCollection ICustomTypeDescriptor.GetProperties(Attribute[] attributes)
    {
        return (PropertyDescriptorCollection)RuntimeBridge.blu().oa(RuntimeBridge.blv(), "lt0mA@UieS", new object[2]
        {
        this,
        attributes
        });
    }

    EventDescriptor ICustomTypeDescriptor.GetDefaultEvent()
    {
        return (EventDescriptor)RuntimeBridge.blu().oa(RuntimeBridge.blv(), "Bjt^d@UieS", new object[1]
        {
        this
        });
    }

    EventDescriptorCollection ICustomTypeDescriptor.GetEvents()
    {
        return (EventDescriptorCollection)RuntimeBridge.blu().oa(RuntimeBridge.blv(), "RUTo@@UieS", new object[1]
        {
        this
        });
    }

    EventDescriptorCollection ICustomTypeDescriptor.GetEvents(Attribute[] attributes)
    {
        return (EventDescriptorCollection)RuntimeBridge.blu().oa(RuntimeBridge.blv(), "!b#_Q@UieS", new object[2]
        {
        this,
        attributes
        });
    }

    /// <summary>
    /// Tells TypeDescriptor which object owns the given property descriptor, so edits through that
    /// descriptor reach the right target.
    /// </summary>
    object ICustomTypeDescriptor.GetPropertyOwner(PropertyDescriptor pd)
    {
        return RuntimeBridge.blu().oa(RuntimeBridge.blv(), "emW3&@UieS", new object[2]
        {
        this,
        pd
        });
    }

    private void Initialize(string sql)
    {
        RuntimeBridge.blu().bvm(RuntimeBridge.blv(), ")i80<@UieS", new object[2]
        {
        this,
        sql
        });
    }
}
internal sealed partial class LocalSqlServerDescriptor : ServerConnectionDescriptor
{
    /// <summary>
    /// Supplies the standard values a property grid shows for a string property. Whether values are
    /// offered, whether text outside the list is allowed and the list itself all come from the host
    /// calls.
    /// </summary>
    private sealed class ServerNameConverter : StringConverter
    {
        public override bool GetStandardValuesSupported(ITypeDescriptorContext context)
        {
            return (bool)RuntimeBridge.blu().oa(RuntimeBridge.blv(), "e-'Dq@UieS", new object[2]
            {
            this,
            context
            });
        }

        public override bool GetStandardValuesExclusive(ITypeDescriptorContext context)
        {
            return (bool)RuntimeBridge.blu().oa(RuntimeBridge.blv(), "PQYW1@UieS", new object[2]
            {
            this,
            context
            });
        }

        public override StandardValuesCollection GetStandardValues(ITypeDescriptorContext context)
        {
            return (StandardValuesCollection)RuntimeBridge.blu().oa(RuntimeBridge.blv(), "$NasP@UieS", new object[2]
            {
            this,
            context
            });
        }
    }

    /// <summary>
    /// Runs once before first use of this type, with no arguments.
    /// </summary>
    static LocalSqlServerDescriptor()
    {
        RuntimeBridge.blu().bvm(RuntimeBridge.blv(), "7L!L:@UieS", (object[])null);
    }

    public override void ResetDefaults()
    {
        RuntimeBridge.blu().bvm(RuntimeBridge.blv(), "o`o,@@UieS", new object[1]
        {
        this
        });
    }

    public override bool IsComplete
    {
        get
        {
            // The base check requires its own entry first, so this override only adds conditions
            // on top of it.
            if (!base.IsComplete)
            {
                return false;
            }

            if (!(GetConnectionBuilder()[StringLookup.ayd(1049202972)] is string) || (GetConnectionBuilder()[StringLookup.ayd(1049202972)] as string).Length == 0)
            {
                return false;
            }

            // A null third entry is caught by the first operand, so ToString is never called on
            // null. Only when that entry equals the comparison text, ignoring case, is the fourth
            // entry optional; when it is missing or different, the fourth must be a non-empty
            // string.
            if (GetConnectionBuilder()[StringLookup.ayd(1049202986)] == null || !GetConnectionBuilder()[StringLookup.ayd(1049202986)].ToString().Equals(StringLookup.ayd(1049202992), StringComparison.OrdinalIgnoreCase))
            {
                if (!(GetConnectionBuilder()[StringLookup.ayd(1049203015)] is string) || (GetConnectionBuilder()[StringLookup.ayd(1049203015)] as string).Length == 0)
                {
                    return false;
                }
            }

            return true;
        }
    }

    protected override PropertyDescriptorCollection GetProperties(Attribute[] attributes)
    {
        return (PropertyDescriptorCollection)RuntimeBridge.blu().oa(RuntimeBridge.blv(), "1BhE&@UieS", new object[2]
        {
        this,
        attributes
        });
    }

    private void UpdateProperties()
    {
        RuntimeBridge.blu().bvm(RuntimeBridge.blv(), "YQnfP@UieS", new object[1]
        {
        this
        });
    }

    /// <summary>
    /// The list is built once and cached in static afx; later calls return the same instance, so a
    /// caller that edits it changes the cache, and an empty result is also cached.
    /// </summary>
    public static List<string> GetLocalInstances()
    {
        if (afx == null)
        {
            afx = new List<string>();
            foreach (string item in SqlConnectionDescriptor.GetServerList())
            {
                // Only entries that begin with the lookup prefix are used; the text before the
                // separator becomes the instance name.
                if (item.StartsWith(StringLookup.ayd(1049203033)))
                {
                    int num = item.IndexOf(StringLookup.ayd(1049205583));
                    // A position above zero rules out a missing separator (-1) and one at the very
                    // start, which would yield an empty name. With the separator at index 5, the
                    // first five characters are kept and uppercased.
                    if (num > 0)
                    {
                        // Uppercasing with the invariant culture makes names that differ only in
                        // case identical; such duplicates are kept, not merged.
                        afx.Add(item.Substring(0, num).ToUpperInvariant());
                    }
                }
            }

            // Sorted once while building, so every caller sees the same order.
            afx.Sort();
        }

        return afx;
    }

    private static bool HasLocalInstances()
    {
        // afy marks the answer as computed and afw holds it; afw is written before afy is set, so
        // a later call never reads the flag without its answer.
        if (!afy)
        {
            afw = GetLocalInstances().Count > 0;
            afy = true;
        }

        return afw;
    }

    /// <summary>
    /// Same copy-back pattern as NormalizeServerName: the host may replace the string in slot 0,
    /// and that slot is copied to conn in finally.
    /// </summary>
    private static void NormalizeConnectionString(ref string conn)
    {
        object[] array = new object[1]
        {
        conn
        };
        HostInvoker obj = RuntimeBridge.blu();
        System.IO.Stream stream = RuntimeBridge.blv();
        try
        {
            obj.bvm(stream, "Ig9Ut@UieS", array);
        }
        finally
        {
            conn = (string)array[0];
        }
    }

    private void InitializeProperties()
    {
        RuntimeBridge.blu().bvm(RuntimeBridge.blv(), "#7\"mQ@UieS", new object[1]
        {
        this
        });
    }
}
/// <summary>
/// Reflects over its own public instance fields and yields each one's value as a FieldEntry.
/// </summary>
internal sealed class FieldEnumerationHost
{
    public IEnumerable<FieldEntry> GetFieldEntries()
    {
        // The iterator is lazy: reflection runs and field values are read only as the sequence is
        // enumerated, so each enumeration sees the current values. Reflection does not guarantee
        // the order of GetFields.
        foreach (FieldInfo field in typeof(FieldEnumerationHost).GetFields(BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.Public))
        {
            // A null field value passes through as null; a value of any other type makes this cast
            // throw.
            yield return (FieldEntry)field.GetValue(this);
        }
    }
}
