// Stand-in for IdeaBlade DevForce's IdeaBlade.UI.WinForms: binding helpers for WinForms.
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace IdeaBlade.UI.WinForms
{
  /// <summary>Binds a form's controls to a BindingSource of entities of BoundType.</summary>
  public class ControlBindingManager : Component, ISupportInitialize
  {
    public ControlBindingManager()
    {
    }

    public ControlBindingManager(IContainer container)
      : this()
    {
      if (container != null) container.Add(this);
    }

    public BindingSource BindingSource { get; set; }
    public Type BoundType { get; set; }

    public void BeginInit()
    {
    }

    public void EndInit()
    {
    }
  }
}

namespace IdeaBlade.UI.WinForms.Design
{
  public static class BindingDesignFns
  {
    /// <summary>Whether binding designers show the property.</summary>
    public static bool Browsable(PropertyDescriptor descriptor)
    {
      return descriptor != null && descriptor.IsBrowsable;
    }
  }
}
