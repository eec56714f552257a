using System;
using System.Runtime.InteropServices;

namespace RALTERIX
{
/// <summary>
/// The RALTERIX::Measurement class encapsulates basic information about a measurement.
/// </summary>
public class Measurement : IDisposable
{
  /// <summary>
  /// cptr is the native handle. cMemOwn true means this wrapper must delete the native object.
  /// </summary>
  protected HandleRef cptr;
  protected bool cMemOwn;

  internal Measurement(IntPtr cPtr, bool cMemoryOwn)
  {
    cMemOwn = cMemoryOwn;
    cptr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Frees the current object only if it is owned, then adopts in_cptr. After the chained
  /// constructor the handle is zero, so nothing is freed there.
  /// </summary>
  internal void rebind(IntPtr in_cptr, bool cMemoryOwn) {
    if (cptr.Handle != System.IntPtr.Zero && cMemOwn)
      deleteCptr();
    cMemOwn = cMemoryOwn;
    cptr = new HandleRef(this, in_cptr);
  }

  /// <summary>
  /// With takeCMemoryOwn the caller takes over deletion, and this wrapper no longer deletes on
  /// Dispose. Null yields a zero handle.
  /// </summary>
  internal static HandleRef getCPtr(Measurement obj, bool takeCMemoryOwn = false) {
    if (obj != null)
    {
      if (takeCMemoryOwn)
        obj.cMemOwn = false;
      return obj.cptr;
    }
    else
    {
      return new HandleRef(null, IntPtr.Zero);
    }
  }

  protected internal virtual void deleteCptr() {
    RALTERIX_pinvoke_sprk.RALTERIX_Measurement_delete(cptr);
  }

  /// <summary>
  /// An owned native object that was not disposed earlier is deleted here.
  /// </summary>
  ~Measurement()
  {
    Dispose();
  }

  public virtual void Dispose()
  {
    lock(this)
    {
      // Repeat calls find a zero handle and delete nothing.
      if(cptr.Handle != IntPtr.Zero)
      {
        if(cMemOwn)
        {
          cMemOwn = false;
          deleteCptr();
        }
        cptr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  // Construct an empty RALTERIX::Measurement object.
  public Measurement()
    : this(IntPtr.Zero, false)
  {
    IntPtr retval =  RALTERIX_pinvoke_sprk.RALTERIX_Measurement_Measurement_0();
    rebind(retval, true);
    // Native failures surface as a pending exception, which is checked after each call.
    if (RALTERIX_pinvoke_sprk.RALTERIXPendingException.Pending) throw RALTERIX_pinvoke_sprk.RALTERIXPendingException.Get();
  }

  // Construct a RALTERIX::Measurement object with existing dimension geometry.
  public Measurement(ComponentPath[] components, SegmentKey segment, MeasurementType type, KeyPath path, Canvas canvas)
    : this(IntPtr.Zero, false)
  {
    IntPtr[] array_components;
    // components must not be null, because its Length is passed as the element count.
    ComponentPathArray.ToCptrArray(components,out array_components);
    IntPtr retval =  RALTERIX_pinvoke_sprk.RALTERIX_Measurement_Measurement_1(array_components, components.Length, SegmentKey.getCPtr(segment), type, KeyPath.getCPtr(path), Canvas.getCPtr(canvas));
    rebind(retval, true);
    if (RALTERIX_pinvoke_sprk.RALTERIXPendingException.Pending) throw RALTERIX_pinvoke_sprk.RALTERIXPendingException.Get();
  }

  // Construct a RALTERIX::Measurement object from another RALTERIX::Measurement.
  public Measurement(Measurement in_that)
    : this(IntPtr.Zero, false)
  {
    // A null source leaves a zero, non-owning handle.
    if(in_that == null)
      return;
    IntPtr retval =  RALTERIX_pinvoke_sprk.RALTERIX_Measurement_Measurement_2(Measurement.getCPtr(in_that));
    rebind(retval, true);
    if (RALTERIX_pinvoke_sprk.RALTERIXPendingException.Pending) throw RALTERIX_pinvoke_sprk.RALTERIXPendingException.Get();
  }


/// <summary>
/// Returns the type of the measurement.
/// </summary>
public RALTERIX.MeasurementType GetMeasurementType()
{
  RALTERIX.MeasurementType retval = RALTERIX_pinvoke_sprk.RALTERIX_Measurement_GetMeasurementType(cptr);
  if (RALTERIX_pinvoke_sprk.RALTERIXPendingException.Pending) throw RALTERIX_pinvoke_sprk.RALTERIXPendingException.Get();
  return retval;
}


/// <summary>
/// Returns the segment key.
/// </summary>
public RALTERIX.SegmentKey GetMeasurementSegment()
{
  // The returned key owns its native object, as the ownership flag is true.
  RALTERIX.SegmentKey retval = new RALTERIX.SegmentKey(RALTERIX_pinvoke_sprk.RALTERIX_Measurement_GetMeasurementSegment(cptr), true);
  if (RALTERIX_pinvoke_sprk.RALTERIXPendingException.Pending) throw RALTERIX_pinvoke_sprk.RALTERIXPendingException.Get();
  return retval;
}


/// <summary>
/// Returns the component paths for the components that the measurement applies to.
/// </summary>
public RALTERIX.ComponentPath[] Components()
{
  RALTERIX.ComponentPath[] retval;
  RALTERIX_pinvoke_sprk.RALTERIX_Measurement_Components(cptr, out IntPtr out_components_cptr);
  // Checked before wrapping, so a native failure throws without building the array wrapper.
  if (RALTERIX_pinvoke_sprk.RALTERIXPendingException.Pending) throw RALTERIX_pinvoke_sprk.RALTERIXPendingException.Get();
  // The wrapper owns the native array, and Dispose releases it once ShowArray has filled retval.
  ComponentPathArray out_components = new ComponentPathArray(out_components_cptr, true);
  out_components.ShowArray(out retval);
  out_components.Dispose();
  return retval;
}


/// <summary>
/// Resets the associated metafile's visibility based on the current measurement visibility flag.
/// </summary>
public void ResetMetaVisibility()
{
  RALTERIX_pinvoke_sprk.RALTERIX_Measurement_ResetMetaVisibility(cptr);
  if (RALTERIX_pinvoke_sprk.RALTERIXPendingException.Pending) throw RALTERIX_pinvoke_sprk.RALTERIXPendingException.Get();
}


/// <summary>
/// Sets the visibility of the measurement object.
/// </summary>
public void SetVisible(bool visible)
{
  RALTERIX_pinvoke_sprk.RALTERIX_Measurement_SetVisible(cptr, visible);
  if (RALTERIX_pinvoke_sprk.RALTERIXPendingException.Pending) throw RALTERIX_pinvoke_sprk.RALTERIXPendingException.Get();
}


/// <summary>
/// Tests the visibility of the measurement object.
/// </summary>
public bool IsVisible()
{
  bool retval = RALTERIX_pinvoke_sprk.RALTERIX_Measurement_IsVisible(cptr);
  if (RALTERIX_pinvoke_sprk.RALTERIXPendingException.Pending) throw RALTERIX_pinvoke_sprk.RALTERIXPendingException.Get();
  return retval;
}


/// <summary>
/// Tests whether the measurement segment is visible.
/// </summary>
public bool IsKitVisible()
{
  bool retval = RALTERIX_pinvoke_sprk.RALTERIX_Measurement_IsKitVisible(cptr);
  if (RALTERIX_pinvoke_sprk.RALTERIXPendingException.Pending) throw RALTERIX_pinvoke_sprk.RALTERIXPendingException.Get();
  return retval;
}


/// <summary>
/// Tests whether the measurement metafile is visible.
/// </summary>
public bool IsMetaVisible()
{
  bool retval = RALTERIX_pinvoke_sprk.RALTERIX_Measurement_IsMetaVisible(cptr);
  if (RALTERIX_pinvoke_sprk.RALTERIXPendingException.Pending) throw RALTERIX_pinvoke_sprk.RALTERIXPendingException.Get();
  return retval;
}


/// <summary>
/// Sets the measurement metafile's visibility.
/// </summary>
public void SetMetaVisible(bool visible)
{
  RALTERIX_pinvoke_sprk.RALTERIX_Measurement_SetMetaVisible(cptr, visible);
  if (RALTERIX_pinvoke_sprk.RALTERIXPendingException.Pending) throw RALTERIX_pinvoke_sprk.RALTERIXPendingException.Get();
}


/// <summary>
/// Tests whether the measurement belongs to the specified component.
/// </summary>
	public bool BelongToOneComponent(RALTERIX.ComponentPath[] components)
{
  bool retval;
  IntPtr[] array_components;
  ComponentPathArray.ToCptrArray(components,out array_components);
  // The count is sent alongside the handles. An empty array gives a count of 0.
  retval = RALTERIX_pinvoke_sprk.RALTERIX_Measurement_BelongToOneComponent(cptr, array_components, components.Length);
  if (RALTERIX_pinvoke_sprk.RALTERIXPendingException.Pending) throw RALTERIX_pinvoke_sprk.RALTERIXPendingException.Get();
  return retval;
}

}
}
