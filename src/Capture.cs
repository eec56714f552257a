/*
 * Wraps a native Capture component. Constructors create or copy the native object and adopt it
 * with rebind, ObjectType reports its native type, and Activate yields a View; unlike the event
 * classes it registers no callbacks.
 */
using System;
using System.Runtime.InteropServices;

namespace RALTERIX {
public class Capture : Component {
  internal Capture(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {}
  protected internal override void deleteCptr() {
    RALTERIX_pinvoke_sprk.RALTERIX_Capture_delete(cptr);
  }

  ~Capture() {
    Dispose();
  }

  /// <summary>
  /// Ownership is cleared before deleteCptr and the handle is zeroed, so a repeated call frees
  /// nothing and only reaches the base Dispose.
  /// </summary>
  public override void Dispose() {
    lock(this) {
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

  public Capture() : this(IntPtr.Zero, false) {
    IntPtr ptr = RALTERIX_pinvoke_sprk.RALTERIX_Capture_Capture_0();
    rebind(ptr, true);
    if (RALTERIX_pinvoke_sprk.RALTERIXPendingException.Pending) throw RALTERIX_pinvoke_sprk.RALTERIXPendingException.Get();
  }

  public Capture(Component in_that) : this(IntPtr.Zero, false) {
    // A null source leaves an empty wrapper with a zero handle and no native object behind it.
    if (in_that == null) return;
    IntPtr ptr = RALTERIX_pinvoke_sprk.RALTERIX_Capture_Capture_1(RALTERIX.Object.getCPtr(in_that));
    rebind(ptr, true);
    if (RALTERIX_pinvoke_sprk.RALTERIXPendingException.Pending) throw RALTERIX_pinvoke_sprk.RALTERIXPendingException.Get();
  }

  public Capture(Capture in_that) : this(IntPtr.Zero, false) {
    if (in_that == null) return;
    IntPtr ptr = RALTERIX_pinvoke_sprk.RALTERIX_Capture_Capture_2(RALTERIX.Object.getCPtr(in_that));
    rebind(ptr, true);
    if (RALTERIX_pinvoke_sprk.RALTERIXPendingException.Pending) throw RALTERIX_pinvoke_sprk.RALTERIXPendingException.Get();
  }

  public override RALTERIX.Type ObjectType() {
    RALTERIX.Type ret = RALTERIX_pinvoke_sprk.RALTERIX_Capture_ObjectType(cptr);
    if (RALTERIX_pinvoke_sprk.RALTERIXPendingException.Pending) throw RALTERIX_pinvoke_sprk.RALTERIXPendingException.Get();
    return ret;
  }

  /// <summary>
  /// The View wraps the native result as owned, so disposing or finalizing it frees that native
  /// object.
  /// </summary>
  public RALTERIX.View Activate() {
    RALTERIX.View ret = new RALTERIX.View(RALTERIX_pinvoke_sprk.RALTERIX_Capture_Activate(cptr), true);
    if (RALTERIX_pinvoke_sprk.RALTERIXPendingException.Pending) throw RALTERIX_pinvoke_sprk.RALTERIXPendingException.Get();
    return ret;
  }

}
}
