/*
 * Exposes a native layout, a set of layers that each hold an attached view, through a managed
 * wrapper. Layers are addressed by a ulong index. Views are attached at the front or back,
 * optionally at a Rectangle position, and can later be detached, brought to front, reassigned or
 * repositioned by index. Every call passes the stored handle to a native entry point, then checks
 * the pending-exception flag and throws what the native side recorded. Methods returning views,
 * keys or notifiers wrap the returned pointer in a new owning wrapper, so each call yields a
 * separate managed object.
 */
using System;
using System.Runtime.InteropServices;

namespace RALTERIX
{
public class Layout : Sprocket {
  internal Layout(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {}
  protected internal override void deleteCptr() { RALTERIX_pinvoke_sprk.RALTERIX_Layout_delete(cptr); }
  ~Layout() { Dispose(); }

  /// <summary>
  /// Follows the same ownership rule as the other wrappers: delete only when owned, then zero the
  /// handle so repeated calls and the finalizer do nothing.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if(cptr.Handle != IntPtr.Zero) {
        if(cMemOwn) {
          cMemOwn = false;
          deleteCptr();
        }
        cptr = new HandleRef(null, IntPtr.Zero);
      }
      System.GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// Creates a new native layout and takes ownership of it.
  /// </summary>
  public Layout() : this(IntPtr.Zero, false) {
    IntPtr retval;
    retval = RALTERIX_pinvoke_sprk.RALTERIX_Layout_Layout_0();    rebind(retval, true);
    if (RALTERIX_pinvoke_sprk.RALTERIXPendingException.Pending) throw RALTERIX_pinvoke_sprk.RALTERIXPendingException.Get();
  }

  /// <summary>
  /// Copying from null leaves this wrapper with a zero handle instead of throwing.
  /// </summary>
  public Layout(Layout that) : this(IntPtr.Zero, false) {
        if (that == null)
           return;

    IntPtr retval;
    retval = RALTERIX_pinvoke_sprk.RALTERIX_Layout_Layout_1(Layout.getCPtr(that));    rebind(retval, true);
    if (RALTERIX_pinvoke_sprk.RALTERIXPendingException.Pending) throw RALTERIX_pinvoke_sprk.RALTERIXPendingException.Get();
  }

  public override RALTERIX.Type ObjectType() {
    RALTERIX.Type retval;
    retval = RALTERIX_pinvoke_sprk.RALTERIX_Layout_ObjectType(cptr);    if (RALTERIX_pinvoke_sprk.RALTERIXPendingException.Pending) throw RALTERIX_pinvoke_sprk.RALTERIXPendingException.Get();
    return retval;
  }

  /// <summary>
  /// Declared new, so this native entry is reached only through a Layout-typed reference; a call
  /// through a Sprocket-typed reference runs the base method instead.
  /// </summary>
  public new void Delete() {
    RALTERIX_pinvoke_sprk.RALTERIX_Layout_Delete(cptr);    if (RALTERIX_pinvoke_sprk.RALTERIXPendingException.Pending) throw RALTERIX_pinvoke_sprk.RALTERIXPendingException.Get();
  }

  public new void Assign(RALTERIX.Layout in_that) {
    RALTERIX_pinvoke_sprk.RALTERIX_Layout_Assign(cptr, RALTERIX.Layout.getCPtr(in_that));    if (RALTERIX_pinvoke_sprk.RALTERIXPendingException.Pending) throw RALTERIX_pinvoke_sprk.RALTERIXPendingException.Get();
  }

  /// <summary>
  /// A null or non-Layout object is unequal; otherwise the native Equals decides, so equality is
  /// what the native comparison reports, not reference identity.
  /// </summary>
  public override bool Equals(System.Object obj) {
    if (obj == null)
      return false;

    Layout layout = obj as Layout;

    if ((object) layout == null)
        return false;

    return Equals(layout);
  }

  /// <summary>
  /// The reference check comes first, so two nulls or the same instance are equal without a native
  /// call; one null against a non-null is unequal.
  /// </summary>
  public static bool operator == (Layout a, Layout b) {
        if ((object) a == (object) b)
            return true;

        if ((object) a == null || (object) b == null)
            return false;

        return a.Equals(b);
  }

  public static bool operator != (Layout a, Layout b) {
    return !(a == b);
  }

