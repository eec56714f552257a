/*
 * Provides static entry points that list and create the native scene objects: canvases, layouts,
 * views, models, CAD models and components. Each Get method has the native side fill a buffer,
 * wraps that buffer in an owning array helper, copies the items out with ShowArray and then
 * disposes the helper. Each Create method wraps the returned native pointer in a new managed
 * object that owns it, then rethrows any pending native exception. The class itself is a
 * disposable wrapper whose Dispose is guarded by ownership like the others.
 */
using System;
using System.Runtime.InteropServices;

namespace RALTERIX {
public class Factory : Sprocket {
  internal Factory(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  protected internal override void deleteCptr() {
    RALTERIX_pinvoke_sprk.RALTERIX_Factory_delete(cptr);
  }

  ~Factory() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      // Ownership is dropped before deleteCptr, so when Dispose runs again through the finalizer
      // it sees a zero handle and does not delete the native object twice.
      if (cptr.Handle != IntPtr.Zero) {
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

  /// <summary>
  /// Returns a managed array holding copies taken out of the native buffer; the owning CanvasArray
  /// helper is disposed before return, so the caller keeps only the copied array.
  /// </summary>
  public static Canvas[] GetCanvases() {
    IntPtr buffer;
    RALTERIX_pinvoke_sprk.RALTERIX_Factory_GetCanvases(out buffer);
  // The pending check comes before the buffer is wrapped, so on a native error no helper is built
  // and nothing is copied.
  if (RALTERIX_pinvoke_sprk.RALTERIXPendingException.Pending) throw RALTERIX_pinvoke_sprk.RALTERIXPendingException.Get();
    Canvas[] result;
    // Passing true hands the native buffer to the helper. This fetch, wrap, copy and dispose order
    // repeats in each Get method below, each with its own array helper type.
    CanvasArray resultArray = new CanvasArray(buffer, true);
    resultArray.ShowArray(out result);
    resultArray.Dispose();
    return result;
  }

  public static Layout[] GetLayouts() {
    IntPtr buffer;
    RALTERIX_pinvoke_sprk.RALTERIX_Factory_GetLayouts(out buffer);
  if (RALTERIX_pinvoke_sprk.RALTERIXPendingException.Pending) throw RALTERIX_pinvoke_sprk.RALTERIXPendingException.Get();
    Layout[] result;
    LayoutArray resultArray = new LayoutArray(buffer, true);
    resultArray.ShowArray(out result);
    resultArray.Dispose();
    return result;
  }

  public static View[] GetViews() {
    IntPtr buffer;
    RALTERIX_pinvoke_sprk.RALTERIX_Factory_GetViews(out buffer);
  if (RALTERIX_pinvoke_sprk.RALTERIXPendingException.Pending) throw RALTERIX_pinvoke_sprk.RALTERIXPendingException.Get();
    View[] result;
    ViewArray resultArray = new ViewArray(buffer, true);
    resultArray.ShowArray(out result);
    resultArray.Dispose();
    return result;
  }

  public static Model[] GetModels() {
    IntPtr buffer;
    RALTERIX_pinvoke_sprk.RALTERIX_Factory_GetModels(out buffer);
  if (RALTERIX_pinvoke_sprk.RALTERIXPendingException.Pending) throw RALTERIX_pinvoke_sprk.RALTERIXPendingException.Get();
    Model[] result;
    ModelArray resultArray = new ModelArray(buffer, true);
    resultArray.ShowArray(out result);
    resultArray.Dispose();
    return result;
  }

  public static CADModel[] GetCADModels() {
    IntPtr buffer;
    RALTERIX_pinvoke_sprk.RALTERIX_Factory_GetCADModels(out buffer);
  if (RALTERIX_pinvoke_sprk.RALTERIXPendingException.Pending) throw RALTERIX_pinvoke_sprk.RALTERIXPendingException.Get();
    CADModel[] result;
    CADModelArray resultArray = new CADModelArray(buffer, true);
    resultArray.ShowArray(out result);
    resultArray.Dispose();
    return result;
  }

  /// <summary>
  /// Creates a canvas bound to an existing window given by its handle, with the options kit passed
  /// by its native handle. The two overloads that follow drop the trailing options and name
  /// arguments.
  /// </summary>
  public static Canvas CreateCanvas(IntPtr in_window_handle, string in_name, ApplicationWindowOptionsKit in_options) {
    // The true flag makes the returned Canvas own the native object, so disposing it, or letting
    // it be finalized, deletes that object.
    Canvas result = new Canvas(RALTERIX_pinvoke_sprk.RALTERIX_Factory_CreateCanvas_0_0(in_window_handle, in_name, ApplicationWindowOptionsKit.getCPtr(in_options)), true);
    if (RALTERIX_pinvoke_sprk.RALTERIXPendingException.Pending) throw RALTERIX_pinvoke_sprk.RALTERIXPendingException.Get();
    return result;
  }

  public static Canvas CreateCanvas(IntPtr in_window_handle, string in_name) {
    Canvas result = new Canvas(RALTERIX_pinvoke_sprk.RALTERIX_Factory_CreateCanvas_0_1(in_window_handle, in_name), true);
    if (RALTERIX_pinvoke_sprk.RALTERIXPendingException.Pending) throw RALTERIX_pinvoke_sprk.RALTERIXPendingException.Get();
    return result;
  }

  public static Canvas CreateCanvas(IntPtr in_window_handle) {
    Canvas result = new Canvas(RALTERIX_pinvoke_sprk.RALTERIX_Factory_CreateCanvas_0_2(in_window_handle), true);
    if (RALTERIX_pinvoke_sprk.RALTERIXPendingException.Pending) throw RALTERIX_pinvoke_sprk.RALTERIXPendingException.Get();
    return result;
  }

  /// <summary>
  /// This family takes no window handle, only an optional name and stand-alone window options.
  /// </summary>
  public static Canvas CreateCanvas(string in_name, StandAloneWindowOptionsKit in_options) {
    Canvas result = new Canvas(RALTERIX_pinvoke_sprk.RALTERIX_Factory_CreateCanvas_1_0(in_name, StandAloneWindowOptionsKit.getCPtr(in_options)), true);
    if (RALTERIX_pinvoke_sprk.RALTERIXPendingException.Pending) throw RALTERIX_pinvoke_sprk.RALTERIXPendingException.Get();
    return result;
  }

  public static Canvas CreateCanvas(string in_name) {
    Canvas result = new Canvas(RALTERIX_pinvoke_sprk.RALTERIX_Factory_CreateCanvas_1_1(in_name), true);
    if (RALTERIX_pinvoke_sprk.RALTERIXPendingException.Pending) throw RALTERIX_pinvoke_sprk.RALTERIXPendingException.Get();
    return result;
  }

  public static Canvas CreateCanvas() {
    Canvas result = new Canvas(RALTERIX_pinvoke_sprk.RALTERIX_Factory_CreateCanvas_1_2(), true);
    if (RALTERIX_pinvoke_sprk.RALTERIXPendingException.Pending) throw RALTERIX_pinvoke_sprk.RALTERIXPendingException.Get();
    return result;
  }

  /// <summary>
  /// This family builds the canvas from existing window and portfolio keys rather than from a
  /// window handle or an options kit.
  /// </summary>
  public static Canvas CreateCanvas(WindowKey in_window_key, PortfolioKey in_portfolio_key, string in_name) {
    Canvas result = new Canvas(RALTERIX_pinvoke_sprk.RALTERIX_Factory_CreateCanvas_2_0(WindowKey.getCPtr(in_window_key), PortfolioKey.getCPtr(in_portfolio_key), in_name), true);
    if (RALTERIX_pinvoke_sprk.RALTERIXPendingException.Pending) throw RALTERIX_pinvoke_sprk.RALTERIXPendingException.Get();
    return result;
  }

  public static Canvas CreateCanvas(WindowKey in_window_key, PortfolioKey in_portfolio_key) {
    Canvas result = new Canvas(RALTERIX_pinvoke_sprk.RALTERIX_Factory_CreateCanvas_2_1(WindowKey.getCPtr(in_window_key), PortfolioKey.getCPtr(in_portfolio_key)), true);
    if (RALTERIX_pinvoke_sprk.RALTERIXPendingException.Pending) throw RALTERIX_pinvoke_sprk.RALTERIXPendingException.Get();
    return result;
  }

  public static Canvas CreateCanvas(WindowKey in_window_key) {
    Canvas result = new Canvas(RALTERIX_pinvoke_sprk.RALTERIX_Factory_CreateCanvas_2_2(WindowKey.getCPtr(in_window_key)), true);
    if (RALTERIX_pinvoke_sprk.RALTERIXPendingException.Pending) throw RALTERIX_pinvoke_sprk.RALTERIXPendingException.Get();
    return result;
  }

  /// <summary>
  /// Layouts, views and models each have a named overload and a parameterless one, and every result
  /// is an owning wrapper, as with canvases.
  /// </summary>
  public static Layout CreateLayout(string in_name) {
    Layout result = new Layout(RALTERIX_pinvoke_sprk.RALTERIX_Factory_CreateLayout_0(in_name), true);
    if (RALTERIX_pinvoke_sprk.RALTERIXPendingException.Pending) throw RALTERIX_pinvoke_sprk.RALTERIXPendingException.Get();
    return result;
  }

  public static Layout CreateLayout() {
    Layout result = new Layout(RALTERIX_pinvoke_sprk.RALTERIX_Factory_CreateLayout_1(), true);
    if (RALTERIX_pinvoke_sprk.RALTERIXPendingException.Pending) throw RALTERIX_pinvoke_sprk.RALTERIXPendingException.Get();
    return result;
  }

  public static View CreateView(string in_name) {
    View result = new View(RALTERIX_pinvoke_sprk.RALTERIX_Factory_CreateView_0(in_name), true);
    if (RALTERIX_pinvoke_sprk.RALTERIXPendingException.Pending) throw RALTERIX_pinvoke_sprk.RALTERIXPendingException.Get();
    return result;
  }

  public static View CreateView() {
    View result = new View(RALTERIX_pinvoke_sprk.RALTERIX_Factory_CreateView_1(), true);
    if (RALTERIX_pinvoke_sprk.RALTERIXPendingException.Pending) throw RALTERIX_pinvoke_sprk.RALTERIXPendingException.Get();
    return result;
  }

  public static Model CreateModel(string in_name) {
    Model result = new Model(RALTERIX_pinvoke_sprk.RALTERIX_Factory_CreateModel_0(in_name), true);
    if (RALTERIX_pinvoke_sprk.RALTERIXPendingException.Pending) throw RALTERIX_pinvoke_sprk.RALTERIXPendingException.Get();
    return result;
  }

  public static Model CreateModel() {
    Model result = new Model(RALTERIX_pinvoke_sprk.RALTERIX_Factory_CreateModel_1(), true);
    if (RALTERIX_pinvoke_sprk.RALTERIXPendingException.Pending) throw RALTERIX_pinvoke_sprk.RALTERIXPendingException.Get();
    return result;
  }

  /// <summary>
  /// The native handle of in_owner is passed along with the name, and the result again owns its
  /// native object.
  /// </summary>
  public static Component CreateComponent(Component in_owner, string in_name) {
    Component result = new Component(RALTERIX_pinvoke_sprk.RALTERIX_Factory_CreateComponent_0(Component.getCPtr(in_owner), in_name), true);
    if (RALTERIX_pinvoke_sprk.RALTERIXPendingException.Pending) throw RALTERIX_pinvoke_sprk.RALTERIXPendingException.Get();
    return result;
  }

  public static Component CreateComponent(Component in_owner) {
    Component result = new Component(RALTERIX_pinvoke_sprk.RALTERIX_Factory_CreateComponent_1(Component.getCPtr(in_owner)), true);
    if (RALTERIX_pinvoke_sprk.RALTERIXPendingException.Pending) throw RALTERIX_pinvoke_sprk.RALTERIXPendingException.Get();
    return result;
  }

  /// <summary>
  /// Takes a component path by its native handle and returns the component the native call gives
  /// back, wrapped with ownership.
  /// </summary>
  public static Component DeInstanceComponent(ComponentPath in_component_path) {
    Component result = new Component(RALTERIX_pinvoke_sprk.RALTERIX_Factory_DeInstanceComponent(ComponentPath.getCPtr(in_component_path)), true);
    if (RALTERIX_pinvoke_sprk.RALTERIXPendingException.Pending) throw RALTERIX_pinvoke_sprk.RALTERIXPendingException.Get();
    return result;
  }

  public Factory(Factory in_that) : this(IntPtr.Zero, false) {
    // A null source returns early and leaves a wrapper with a zero handle.
    if (in_that == null) return;
    IntPtr cPtr = RALTERIX_pinvoke_sprk.RALTERIX_Factory_Factory(Factory.getCPtr(in_that));
    rebind(cPtr, true);
    if (RALTERIX_pinvoke_sprk.RALTERIXPendingException.Pending) throw RALTERIX_pinvoke_sprk.RALTERIXPendingException.Get();
  }

}
}
