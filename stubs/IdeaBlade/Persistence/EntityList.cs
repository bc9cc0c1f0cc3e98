// Stand-in for IdeaBlade DevForce: EntityList<T>, the bindable list of entities that queries return.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;

namespace IdeaBlade.Persistence
{
  /// <summary>A bindable list of entities (IBindingList), sortable and filterable.</summary>
  [Serializable]
  public class EntityList<T> : BindingList<T> where T : Entity
  {
    List<T> mUnfiltered;
    Predicate<T> mFilter;
    bool mSorted;
    PropertyDescriptor mSortProperty;
    ListSortDirection mSortDirection;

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
        foreach (T item in items.ToList())
        {
          if (mUnfiltered != null) mUnfiltered.Add(item);
          if (mFilter == null || mFilter(item)) base.Items.Add(item);
        }
      }
      finally
      {
        RaiseListChangedEvents = raise;
      }
      ResetBindings();
    }

    /// <summary>Replaces the whole content with the given items.</summary>
    public void ReplaceRange(IEnumerable<T> items)
    {
      List<T> list = items == null ? new List<T>() : items.ToList();
      bool raise = RaiseListChangedEvents;
      RaiseListChangedEvents = false;
      try
      {
        base.Items.Clear();
        if (mUnfiltered != null) mUnfiltered = new List<T>(list);
        foreach (T item in list)
          if (mFilter == null || mFilter(item)) base.Items.Add(item);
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
          base.Items.Remove(item);
          if (mUnfiltered != null) mUnfiltered.Remove(item);
        }
      }
      finally
      {
        RaiseListChangedEvents = raise;
      }
      ResetBindings();
    }

    /// <summary>Shows only the items the predicate accepts (null shows all).</summary>
    public Predicate<T> Filter
    {
      get { return mFilter; }
      set
      {
        List<T> all = mUnfiltered ?? new List<T>(base.Items);
        mFilter = value;
        mUnfiltered = value == null ? null : all;
        bool raise = RaiseListChangedEvents;
        RaiseListChangedEvents = false;
        try
        {
          base.Items.Clear();
          foreach (T item in all)
            if (value == null || value(item)) base.Items.Add(item);
          if (mSorted) SortItems();
        }
        finally
        {
          RaiseListChangedEvents = raise;
        }
        ResetBindings();
      }
    }

    public void ApplyFilter(Predicate<T> filter)
    {
      Filter = filter;
    }

    public void RemoveFilter()
    {
      Filter = null;
    }

    /// <summary>Sorts by the named property.</summary>
    public void ApplySort(string propertyName, ListSortDirection direction, bool isSticky)
    {
      PropertyDescriptor pd = TypeDescriptor.GetProperties(typeof(T)).Find(propertyName, true);
      if (pd == null) throw new ArgumentException("No property " + propertyName + " on " + typeof(T).Name, "propertyName");
      ApplySortCore(pd, direction);
    }

    public void ApplySort(string propertyName, ListSortDirection direction)
    {
      ApplySort(propertyName, direction, true);
    }

    public void ApplySort(Comparison<T> comparison)
    {
      List<T> items = base.Items.ToList();
      items.Sort(comparison);
      SetAll(items);
    }

    public void Sort(Comparison<T> comparison)
    {
      ApplySort(comparison);
    }

    public void Sort(IComparer<T> comparer)
    {
      List<T> items = base.Items.ToList();
      items.Sort(comparer);
      SetAll(items);
    }

    public T Find(Predicate<T> match)
    {
      foreach (T item in base.Items)
        if (match(item)) return item;
      return null;
    }

    public List<T> FindAll(Predicate<T> match)
    {
      return base.Items.Where(x => match(x)).ToList();
    }

    public int FindIndex(Predicate<T> match)
    {
      for (int i = 0; i < base.Items.Count; i++)
        if (match(base.Items[i])) return i;
      return -1;
    }

    public bool Exists(Predicate<T> match)
    {
      return FindIndex(match) >= 0;
    }

    public void ForEach(Action<T> action)
    {
      foreach (T item in base.Items.ToList()) action(item);
    }

    public int RemoveAll(Predicate<T> match)
    {
      List<T> gone = base.Items.Where(x => match(x)).ToList();
      RemoveRange(gone);
      return gone.Count;
    }

    public T[] ToArray()
    {
      return base.Items.ToArray();
    }

    public List<TOut> ConvertAll<TOut>(Converter<T, TOut> converter)
    {
      return base.Items.Select(x => converter(x)).ToList();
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
      for (int i = 0; i < base.Items.Count; i++)
        if (Equals(prop.GetValue(base.Items[i]), key)) return i;
      return -1;
    }

    protected override void ApplySortCore(PropertyDescriptor prop, ListSortDirection direction)
    {
      mSortProperty = prop;
      mSortDirection = direction;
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
    }

    protected override void InsertItem(int index, T item)
    {
      if (mUnfiltered != null) mUnfiltered.Add(item);
      base.InsertItem(index, item);
    }

    /// <summary>Raised with the entity about to leave the list, and after it left.</summary>
    public event Action<T> BeforeRemove;
    public event Action<T> AfterRemove;

    protected override void RemoveItem(int index)
    {
      T item = base.Items[index];
      Action<T> before = BeforeRemove;
      if (before != null) before(item);
      if (mUnfiltered != null) mUnfiltered.Remove(item);
      base.RemoveItem(index);
      Action<T> after = AfterRemove;
      if (after != null) after(item);
    }

    protected override void ClearItems()
    {
      if (mUnfiltered != null) mUnfiltered.Clear();
      base.ClearItems();
    }

    void SortItems()
    {
      if (mSortProperty == null) return;
      PropertyDescriptor prop = mSortProperty;
      int sign = mSortDirection == ListSortDirection.Descending ? -1 : 1;
      List<T> items = base.Items.ToList();
      var keyed = items.Select((x, i) => new { Item = x, Index = i, Key = prop.GetValue(x) }).ToList();
      keyed.Sort((a, b) =>
      {
        int c = Comparer.Default.Compare(a.Key is DBNull ? null : a.Key, b.Key is DBNull ? null : b.Key);
        return c != 0 ? sign * c : a.Index.CompareTo(b.Index);
      });
      base.Items.Clear();
      foreach (var k in keyed) base.Items.Add(k.Item);
    }

    void SetAll(List<T> items)
    {
      bool raise = RaiseListChangedEvents;
      RaiseListChangedEvents = false;
      try
      {
        base.Items.Clear();
        foreach (T item in items) base.Items.Add(item);
      }
      finally
      {
        RaiseListChangedEvents = raise;
      }
      ResetBindings();
    }

    static class Comparer
    {
      public static readonly System.Collections.Comparer Default = System.Collections.Comparer.Default;
    }
  }

  /// <summary>A list of entities that the caller reads (binding may not add or remove).</summary>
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

    public Entity Parent { get; private set; }
    public EntityRelation Relation { get; private set; }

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