  /// <summary>
  /// Mixes the hash of the base instance ID with shifts, XORs and a multiply; the multiply wraps on
  /// overflow in the default unchecked context. For an ID hash of 0 the first three steps give 61,
  /// then 61 + 488 = 549, then 549 ^ 34 = 519.
  /// </summary>
  public override int GetHashCode() {
    int hash = base.GetInstanceID().GetHashCode();

    hash = (hash ^ 61) ^ (hash >> 16);
    hash = hash + (hash << 3);
    hash = hash ^ (hash >> 4);
    hash = hash * 0x27d4eb2d;
    hash = hash ^ (hash >> 15);

    return hash;
  }

  public bool Equals(RALTERIX.Layout in_that) {
    bool retval;
    retval = RALTERIX_pinvoke_sprk.RALTERIX_Layout_Equals(cptr, Layout.getCPtr(in_that));    if (RALTERIX_pinvoke_sprk.RALTERIXPendingException.Pending) throw RALTERIX_pinvoke_sprk.RALTERIXPendingException.Get();
    return retval;
  }

  /// <summary>
  /// The native side hands back an owned string handle, which is converted to a managed string and
  /// disposed before the exception check, so the native string is released even when the call then
  /// throws.
  /// </summary>
  public System.String GetName() {
    System.String retval;
    IntPtr out0;
    RALTERIX_pinvoke_sprk.RALTERIX_Layout_GetName(cptr, out out0);
InternalString internalString1 = new InternalString(out0, true);
retval = internalString1.ToString();
internalString1.Dispose();
    
    if (RALTERIX_pinvoke_sprk.RALTERIXPendingException.Pending) throw RALTERIX_pinvoke_sprk.RALTERIXPendingException.Get();
    return retval;
  }

  public ulong GetLayerCount() {
    ulong retval;
    retval = RALTERIX_pinvoke_sprk.RALTERIX_Layout_GetLayerCount(cptr);    if (RALTERIX_pinvoke_sprk.RALTERIXPendingException.Pending) throw RALTERIX_pinvoke_sprk.RALTERIXPendingException.Get();
    return retval;
  }

  /// <summary>
  /// The Rectangle is passed by ref only for marshalling; the reference points at this method's
  /// parameter copy, so the caller's Rectangle is not changed.
  /// </summary>
  public void AttachViewFront(View in_view, Rectangle in_position) {
    RALTERIX_pinvoke_sprk.RALTERIX_Layout_AttachViewFront_0(cptr, View.getCPtr(in_view), ref in_position);    if (RALTERIX_pinvoke_sprk.RALTERIXPendingException.Pending) throw RALTERIX_pinvoke_sprk.RALTERIXPendingException.Get();
  }

  public void AttachViewFront(View in_view) {
    RALTERIX_pinvoke_sprk.RALTERIX_Layout_AttachViewFront_1(cptr, View.getCPtr(in_view));    if (RALTERIX_pinvoke_sprk.RALTERIXPendingException.Pending) throw RALTERIX_pinvoke_sprk.RALTERIXPendingException.Get();
  }

  public void AttachViewBack(View in_view, Rectangle in_position) {
    RALTERIX_pinvoke_sprk.RALTERIX_Layout_AttachViewBack_0(cptr, View.getCPtr(in_view), ref in_position);    if (RALTERIX_pinvoke_sprk.RALTERIXPendingException.Pending) throw RALTERIX_pinvoke_sprk.RALTERIXPendingException.Get();
  }

  public void AttachViewBack(View in_view) {
    RALTERIX_pinvoke_sprk.RALTERIX_Layout_AttachViewBack_1(cptr, View.getCPtr(in_view));    if (RALTERIX_pinvoke_sprk.RALTERIXPendingException.Pending) throw RALTERIX_pinvoke_sprk.RALTERIXPendingException.Get();
  }

  /// <summary>
  /// Removes a layer by its index, while DetachView removes by the attached view.
  /// </summary>
  public void DetachLayer(ulong in_layer) {
    RALTERIX_pinvoke_sprk.RALTERIX_Layout_DetachLayer(cptr, in_layer);    if (RALTERIX_pinvoke_sprk.RALTERIXPendingException.Pending) throw RALTERIX_pinvoke_sprk.RALTERIXPendingException.Get();
  }

