/*
 * Wraps a native CAD model component and turns keys or selection items into components and
 * component paths. It also gives access to the component's measurements, filters, captures and
 * underlying model. Each call forwards cptr to a native entry, checks RALTERIXPendingException,
 * and wraps any returned native pointer in a new owning wrapper. Collection getters receive a
 * native array through an out pointer, turn it into a managed array with the matching *Array
 * helper's ShowArray, and dispose the helper before returning.
 */
namespace RALTERIX {
using System;
using System.Runtime.InteropServices;
using global::System.Reflection;

public class CADModel : Component {

  internal CADModel(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  /// <summary>
  /// Clearing cMemOwn before deleteCptr and zeroing cptr make later Dispose calls, including the
  /// one from the finalizer, skip the native delete; SuppressFinalize then drops the pending
  /// finalizer call.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if(cptr.Handle != IntPtr.Zero) {
        if (cMemOwn) {
          cMemOwn = false;
          deleteCptr();
        }
        cptr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  protected internal override void deleteCptr() {
    RALTERIX_pinvoke_sprk.RALTERIX_CADModel_delete(cptr);
  }

  ~CADModel() {
    Dispose();
  }

  public CADModel() : this(IntPtr.Zero, false) {
    IntPtr tmp = RALTERIX_pinvoke_sprk.RALTERIX_CADModel_CADModel_0();
    rebind(tmp, true);
    if (RALTERIX_pinvoke_sprk.RALTERIXPendingException.Pending) throw RALTERIX_pinvoke_sprk.RALTERIXPendingException.Get();
  }

  /// <summary>
  /// The copy constructors differ only in the native entry chosen by the argument's static type: a
  /// Component, CADModel or Model reference each reaches a different RALTERIX_CADModel_CADModel_N
  /// function.
  /// </summary>
  public CADModel(Component in_that) : this(IntPtr.Zero, false) {
    if (in_that == null) return;
    // getCPtr(in_that, false) reads the source's handle without taking its ownership.
    IntPtr tmp = RALTERIX_pinvoke_sprk.RALTERIX_CADModel_CADModel_1(Component.getCPtr(in_that, false));
    rebind(tmp, true);
    if (RALTERIX_pinvoke_sprk.RALTERIXPendingException.Pending) throw RALTERIX_pinvoke_sprk.RALTERIXPendingException.Get();
  }

  public CADModel(CADModel in_that) : this(IntPtr.Zero, false) {
    // A null source leaves this wrapper empty, with a zero handle.
    if (in_that == null) return;
    IntPtr tmp = RALTERIX_pinvoke_sprk.RALTERIX_CADModel_CADModel_2(Component.getCPtr(in_that, false));
    rebind(tmp, true);
    if (RALTERIX_pinvoke_sprk.RALTERIXPendingException.Pending) throw RALTERIX_pinvoke_sprk.RALTERIXPendingException.Get();
  }

  public CADModel(Model in_that) : this(IntPtr.Zero, false) {
    if (in_that == null) return;
    IntPtr tmp = RALTERIX_pinvoke_sprk.RALTERIX_CADModel_CADModel_3(Model.getCPtr(in_that, false));
    rebind(tmp, true);
    if (RALTERIX_pinvoke_sprk.RALTERIXPendingException.Pending) throw RALTERIX_pinvoke_sprk.RALTERIXPendingException.Get();
  }

  public override Type ObjectType() {
    Type tmp = RALTERIX_pinvoke_sprk.RALTERIX_CADModel_ObjectType(cptr);
    if (RALTERIX_pinvoke_sprk.RALTERIXPendingException.Pending) throw RALTERIX_pinvoke_sprk.RALTERIXPendingException.Get();
    return tmp;
  }

  public Component GetComponentFromKey(Key in_key) {
    // The returned component wrapper owns its native object (true), so disposing it releases that
    // object. The pending check follows the wrap, so the wrapper already exists when an exception
    // is then thrown.
    Component tmp = new Component(RALTERIX_pinvoke_sprk.RALTERIX_CADModel_GetComponentFromKey(cptr, Key.getCPtr(in_key, false)), true);
    if (RALTERIX_pinvoke_sprk.RALTERIXPendingException.Pending) throw RALTERIX_pinvoke_sprk.RALTERIXPendingException.Get();
    return tmp;
  }

  public ComponentPath GetComponentPath(KeyPath in_key_path, ComponentPath.PathType in_path_type) {
    ComponentPath tmp = new ComponentPath(RALTERIX_pinvoke_sprk.RALTERIX_CADModel_GetComponentPath_0_0(cptr, KeyPath.getCPtr(in_key_path, false), in_path_type), true);
    if (RALTERIX_pinvoke_sprk.RALTERIXPendingException.Pending) throw RALTERIX_pinvoke_sprk.RALTERIXPendingException.Get();
    return tmp;
  }

  /// <summary>
  /// This overload omits in_path_type and calls a separate native entry, which supplies the path
  /// type itself.
  /// </summary>
  public ComponentPath GetComponentPath(KeyPath in_key_path) {
    ComponentPath tmp = new ComponentPath(RALTERIX_pinvoke_sprk.RALTERIX_CADModel_GetComponentPath_0_1(cptr, KeyPath.getCPtr(in_key_path, false)), true);
    if (RALTERIX_pinvoke_sprk.RALTERIXPendingException.Pending) throw RALTERIX_pinvoke_sprk.RALTERIXPendingException.Get();
    return tmp;
  }

  public ComponentPath GetComponentPath(SelectionItem in_item, ComponentPath.PathType in_path_type) {
    ComponentPath tmp = new ComponentPath(RALTERIX_pinvoke_sprk.RALTERIX_CADModel_GetComponentPath_1_0(cptr, SelectionItem.getCPtr(in_item, false), in_path_type), true);
    if (RALTERIX_pinvoke_sprk.RALTERIXPendingException.Pending) throw RALTERIX_pinvoke_sprk.RALTERIXPendingException.Get();
    return tmp;
  }

  public ComponentPath GetComponentPath(SelectionItem in_item) {
    ComponentPath tmp = new ComponentPath(RALTERIX_pinvoke_sprk.RALTERIX_CADModel_GetComponentPath_1_1(cptr, SelectionItem.getCPtr(in_item, false)), true);
    if (RALTERIX_pinvoke_sprk.RALTERIXPendingException.Pending) throw RALTERIX_pinvoke_sprk.RALTERIXPendingException.Get();
    return tmp;
  }

  public void AddMeasurement(Measurement in_measurement) {
    RALTERIX_pinvoke_sprk.RALTERIX_CADModel_AddMeasurement(cptr, Measurement.getCPtr(in_measurement, false));
    if (RALTERIX_pinvoke_sprk.RALTERIXPendingException.Pending) throw RALTERIX_pinvoke_sprk.RALTERIXPendingException.Get();
  }

  public Measurement[] GetAllMeasurements() {
    IntPtr cPtrout;
    // The native call writes an array handle into cPtrout; the pending check runs before that
    // handle is wrapped, so on error no MeasurementArray is created.
    RALTERIX_pinvoke_sprk.RALTERIX_CADModel_GetAllMeasurements(cptr, out cPtrout);
    if (RALTERIX_pinvoke_sprk.RALTERIXPendingException.Pending) throw RALTERIX_pinvoke_sprk.RALTERIXPendingException.Get();
    Measurement[] tmp;
    // The MeasurementArray takes ownership (true) of the native array and is disposed once
    // ShowArray has filled tmp, so only the managed Measurement[] outlives the call.
    MeasurementArray tmparray = new MeasurementArray(cPtrout, true);
    tmparray.ShowArray(out tmp);
    tmparray.Dispose();
    return tmp;
  }

  public Measurement[] EditAllMeasurements() {
    IntPtr cPtrout;
    // Same marshaling as GetAllMeasurements, through the EditAllMeasurements native entry instead.
    RALTERIX_pinvoke_sprk.RALTERIX_CADModel_EditAllMeasurements(cptr, out cPtrout);
    if (RALTERIX_pinvoke_sprk.RALTERIXPendingException.Pending) throw RALTERIX_pinvoke_sprk.RALTERIXPendingException.Get();
    Measurement[] tmp;
    MeasurementArray tmparray = new MeasurementArray(cPtrout, true);
    tmparray.ShowArray(out tmp);
    tmparray.Dispose();
    return tmp;
  }

  public Model GetModel() {
    // The model comes back as a new owning Model wrapper, like the component getters.
    Model tmp = new Model(RALTERIX_pinvoke_sprk.RALTERIX_CADModel_GetModel(cptr), true);
    if (RALTERIX_pinvoke_sprk.RALTERIXPendingException.Pending) throw RALTERIX_pinvoke_sprk.RALTERIXPendingException.Get();
    return tmp;
  }

  public Filter[] GetAllFilters() {
    IntPtr cPtrout;
    RALTERIX_pinvoke_sprk.RALTERIX_CADModel_GetAllFilters(cptr, out cPtrout);
    if (RALTERIX_pinvoke_sprk.RALTERIXPendingException.Pending) throw RALTERIX_pinvoke_sprk.RALTERIXPendingException.Get();
    Filter[] tmp;
    FilterArray tmparray = new FilterArray(cPtrout, true);
    tmparray.ShowArray(out tmp);
    tmparray.Dispose();
    return tmp;
  }

  public Capture[] GetAllCaptures() {
    IntPtr cPtrout;
    RALTERIX_pinvoke_sprk.RALTERIX_CADModel_GetAllCaptures(cptr, out cPtrout);
    if (RALTERIX_pinvoke_sprk.RALTERIXPendingException.Pending) throw RALTERIX_pinvoke_sprk.RALTERIXPendingException.Get();
    Capture[] tmp;
    CaptureArray tmparray = new CaptureArray(cPtrout, true);
    tmparray.ShowArray(out tmp);
    tmparray.Dispose();
    return tmp;
  }

  public Filter[] GetActiveFilters(View in_view) {
    IntPtr cPtrout;
    // This native entry takes the out array pointer before the view handle; the result goes
    // through the same FilterArray conversion as GetAllFilters.
    RALTERIX_pinvoke_sprk.RALTERIX_CADModel_GetActiveFilters(cptr, out cPtrout, View.getCPtr(in_view, false));
    if (RALTERIX_pinvoke_sprk.RALTERIXPendingException.Pending) throw RALTERIX_pinvoke_sprk.RALTERIXPendingException.Get();
    Filter[] tmp;
    FilterArray tmparray = new FilterArray(cPtrout, true);
    tmparray.ShowArray(out tmp);
    tmparray.Dispose();
    return tmp;
  }

  public View ActivateDefaultCapture() {
    // Returns a new owning View wrapper around the view the native call hands back.
    View tmp = new View(RALTERIX_pinvoke_sprk.RALTERIX_CADModel_ActivateDefaultCapture(cptr), true);
    if (RALTERIX_pinvoke_sprk.RALTERIXPendingException.Pending) throw RALTERIX_pinvoke_sprk.RALTERIXPendingException.Get();
    return tmp;
  }

  public void ResetVisibility(Canvas in_canvas, ulong in_layer) {
    // in_layer is passed unchanged as a 64-bit unsigned value; the one-argument overload below
    // calls a separate entry without it.
    RALTERIX_pinvoke_sprk.RALTERIX_CADModel_ResetVisibility_0(cptr, Canvas.getCPtr(in_canvas, false), in_layer);
    if (RALTERIX_pinvoke_sprk.RALTERIXPendingException.Pending) throw RALTERIX_pinvoke_sprk.RALTERIXPendingException.Get();
  }

  public void ResetVisibility(Canvas in_canvas) {
    RALTERIX_pinvoke_sprk.RALTERIX_CADModel_ResetVisibility_1(cptr, Canvas.getCPtr(in_canvas, false));
    if (RALTERIX_pinvoke_sprk.RALTERIXPendingException.Pending) throw RALTERIX_pinvoke_sprk.RALTERIXPendingException.Get();
  }

}

}
