/*
 * Wraps a native integer metadata object, a name paired with an int, in a managed class. Each
 * public constructor first chains to the internal one with a zero handle and no ownership. It then
 * creates the native object, rebinds this wrapper to it as owner and throws any exception the
 * native side left pending. GetValue and SetValue forward to the native object through the stored
 * handle, and Dispose or the finalizer frees it.
 */
using System;
using System.Runtime.InteropServices;

namespace RALTERIX
{
public class IntegerMetadata : Metadata {
  /// <summary>
  /// Wraps an existing native pointer; cMemoryOwn decides whether Dispose will delete the native
  /// object or only drop the handle.
  /// </summary>
  internal IntegerMetadata(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {}
  protected internal override void deleteCptr() { RALTERIX_pinvoke_sprk.RALTERIX_IntegerMetadata_delete(cptr); }
  ~IntegerMetadata() { Dispose(); }

  /// <summary>
  /// The ownership flag is cleared before deleteCptr and the handle is zeroed, so a second Dispose
  /// or the later finalizer finds nothing left to delete.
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

  public IntegerMetadata() : this(IntPtr.Zero, false) {
    IntPtr retval;
    retval = RALTERIX_pinvoke_sprk.RALTERIX_IntegerMetadata_IntegerMetadata_0();    rebind(retval, true);
    if (RALTERIX_pinvoke_sprk.RALTERIXPendingException.Pending) throw RALTERIX_pinvoke_sprk.RALTERIXPendingException.Get();
  }

  public IntegerMetadata(Metadata in_that) : this(IntPtr.Zero, false) {
        // A null argument leaves the wrapper with a zero handle and no native object to free.
        if (in_that == null)
           return;

    IntPtr retval;
    retval = RALTERIX_pinvoke_sprk.RALTERIX_IntegerMetadata_IntegerMetadata_1(Metadata.getCPtr(in_that));    rebind(retval, true);
    if (RALTERIX_pinvoke_sprk.RALTERIXPendingException.Pending) throw RALTERIX_pinvoke_sprk.RALTERIXPendingException.Get();
  }

  public IntegerMetadata(RALTERIX.IntegerMetadata in_that) : this(IntPtr.Zero, false) {
        if (in_that == null)
           return;

    IntPtr retval;
    retval = RALTERIX_pinvoke_sprk.RALTERIX_IntegerMetadata_IntegerMetadata_2(RALTERIX.IntegerMetadata.getCPtr(in_that));    rebind(retval, true);
    if (RALTERIX_pinvoke_sprk.RALTERIXPendingException.Pending) throw RALTERIX_pinvoke_sprk.RALTERIXPendingException.Get();
  }

  public IntegerMetadata(System.String in_name, int in_value) : this(IntPtr.Zero, false) {
    IntPtr retval;
    retval = RALTERIX_pinvoke_sprk.RALTERIX_IntegerMetadata_IntegerMetadata_3(in_name, in_value);    rebind(retval, true);
    if (RALTERIX_pinvoke_sprk.RALTERIXPendingException.Pending) throw RALTERIX_pinvoke_sprk.RALTERIXPendingException.Get();
  }

  public override RALTERIX.Type ObjectType() {
    RALTERIX.Type retval;
    retval = RALTERIX_pinvoke_sprk.RALTERIX_IntegerMetadata_ObjectType(cptr);    if (RALTERIX_pinvoke_sprk.RALTERIXPendingException.Pending) throw RALTERIX_pinvoke_sprk.RALTERIXPendingException.Get();
    return retval;
  }

  public int GetValue() {
    int retval;
    retval = RALTERIX_pinvoke_sprk.RALTERIX_IntegerMetadata_GetValue(cptr);    if (RALTERIX_pinvoke_sprk.RALTERIXPendingException.Pending) throw RALTERIX_pinvoke_sprk.RALTERIXPendingException.Get();
    return retval;
  }

  public void SetValue(int in_value) {
    RALTERIX_pinvoke_sprk.RALTERIX_IntegerMetadata_SetValue(cptr, in_value);    if (RALTERIX_pinvoke_sprk.RALTERIXPendingException.Pending) throw RALTERIX_pinvoke_sprk.RALTERIXPendingException.Get();
  }
}
}