  public void DetachView(View in_view) {
    RALTERIX_pinvoke_sprk.RALTERIX_Layout_DetachView(cptr, View.getCPtr(in_view));    if (RALTERIX_pinvoke_sprk.RALTERIXPendingException.Pending) throw RALTERIX_pinvoke_sprk.RALTERIXPendingException.Get();
  }

  public void BringToFront(ulong in_layer) {
    RALTERIX_pinvoke_sprk.RALTERIX_Layout_BringToFront(cptr, in_layer);    if (RALTERIX_pinvoke_sprk.RALTERIXPendingException.Pending) throw RALTERIX_pinvoke_sprk.RALTERIXPendingException.Get();
  }

  public void ReassignLayer(ulong in_layer, View in_view) {
    RALTERIX_pinvoke_sprk.RALTERIX_Layout_ReassignLayer(cptr, in_layer, View.getCPtr(in_view));    if (RALTERIX_pinvoke_sprk.RALTERIXPendingException.Pending) throw RALTERIX_pinvoke_sprk.RALTERIXPendingException.Get();
  }

  public void RepositionLayer(ulong in_layer, Rectangle in_position) {
    RALTERIX_pinvoke_sprk.RALTERIX_Layout_RepositionLayer(cptr, in_layer, ref in_position);    if (RALTERIX_pinvoke_sprk.RALTERIXPendingException.Pending) throw RALTERIX_pinvoke_sprk.RALTERIXPendingException.Get();
  }

  /// <summary>
  /// The returned pointer is wrapped with ownership, so disposing the returned View deletes the
  /// native object it wraps.
  /// </summary>
  public View GetFrontView() {
    View retval = new View(RALTERIX_pinvoke_sprk.RALTERIX_Layout_GetFrontView(cptr), true);    if (RALTERIX_pinvoke_sprk.RALTERIXPendingException.Pending) throw RALTERIX_pinvoke_sprk.RALTERIXPendingException.Get();
    return retval;
  }

  public View GetAttachedView(ulong in_layer) {
    View retval = new View(RALTERIX_pinvoke_sprk.RALTERIX_Layout_GetAttachedView_0(cptr, in_layer), true);    if (RALTERIX_pinvoke_sprk.RALTERIXPendingException.Pending) throw RALTERIX_pinvoke_sprk.RALTERIXPendingException.Get();
    return retval;
  }

  public View GetAttachedView() {
    View retval = new View(RALTERIX_pinvoke_sprk.RALTERIX_Layout_GetAttachedView_1(cptr), true);    if (RALTERIX_pinvoke_sprk.RALTERIXPendingException.Pending) throw RALTERIX_pinvoke_sprk.RALTERIXPendingException.Get();
    return retval;
  }

  public IncludeKey GetAttachedViewIncludeLink(ulong in_layer) {
    IncludeKey retval = new IncludeKey(RALTERIX_pinvoke_sprk.RALTERIX_Layout_GetAttachedViewIncludeLink(cptr, in_layer), true);    if (RALTERIX_pinvoke_sprk.RALTERIXPendingException.Pending) throw RALTERIX_pinvoke_sprk.RALTERIXPendingException.Get();
    return retval;
  }

  /// <summary>
  /// Each call returns a new owning SegmentKey wrapper for that layer, separate from the key
  /// returned by GetSegmentKey.
  /// </summary>
  public SegmentKey GetLayerSegmentKey(ulong in_layer) {
    SegmentKey retval = new SegmentKey(RALTERIX_pinvoke_sprk.RALTERIX_Layout_GetLayerSegmentKey(cptr, in_layer), true);    if (RALTERIX_pinvoke_sprk.RALTERIXPendingException.Pending) throw RALTERIX_pinvoke_sprk.RALTERIXPendingException.Get();
    return retval;
  }

  /// <summary>
  /// The WindowPoint is marshalled by ref from the parameter copy, as with the Rectangle arguments,
  /// and the layer index under that point comes back as a ulong.
  /// </summary>
  public ulong GetLayerAt(WindowPoint in_point) {
    ulong retval;
    retval = RALTERIX_pinvoke_sprk.RALTERIX_Layout_GetLayerAt(cptr, ref in_point);    if (RALTERIX_pinvoke_sprk.RALTERIXPendingException.Pending) throw RALTERIX_pinvoke_sprk.RALTERIXPendingException.Get();
    return retval;
  }

