// Stand-in for IdeaBlade DevForce: Entity, the base of every entity class, a DataRow of its type's table.
using System;
using System.ComponentModel;
using System.Data;
using System.Linq;

namespace IdeaBlade.Persistence
{
  /// <summary>An entity: a row of its type's table in a PersistenceManager. Binding sees the entity
  /// class's own properties, not those of DataRow.</summary>
  [Serializable]
  [TypeDescriptionProvider(typeof(EntityTypeDescriptionProvider))]
  public abstract class Entity : DataRow, INotifyPropertyChanged
  {
    internal bool mIsNullEntity;

    protected Entity(DataRowBuilder rowBuilder)
      : base(rowBuilder)
    {
    }

    public event PropertyChangedEventHandler PropertyChanged;

    /// <summary>The manager whose table made this entity.</summary>
    [Browsable(false)]
    public PersistenceManager PersistenceManager
    {
      get
      {
        var t = Table as EntityTable;
        return t == null ? null : t.Manager;
      }
    }

    /// <summary>True for the stand-in entity a manager hands out where no real one is found.</summary>
    [Browsable(false)]
    public bool IsNullEntity
    {
      get { return mIsNullEntity; }
    }

    protected T GetColumnValue<T>(EntityColumn column)
    {
      object v = ReadValue(column.ColumnName);
      return ConvertTo<T>(v);
    }

    protected void SetColumnValue(EntityColumn column, object value)
    {
      if (mIsNullEntity)
        throw new InvalidOperationException("The null " + GetType().Name + " entity cannot be changed.");
      object v = value ?? DBNull.Value;
      if (RowState != DataRowState.Detached || HasVersion(DataRowVersion.Proposed) || HasVersion(DataRowVersion.Default))
      {
        object old = this[column.ColumnName];
        if (Equals(old, v)) return;
      }
      this[column.ColumnName] = v;
      OnPropertyChanged(column.ColumnName);
    }

    protected T GetParent<T>(EntityRelation relation) where T : Entity
    {
      PersistenceManager pm = PersistenceManager;
      if (pm == null) return null;
      if (mIsNullEntity) return pm.GetNullEntity<T>();
      object[] keys = relation.ChildColumns.Select(c => ReadValue(c.ColumnName)).ToArray();
      Entity parent = keys.Any(k => k == null || k == DBNull.Value) ? null : pm.FindParent(relation, typeof(T), keys);
      return (T)parent ?? pm.GetNullEntity<T>();
    }

    protected RelatedEntityList<T> GetChildren<T>(EntityRelation relation) where T : Entity
    {
      var list = new RelatedEntityList<T>(this, relation);
      PersistenceManager pm = PersistenceManager;
      if (pm == null || mIsNullEntity) return list;
      object[] keys = relation.ParentColumns.Select(c => ReadValue(c.ColumnName)).ToArray();
      if (keys.Any(k => k == null || k == DBNull.Value)) return list;
      list.ReplaceRange(pm.FindChildren(relation, typeof(T), keys).Cast<T>());
      return list;
    }

    /// <summary>Adds this (new, detached) entity to the manager that made it.</summary>
    public void AddToManager()
    {
      if (mIsNullEntity) throw new InvalidOperationException("The null entity cannot be added.");
      if (RowState == DataRowState.Detached)
        PersistenceManager.AddEntity(this);
    }

    /// <summary>Takes the entity out of its manager's cache (unsaved changes are dropped).</summary>
    public void RemoveFromManager()
    {
      PersistenceManager pm = PersistenceManager;
      if (pm != null) pm.RemoveEntity(this);
    }

    /// <summary>The entity's type and key values (original ones for a deleted entity).</summary>
    [Browsable(false)]
    public PrimaryKey PrimaryKey
    {
      get
      {
        DataColumn[] pk = Table.PrimaryKey;
        return new PrimaryKey(GetType(), pk.Select(c => ReadValue(c.ColumnName)).ToArray());
      }
    }

    /// <summary>Marks the entity deleted (an added one leaves the manager at once).</summary>
    public new void Delete()
    {
      if (mIsNullEntity) return;
      if (RowState == DataRowState.Detached || RowState == DataRowState.Deleted) return;
      base.Delete();
    }

    public override string ToString()
    {
      return GetType().Name + (mIsNullEntity ? " (null)" : "");
    }

    protected virtual void OnPropertyChanged(string propertyName)
    {
      PropertyChangedEventHandler h = PropertyChanged;
      if (h != null) h(this, new PropertyChangedEventArgs(propertyName));
    }

    internal object ReadValue(string columnName)
    {
      if (RowState == DataRowState.Deleted) return this[columnName, DataRowVersion.Original];
      if (RowState == DataRowState.Detached && !HasVersion(DataRowVersion.Default)) return DBNull.Value;
      return this[columnName];
    }

    internal static T ConvertTo<T>(object v)
    {
      if (v == null || v == DBNull.Value) return default(T);
      if (v is T) return (T)v;
      Type target = Nullable.GetUnderlyingType(typeof(T)) ?? typeof(T);
      if (target.IsEnum) return (T)Enum.ToObject(target, v);
      return (T)Convert.ChangeType(v, target, System.Globalization.CultureInfo.InvariantCulture);
    }
  }

  /// <summary>Leaves DataRow's own properties (Table, ItemArray, RowState, ...) out of an entity's bindable properties.</summary>
  internal sealed class EntityTypeDescriptionProvider : TypeDescriptionProvider
  {
    public EntityTypeDescriptionProvider()
      : base(TypeDescriptor.GetProvider(typeof(DataRow)))
    {
    }

    public override ICustomTypeDescriptor GetTypeDescriptor(Type objectType, object instance)
    {
      return new Descriptor(base.GetTypeDescriptor(objectType, instance));
    }

    sealed class Descriptor : CustomTypeDescriptor
    {
      public Descriptor(ICustomTypeDescriptor parent)
        : base(parent)
      {
      }

      public override PropertyDescriptorCollection GetProperties()
      {
        return Filter(base.GetProperties());
      }

      public override PropertyDescriptorCollection GetProperties(Attribute[] attributes)
      {
        return Filter(base.GetProperties(attributes));
      }

      static PropertyDescriptorCollection Filter(PropertyDescriptorCollection all)
      {
        return new PropertyDescriptorCollection(all.Cast<PropertyDescriptor>()
          .Where(p => p.ComponentType != typeof(DataRow)).ToArray(), true);
      }
    }
  }
}
