/*
 * Wraps a native filter component that can be switched on or off for a given view. Construction,
 * copying and disposal follow the same pattern as the other wrappers: bind to a native pointer
 * with ownership, then rethrow any pending native exception.
 */
using System;
using System.Runtime.InteropServices;

namespace RALTERIX {
public class Filter : Component {
  internal Filter(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  protected internal override void deleteCptr() {
    RALTERIX_pinvoke_sprk.RALTERIX_Filter_delete(cptr);
  }

  ~Filter() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      // Clearing cMemOwn before deleteCptr keeps a repeated Dispose from deleting the native
      // filter twice.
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

  public Filter() : this(IntPtr.Zero, false) {
    IntPtr cPtr = RALTERIX_pinvoke_sprk.RALTERIX_Filter_Filter_0();
    rebind(cPtr, true);
    if (RALTERIX_pinvoke_sprk.RALTERIXPendingException.Pending) throw RALTERIX_pinvoke_sprk.RALTERIXPendingException.Get();
  }

  public Filter(Component in_that) : this(IntPtr.Zero, false) {
    // A null Component gives an unbound wrapper, and no native call is made.
    if (in_that == null) return;
    IntPtr cPtr = RALTERIX_pinvoke_sprk.RALTERIX_Filter_Filter_1(Component.getCPtr(in_that));
    rebind(cPtr, true);
    if (RALTERIX_pinvoke_sprk.RALTERIXPendingException.Pending) throw RALTERIX_pinvoke_sprk.RALTERIXPendingException.Get();
  }

  public Filter(Filter in_that) : this(IntPtr.Zero, false) {
    if (in_that == null) return;
    IntPtr cPtr = RALTERIX_pinvoke_sprk.RALTERIX_Filter_Filter_2(Filter.getCPtr(in_that));
    rebind(cPtr, true);
    if (RALTERIX_pinvoke_sprk.RALTERIXPendingException.Pending) throw RALTERIX_pinvoke_sprk.RALTERIXPendingException.Get();
  }

  public  override Type ObjectType() {
    // The answer comes from the native object, not from the managed runtime type.
    Type result = RALTERIX_pinvoke_sprk.RALTERIX_Filter_ObjectType(cptr);
    if (RALTERIX_pinvoke_sprk.RALTERIXPendingException.Pending) throw RALTERIX_pinvoke_sprk.RALTERIXPendingException.Get();
    return result;
  }

  public void Activate(View in_view) {
    // Only the view's native handle is passed, and the pending-exception check turns a native
    // failure into a managed throw.
    RALTERIX_pinvoke_sprk.RALTERIX_Filter_Activate(cptr, View.getCPtr(in_view));
  if (RALTERIX_pinvoke_sprk.RALTERIXPendingException.Pending) throw RALTERIX_pinvoke_sprk.RALTERIXPendingException.Get();
  }

  public void Deactivate(View in_view) {
    RALTERIX_pinvoke_sprk.RALTERIX_Filter_Deactivate(cptr, View.getCPtr(in_view));
  if (RALTERIX_pinvoke_sprk.RALTERIXPendingException.Pending) throw RALTERIX_pinvoke_sprk.RALTERIXPendingException.Get();
  }

}
}
