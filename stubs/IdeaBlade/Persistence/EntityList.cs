// Stand-in for IdeaBlade DevForce: EntityList<T>, the bindable list of entities that queries return.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;

namespace IdeaBlade.Persistence
{
  /// <summary>A bindable list of entities (IBindingList), sortable by property.</summary>
  [Serializable]
  public class EntityList<T> : BindingList<T> where T : Entity
  {
    bool mSorted;
    PropertyDescriptor mSortProperty;
    ListSortDirection mSortDirection;
    IComparer<T> mComparer;

    public EntityList()
    {
      AllowNew = false;
    }

    public EntityList(IEnumerable<T> items)
      : this()
    {
      AddRange(items);
    }

    /// <summary>Adds each item, raising one Reset at the end.</summary>
    public void AddRange(IEnumerable<T> items)
    {
      if (items == null) return;
      bool raise = RaiseListChangedEvents;
      RaiseListChangedEvents = false;
      try
      {
        foreach (T item in items.ToList()) QuietAdd(item);
        if (mSorted) SortItems();
      }
      finally
      {
        RaiseListChangedEvents = raise;
      }
      ResetBindings();
    }

    /// <summary>Replaces the whole content with the given items, raising one Reset.</summary>
    public void ReplaceRange(IEnumerable<T> items)
    {
      List<T> list = items == null ? new List<T>() : items.ToList();
      bool raise = RaiseListChangedEvents;
      RaiseListChangedEvents = false;
      try
      {
        ClearItems();
        foreach (T item in list) QuietAdd(item);
        if (mSorted) SortItems();
      }
      finally
      {
        RaiseListChangedEvents = raise;
      }
      ResetBindings();
    }

    public void RemoveRange(IEnumerable<T> items)
    {
      if (items == null) return;
      bool raise = RaiseListChangedEvents;
      RaiseListChangedEvents = false;
      try
      {
        foreach (T item in items.ToList())
        {
          int i = Items.IndexOf(item);
          if (i >= 0) RemoveItem(i);
        }
      }
      finally
      {
        RaiseListChangedEvents = raise;
      }
      ResetBindings();
    }

    /// <summary>Sorts by the named property; a sticky sort also orders what is added or replaced later.</summary>
    public void ApplySort(string propertyName, ListSortDirection direction, bool isSticky)
    {
      PropertyDescriptor pd = TypeDescriptor.GetProperties(typeof(T)).Find(propertyName, true);
      if (pd == null) throw new ArgumentException("No property " + propertyName + " on " + typeof(T).Name, "propertyName");
      ApplySortCore(pd, direction);
      if (!isSticky) mSorted = false;
    }

    /// <summary>Sorts by the named property once; what is added later is not put in order.</summary>
    public void ApplySort(string propertyName, ListSortDirection direction)
    {
      ApplySort(propertyName, direction, false);
    }

    /// <summary>Sorts with the comparer (equal ones keep their order); a sticky sort also orders what is added or replaced later.</summary>
    public void ApplySort(IComparer<T> comparer, bool isSticky)
    {
      mComparer = comparer;
      mSortProperty = null;
      mSorted = isSticky;
      bool raise = RaiseListChangedEvents;
      RaiseListChangedEvents = false;
      try { SortItems(); }
      finally { RaiseListChangedEvents = raise; }
      ResetBindings();
    }

    /// <summary>The first entity that matches, or null.</summary>
    public T Find(Predicate<T> match)
    {
      foreach (T item in Items)
        if (match(item)) return item;
      return null;
    }

    public List<T> FindAll(Predicate<T> match)
    {
      return Items.Where(x => match(x)).ToList();
    }

    protected override bool SupportsSortingCore
    {
      get { return true; }
    }

    protected override bool IsSortedCore
    {
      get { return mSorted; }
    }

    protected override PropertyDescriptor SortPropertyCore
    {
      get { return mSortProperty; }
    }

    protected override ListSortDirection SortDirectionCore
    {
      get { return mSortDirection; }
    }

    protected override bool SupportsSearchingCore
    {
      get { return true; }
    }

    protected override int FindCore(PropertyDescriptor prop, object key)
    {
      for (int i = 0; i < Items.Count; i++)
        if (Equals(prop.GetValue(Items[i]), key)) return i;
      return -1;
    }

    protected override void ApplySortCore(PropertyDescriptor prop, ListSortDirection direction)
    {
      mSortProperty = prop;
      mSortDirection = direction;
      mComparer = null;
      mSorted = true;
      bool raise = RaiseListChangedEvents;
      RaiseListChangedEvents = false;
      try { SortItems(); }
      finally { RaiseListChangedEvents = raise; }
      ResetBindings();
    }

    protected override void RemoveSortCore()
    {
      mSorted = false;
      mSortProperty = null;
      mComparer = null;
    }

    /// <summary>Adds at the end through BindingList (which follows the item's property changes).</summary>
    void QuietAdd(T item)
    {
      base.InsertItem(Items.Count, item);
    }

    /// <summary>Orders the items by the sort property (nulls first), keeping the order of equal ones.</summary>
    void SortItems()
    {
      if (mSortProperty == null && mComparer == null) return;
      PropertyDescriptor prop = mSortProperty;
      IComparer<T> comparer = mComparer;
      int sign = mSortDirection == ListSortDirection.Descending ? -1 : 1;
      var keyed = Items.Select((x, i) => new { Item = x, Index = i, Key = prop == null ? null : prop.GetValue(x) }).ToList();
      keyed.Sort((a, b) =>
      {
        int c = comparer != null ? comparer.Compare(a.Item, b.Item) : sign * QueryEval.CompareForSort(a.Key, b.Key);
        return c != 0 ? c : a.Index.CompareTo(b.Index);
      });
      Items.Clear();
      foreach (var k in keyed) Items.Add(k.Item);
    }
  }

  /// <summary>A list of entities that the caller reads (binding may not remove from it).</summary>
  [Serializable]
  public class ReadOnlyEntityList<T> : EntityList<T> where T : Entity
  {
    public ReadOnlyEntityList()
    {
      AllowRemove = false;
    }

    public ReadOnlyEntityList(IEnumerable<T> items)
      : this()
    {
      AddRange(items);
    }
  }

  /// <summary>The children of one parent over one relation; an entity added here gets the parent's key.</summary>
  [Serializable]
  public class RelatedEntityList<T> : ReadOnlyEntityList<T> where T : Entity
  {
    public RelatedEntityList(Entity parent, EntityRelation relation)
    {
      Parent = parent;
      Relation = relation;
    }

    internal Entity Parent { get; private set; }
    internal EntityRelation Relation { get; private set; }

    protected override void InsertItem(int index, T item)
    {
      if (Parent != null && !Parent.IsNullEntity && item != null && !item.IsNullEntity)
      {
        for (int i = 0; i < Relation.ParentColumns.Length; i++)
          item[Relation.ChildColumns[i].ColumnName] = Parent.ReadValue(Relation.ParentColumns[i].ColumnName);
        if (item.RowState == System.Data.DataRowState.Detached && item.PersistenceManager != null)
          item.AddToManager();
      }
      base.InsertItem(index, item);
    }
  }
}
