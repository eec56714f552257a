/*
 * Wraps a native boolean metadata object. Every member forwards to a RALTERIX_pinvoke_sprk entry
 * on the handle cptr, then rethrows any exception the native side queued in
 * RALTERIXPendingException. Constructors first build an empty, non-owning wrapper through the
 * internal (IntPtr, bool) constructor. They then rebind it to the newly created native object with
 * ownership, which is what lets Dispose or the finalizer delete it later.
 */
namespace RALTERIX {
using System;
using System.Runtime.InteropServices;
using global::System.Reflection;

public class BooleanMetadata : Metadata {

  internal BooleanMetadata(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  /// <summary>
  /// A second call finds the zero handle and deletes nothing; cMemOwn is cleared before deleteCptr,
  /// so each wrapper frees its native object at most once.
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
    RALTERIX_pinvoke_sprk.RALTERIX_BooleanMetadata_delete(cptr);
  }

  ~BooleanMetadata() {
    Dispose();
  }

  public BooleanMetadata() : this(IntPtr.Zero, false) {
    IntPtr tmp = RALTERIX_pinvoke_sprk.RALTERIX_BooleanMetadata_BooleanMetadata_0();
    rebind(tmp, true);
    // The pending check runs after rebind, so the new native pointer is already owned by this
    // wrapper when an exception is thrown.
    if (RALTERIX_pinvoke_sprk.RALTERIXPendingException.Pending) throw RALTERIX_pinvoke_sprk.RALTERIXPendingException.Get();
  }

  public BooleanMetadata(Metadata in_that) : this(IntPtr.Zero, false) {
    if (in_that == null) return;
    // Passing false to getCPtr leaves in_that owning its native object; this wrapper owns only the
    // copy returned by the native constructor.
    IntPtr tmp = RALTERIX_pinvoke_sprk.RALTERIX_BooleanMetadata_BooleanMetadata_1(Metadata.getCPtr(in_that, false));
    rebind(tmp, true);
    if (RALTERIX_pinvoke_sprk.RALTERIXPendingException.Pending) throw RALTERIX_pinvoke_sprk.RALTERIXPendingException.Get();
  }

  public BooleanMetadata(BooleanMetadata in_that) : this(IntPtr.Zero, false) {
    if (in_that == null) return;
    IntPtr tmp = RALTERIX_pinvoke_sprk.RALTERIX_BooleanMetadata_BooleanMetadata_2(Metadata.getCPtr(in_that, false));
    rebind(tmp, true);
    if (RALTERIX_pinvoke_sprk.RALTERIXPendingException.Pending) throw RALTERIX_pinvoke_sprk.RALTERIXPendingException.Get();
  }

  public BooleanMetadata(string in_name, bool in_value) : this(IntPtr.Zero, false) {
    IntPtr tmp = RALTERIX_pinvoke_sprk.RALTERIX_BooleanMetadata_BooleanMetadata_3(in_name, in_value);
    rebind(tmp, true);
    if (RALTERIX_pinvoke_sprk.RALTERIXPendingException.Pending) throw RALTERIX_pinvoke_sprk.RALTERIXPendingException.Get();
  }

  public override Type ObjectType() {
    Type tmp = RALTERIX_pinvoke_sprk.RALTERIX_BooleanMetadata_ObjectType(cptr);
    if (RALTERIX_pinvoke_sprk.RALTERIXPendingException.Pending) throw RALTERIX_pinvoke_sprk.RALTERIXPendingException.Get();
    return tmp;
  }

  public bool GetValue() {
    bool tmp = RALTERIX_pinvoke_sprk.RALTERIX_BooleanMetadata_GetValue(cptr);
    if (RALTERIX_pinvoke_sprk.RALTERIXPendingException.Pending) throw RALTERIX_pinvoke_sprk.RALTERIXPendingException.Get();
    return tmp;
  }

  public void SetValue(bool in_value) {
    RALTERIX_pinvoke_sprk.RALTERIX_BooleanMetadata_SetValue(cptr, in_value);
    if (RALTERIX_pinvoke_sprk.RALTERIXPendingException.Pending) throw RALTERIX_pinvoke_sprk.RALTERIXPendingException.Get();
  }

}

}
