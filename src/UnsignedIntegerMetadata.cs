/*
 * Wraps a native metadata object that holds a name and an unsigned 32-bit value, through the
 * handle kept in cptr and the ownership flag cMemOwn from Metadata. Each public constructor first
 * runs the internal one with a zero handle and no ownership, then gets a native object and rebinds
 * to it as owner. Every call passes cptr to a native entry point and then checks the
 * pending-exception slot, so a native error comes back as a thrown managed exception. Dispose and
 * the finalizer share one release path.
 */
using System;
using System.Runtime.InteropServices;

namespace RALTERIX
{
    public class UnsignedIntegerMetadata : Metadata {
  
    // This internal constructor is for swig internal use only
    internal UnsignedIntegerMetadata ( System.IntPtr cPtr, bool cMemoryOwn) : base (cPtr, cMemoryOwn) {}

 
    // This internal function is for swig internal use only
    protected internal override void deleteCptr ()
    {
        RALTERIX_pinvoke_sprk.RALTERIX_UnsignedIntegerMetadata_delete(cptr);
    }

      // This destructor is for completeness and to enable inheritance
  ~ UnsignedIntegerMetadata() {
    Dispose() ;
  }

    public override void Dispose()
    {
        // The flag is cleared before deleteCptr and the handle is zeroed after it, so a second
        // Dispose finds a zero handle and deletes nothing; a wrapper that never owned its object
        // only drops the handle.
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
  public UnsignedIntegerMetadata() : this(IntPtr.Zero, false) {
    IntPtr tempCptr = RALTERIX_pinvoke_sprk.RALTERIX_UnsignedIntegerMetadata_UnsignedIntegerMetadata_0();
    // Ownership is taken before the pending check, so if the check throws, the wrapper already
    // holds whatever handle the native call returned.
    base.rebind(tempCptr, true);
    if (RALTERIX_pinvoke_sprk.RALTERIXPendingException.Pending) { throw RALTERIX_pinvoke_sprk.RALTERIXPendingException.Get(); }
  }

  public UnsignedIntegerMetadata(Metadata in_that) : this(IntPtr.Zero, false) {
	// A null source ends construction here, leaving a wrapper with a zero handle that owns
	// nothing.
	if (in_that == null) { return; }
    IntPtr tempCptr = RALTERIX_pinvoke_sprk.RALTERIX_UnsignedIntegerMetadata_UnsignedIntegerMetadata_1(Object.getCPtr(in_that, false));
    base.rebind(tempCptr, true);
    if (RALTERIX_pinvoke_sprk.RALTERIXPendingException.Pending) { throw RALTERIX_pinvoke_sprk.RALTERIXPendingException.Get(); }
  }

  public UnsignedIntegerMetadata(UnsignedIntegerMetadata in_that) : this(IntPtr.Zero, false) {
	if (in_that == null) { return; }
    IntPtr tempCptr = RALTERIX_pinvoke_sprk.RALTERIX_UnsignedIntegerMetadata_UnsignedIntegerMetadata_2(Object.getCPtr(in_that, false));
    base.rebind(tempCptr, true);
    if (RALTERIX_pinvoke_sprk.RALTERIXPendingException.Pending) { throw RALTERIX_pinvoke_sprk.RALTERIXPendingException.Get(); }
  }

  public UnsignedIntegerMetadata(string in_name, uint in_value) : this(IntPtr.Zero, false) {
    IntPtr tempCptr = RALTERIX_pinvoke_sprk.RALTERIX_UnsignedIntegerMetadata_UnsignedIntegerMetadata_3(in_name, in_value);
    base.rebind(tempCptr, true);
    if (RALTERIX_pinvoke_sprk.RALTERIXPendingException.Pending) { throw RALTERIX_pinvoke_sprk.RALTERIXPendingException.Get(); }
  }

  public override Type ObjectType() {
    Type ret = RALTERIX_pinvoke_sprk.RALTERIX_UnsignedIntegerMetadata_ObjectType(cptr);
    if (RALTERIX_pinvoke_sprk.RALTERIXPendingException.Pending) { throw RALTERIX_pinvoke_sprk.RALTERIXPendingException.Get(); }
    return ret;
  }

  public uint GetValue() {
    // The value is read from the native object on every call; nothing is cached on the managed
    // side.
    uint ret = RALTERIX_pinvoke_sprk.RALTERIX_UnsignedIntegerMetadata_GetValue(cptr);
    if (RALTERIX_pinvoke_sprk.RALTERIXPendingException.Pending) { throw RALTERIX_pinvoke_sprk.RALTERIXPendingException.Get(); }
    return ret;
  }

  public void SetValue(uint in_value) {
    RALTERIX_pinvoke_sprk.RALTERIX_UnsignedIntegerMetadata_SetValue(cptr, in_value);
    if (RALTERIX_pinvoke_sprk.RALTERIXPendingException.Pending) { throw RALTERIX_pinvoke_sprk.RALTERIXPendingException.Get(); }
  }

}
}
