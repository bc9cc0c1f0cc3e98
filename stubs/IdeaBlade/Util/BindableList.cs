// Stand-in for IdeaBlade DevForce's IdeaBlade.Util.BindableList: a binding list whose columns (property
// descriptors) the caller may trim.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;

namespace IdeaBlade.Util
{
  /// <summary>A list of property descriptors.</summary>
  public class PropertyDescriptorList : List<PropertyDescriptor>
  {
    public PropertyDescriptorList()
    {
    }

    public PropertyDescriptorList(IEnumerable<PropertyDescriptor> items)
      : base(items)
    {
    }
  }

  /// <summary>A binding list that shows binding the properties in PropertyDescriptors (the item type's
  /// own while UsesGlobalPropertyDescriptors is true).</summary>
  public class BindableList<T> : BindingList<T>, ITypedList
  {
    PropertyDescriptorList mDescriptors;
    bool mUsesGlobal = true;

    public BindableList()
    {
    }

    public BindableList(IEnumerable<T> items)
    {
      ReplaceRange(items);
    }

    public bool UsesGlobalPropertyDescriptors
    {
      get { return mUsesGlobal; }
      set
      {
        mUsesGlobal = value;
        mDescriptors = null;
      }
    }

    public PropertyDescriptorList PropertyDescriptors
    {
      get
      {
        if (mUsesGlobal) return new PropertyDescriptorList(TypeDescriptor.GetProperties(typeof(T)).Cast<PropertyDescriptor>());
        if (mDescriptors == null) mDescriptors = new PropertyDescriptorList(TypeDescriptor.GetProperties(typeof(T)).Cast<PropertyDescriptor>());
        return mDescriptors;
      }
    }

    public void RemovePropertyDescriptor(PropertyDescriptor descriptor)
    {
      if (mUsesGlobal) throw new InvalidOperationException("Set UsesGlobalPropertyDescriptors to false first.");
      PropertyDescriptors.Remove(descriptor);
      OnListChanged(new ListChangedEventArgs(ListChangedType.PropertyDescriptorDeleted, descriptor));
    }

    public void AddRange(IEnumerable<T> items)
    {
      bool raise = RaiseListChangedEvents;
      RaiseListChangedEvents = false;
      try
      {
        foreach (T item in items) Add(item);
      }
      finally
      {
        RaiseListChangedEvents = raise;
      }
      ResetBindings();
    }

    public void ReplaceRange(IEnumerable<T> items)
    {
      List<T> list = items == null ? new List<T>() : items.ToList();
      bool raise = RaiseListChangedEvents;
      RaiseListChangedEvents = false;
      try
      {
        Clear();
        foreach (T item in list) Add(item);
      }
      finally
      {
        RaiseListChangedEvents = raise;
      }
      ResetBindings();
    }

    PropertyDescriptorCollection ITypedList.GetItemProperties(PropertyDescriptor[] listAccessors)
    {
      if (listAccessors != null && listAccessors.Length > 0)
        return TypeDescriptor.GetProperties(listAccessors[listAccessors.Length - 1].PropertyType);
      return new PropertyDescriptorCollection(PropertyDescriptors.ToArray());
    }

    string ITypedList.GetListName(PropertyDescriptor[] listAccessors)
    {
      return typeof(T).Name;
    }
  }
}
