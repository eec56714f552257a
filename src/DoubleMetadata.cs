/*
 * Wraps a native metadata entry that pairs a name with a double, so managed code can create, copy,
 * read and change it. Every public constructor first runs the internal one with a zero, unowned
 * handle, then rebinds to the pointer the native constructor returns and claims ownership, and
 * finally rethrows any exception the native side left pending. Dispose, whether called directly or
 * through the finalizer, deletes the native object only while this wrapper still owns it.
 */
using System;
using System.Runtime.InteropServices;

namespace RALTERIX {
public class DoubleMetadata : Metadata {
  internal DoubleMetadata(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  protected internal override void deleteCptr() {
    RALTERIX_pinvoke_sprk.RALTERIX_DoubleMetadata_delete(cptr);
  }

  ~DoubleMetadata() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      // The owned flag is cleared before deleteCptr, so a second Dispose, for example from the
      // finalizer, finds a zero handle and does not delete the same native object twice.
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

  public DoubleMetadata() : this(IntPtr.Zero, false) {
    IntPtr cPtr = RALTERIX_pinvoke_sprk.RALTERIX_DoubleMetadata_DoubleMetadata_0();
    rebind(cPtr, true);
    if (RALTERIX_pinvoke_sprk.RALTERIXPendingException.Pending) throw RALTERIX_pinvoke_sprk.RALTERIXPendingException.Get();
  }

  public DoubleMetadata(Metadata in_that) : this(IntPtr.Zero, false) {
    // A null source returns early and leaves this wrapper with a zero handle and no native object.
    if (in_that == null) return;
    IntPtr cPtr = RALTERIX_pinvoke_sprk.RALTERIX_DoubleMetadata_DoubleMetadata_1(Metadata.getCPtr(in_that));
    rebind(cPtr, true);
    if (RALTERIX_pinvoke_sprk.RALTERIXPendingException.Pending) throw RALTERIX_pinvoke_sprk.RALTERIXPendingException.Get();
  }

  public DoubleMetadata(DoubleMetadata in_that) : this(IntPtr.Zero, false) {
    if (in_that == null) return;
    IntPtr cPtr = RALTERIX_pinvoke_sprk.RALTERIX_DoubleMetadata_DoubleMetadata_2(Metadata.getCPtr(in_that));
    rebind(cPtr, true);
    if (RALTERIX_pinvoke_sprk.RALTERIXPendingException.Pending) throw RALTERIX_pinvoke_sprk.RALTERIXPendingException.Get();
  }

  public DoubleMetadata(string in_name, double in_value) : this(IntPtr.Zero, false) {
    IntPtr cPtr = RALTERIX_pinvoke_sprk.RALTERIX_DoubleMetadata_DoubleMetadata_3(in_name, in_value);
    rebind(cPtr, true);
    if (RALTERIX_pinvoke_sprk.RALTERIXPendingException.Pending) throw RALTERIX_pinvoke_sprk.RALTERIXPendingException.Get();
  }

  public  override Type ObjectType() {
    Type result = RALTERIX_pinvoke_sprk.RALTERIX_DoubleMetadata_ObjectType(cptr);
    if (RALTERIX_pinvoke_sprk.RALTERIXPendingException.Pending) throw RALTERIX_pinvoke_sprk.RALTERIXPendingException.Get();
    return result;
  }

  public double GetValue() {
    // The pending-exception check runs after the native read, so a failed read throws instead of
    // handing back result.
    double result = RALTERIX_pinvoke_sprk.RALTERIX_DoubleMetadata_GetValue(cptr);
    if (RALTERIX_pinvoke_sprk.RALTERIXPendingException.Pending) throw RALTERIX_pinvoke_sprk.RALTERIXPendingException.Get();
    return result;
  }

  public void SetValue(double in_value) {
    RALTERIX_pinvoke_sprk.RALTERIX_DoubleMetadata_SetValue(cptr, in_value);
  if (RALTERIX_pinvoke_sprk.RALTERIXPendingException.Pending) throw RALTERIX_pinvoke_sprk.RALTERIXPendingException.Get();
  }

}
}