  public bool ShowLayerAt(WindowPoint in_point) {
    bool retval;
    retval = RALTERIX_pinvoke_sprk.RALTERIX_Layout_ShowLayerAt(cptr, ref in_point);    if (RALTERIX_pinvoke_sprk.RALTERIXPendingException.Pending) throw RALTERIX_pinvoke_sprk.RALTERIXPendingException.Get();
    return retval;
  }

  public SegmentKey GetSegmentKey() {
    SegmentKey retval = new SegmentKey(RALTERIX_pinvoke_sprk.RALTERIX_Layout_GetSegmentKey(cptr), true);    if (RALTERIX_pinvoke_sprk.RALTERIXPendingException.Pending) throw RALTERIX_pinvoke_sprk.RALTERIXPendingException.Get();
    return retval;
  }

  /// <summary>
  /// The exception check runs before the array is unpacked; on success the owning CanvasArray
  /// copies its elements into a managed Canvas array and is then disposed, freeing the native
  /// array.
  /// </summary>
  public Canvas[] GetOwningCanvases() {
    var out0 = new System.IntPtr();
    RALTERIX_pinvoke_sprk.RALTERIX_Layout_GetOwningCanvases(cptr, out out0);
    if (RALTERIX_pinvoke_sprk.RALTERIXPendingException.Pending) throw RALTERIX_pinvoke_sprk.RALTERIXPendingException.Get();
    Canvas[] csharp_out0;
CanvasArray arr = new CanvasArray(out0, true);
arr.ShowArray(out csharp_out0);
arr.Dispose();

    return csharp_out0;
  }

  /// <summary>
  /// Like Delete and Assign, each Update overload is declared new and forwards to its own native
  /// entry; the time-limit overload passes the double unchanged.
  /// </summary>
  public new void Update() {
    RALTERIX_pinvoke_sprk.RALTERIX_Layout_Update_0(cptr);    if (RALTERIX_pinvoke_sprk.RALTERIXPendingException.Pending) throw RALTERIX_pinvoke_sprk.RALTERIXPendingException.Get();
  }

  public new void Update(RALTERIX.Window.UpdateType in_type, double in_time_limit) {
    RALTERIX_pinvoke_sprk.RALTERIX_Layout_Update_1_0(cptr, in_type, in_time_limit);    if (RALTERIX_pinvoke_sprk.RALTERIXPendingException.Pending) throw RALTERIX_pinvoke_sprk.RALTERIXPendingException.Get();
  }

  public new void Update(RALTERIX.Window.UpdateType in_type) {
    RALTERIX_pinvoke_sprk.RALTERIX_Layout_Update_1_1(cptr, in_type);    if (RALTERIX_pinvoke_sprk.RALTERIXPendingException.Pending) throw RALTERIX_pinvoke_sprk.RALTERIXPendingException.Get();
  }

  /// <summary>
  /// Each call wraps the native notifier pointer in a new owning UpdateNotifier.
  /// </summary>
  public new UpdateNotifier UpdateWithNotifier() {
    UpdateNotifier retval = new UpdateNotifier(RALTERIX_pinvoke_sprk.RALTERIX_Layout_UpdateWithNotifier_0(cptr), true);    if (RALTERIX_pinvoke_sprk.RALTERIXPendingException.Pending) throw RALTERIX_pinvoke_sprk.RALTERIXPendingException.Get();
    return retval;
  }

  public new UpdateNotifier UpdateWithNotifier(RALTERIX.Window.UpdateType in_type, double in_time_limit) {
    UpdateNotifier retval = new UpdateNotifier(RALTERIX_pinvoke_sprk.RALTERIX_Layout_UpdateWithNotifier_1_0(cptr, in_type, in_time_limit), true);    if (RALTERIX_pinvoke_sprk.RALTERIXPendingException.Pending) throw RALTERIX_pinvoke_sprk.RALTERIXPendingException.Get();
    return retval;
  }

  public new UpdateNotifier UpdateWithNotifier(RALTERIX.Window.UpdateType in_type) {
    UpdateNotifier retval = new UpdateNotifier(RALTERIX_pinvoke_sprk.RALTERIX_Layout_UpdateWithNotifier_1_1(cptr, in_type), true);    if (RALTERIX_pinvoke_sprk.RALTERIXPendingException.Pending) throw RALTERIX_pinvoke_sprk.RALTERIXPendingException.Get();
    return retval;
  }

}

}
