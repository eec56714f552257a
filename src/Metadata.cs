using System;
using System.Runtime.InteropServices;

namespace RALTERIX
{
/// <summary>
/// Named metadata wrapper. Equality is decided by native code, not by reference.
/// </summary>
public class Metadata : Sprocket
{
  internal Metadata(IntPtr cPtr, bool cMemoryOwn)
    : base(cPtr, cMemoryOwn)
  {
  }

  protected internal override void deleteCptr()
  {
    RALTERIX_pinvoke_sprk.RALTERIX_Metadata_delete(cptr);
  }

  ~Metadata()
  {
    Dispose();
  }
  public override void Dispose()
  {
    lock(this)
    {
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
      base.Dispose();
    }
  }


/// <summary>
/// Default constructor; empty Sprocket.
/// </summary>
  public Metadata()
    : this(IntPtr.Zero, false)
  {
    IntPtr retval =  RALTERIX_pinvoke_sprk.RALTERIX_Metadata_Metadata_0();
    rebind(retval, true);
    if (RALTERIX_pinvoke_sprk.RALTERIXPendingException.Pending) throw RALTERIX_pinvoke_sprk.RALTERIXPendingException.Get();
  }

/// <summary>
/// Copy constructor; 'super shallow' copy.
/// </summary>
  public Metadata(Metadata in_that)
    : this(IntPtr.Zero, false)
  {
    // Uses the overloaded ==, which settles null by reference without a native call.
    if(in_that == null)
      return;
    IntPtr retval =  RALTERIX_pinvoke_sprk.RALTERIX_Metadata_Metadata_1(Metadata.getCPtr(in_that));
    rebind(retval, true);
    if (RALTERIX_pinvoke_sprk.RALTERIXPendingException.Pending) throw RALTERIX_pinvoke_sprk.RALTERIXPendingException.Get();
  }

/// <summary>
/// Construct a new Metadata object with the specified Metadata name.
/// </summary>
  public Metadata(string in_name)
    : this(IntPtr.Zero, false)
  {
    IntPtr retval =  RALTERIX_pinvoke_sprk.RALTERIX_Metadata_Metadata_2(in_name);
    rebind(retval, true);
    if (RALTERIX_pinvoke_sprk.RALTERIXPendingException.Pending) throw RALTERIX_pinvoke_sprk.RALTERIXPendingException.Get();
  }

/// <summary>
/// Returns the metadata type.
/// </summary>
public override Type ObjectType()
{
  Type retval = RALTERIX_pinvoke_sprk.RALTERIX_Metadata_ObjectType(cptr);
  if (RALTERIX_pinvoke_sprk.RALTERIXPendingException.Pending) throw RALTERIX_pinvoke_sprk.RALTERIXPendingException.Get();
  return retval;
}

/// <summary>
/// Similar to the copy constructor, but explicitly for assignment.
/// </summary>
public virtual void Assign(Metadata in_that)
{
  // A null in_that is passed as a zero handle.
  RALTERIX_pinvoke_sprk.RALTERIX_Metadata_Assign(cptr, Metadata.getCPtr(in_that));
  if (RALTERIX_pinvoke_sprk.RALTERIXPendingException.Pending) throw RALTERIX_pinvoke_sprk.RALTERIXPendingException.Get();
}


/// <summary>
/// Compares for equality.
/// </summary>
  public override bool Equals(object obj)
  {
    if (obj == null)
      return false;
    Metadata p = obj as Metadata;
    // Cast to object so the test is a reference check and does not re-enter operator ==.
    if ((object) p == null)
      return false;
    return Equals(p);
  }


  /// <summary>
  /// Equality (sprocket equality test).
  /// </summary>
  public static bool operator ==(Metadata a,  Metadata b)
  {
    // The same reference, including both null, is true. A single null is false. Otherwise native
    // Equals decides.
    return (object)a == (object)b ? true : (object)a == null ? false : (object)b == null ? false : a.Equals(b);
  }

  /// <summary>
  /// Inequality (sprocket equality test).
  /// </summary>
  public static bool operator !=(Metadata a,  Metadata b)
  {
    return !(a == b);
  }

  /// <summary>
  /// Hash function.
  /// </summary>
public override int GetHashCode()
{
   // Mixes the instance ID's hash. Shifts are arithmetic, and the multiply wraps in an unchecked
   // context. Example: starting from 0, the first three steps give 61, 549 and 519.
   var x = base.GetInstanceID().GetHashCode();
   x = (x ^ 61) ^ (x >> 16);
   x = x + (x << 3);
   x = x ^ (x >> 4);
   x = x * 0x27d4eb2d;
   x = x ^ (x >> 15);
   return x;
}

/// <summary>
/// Sprocket equality test.
/// </summary>
public bool Equals(Metadata in_that)
{
  bool retval = RALTERIX_pinvoke_sprk.RALTERIX_Metadata_Equals(cptr, Metadata.getCPtr(in_that));
  if (RALTERIX_pinvoke_sprk.RALTERIXPendingException.Pending) throw RALTERIX_pinvoke_sprk.RALTERIXPendingException.Get();
  return retval;
}


/// <summary>
/// Gets the name of the metadata.
/// </summary>
public string GetName()
{
  string retval;
  RALTERIX_pinvoke_sprk.RALTERIX_Metadata_GetName(cptr, out IntPtr out_name);
  // InternalString owns out_name and frees it on Dispose before the pending check, so it is
  // released even when an exception follows.
  InternalString out_nameStr = new InternalString(out_name, true);
  retval = out_nameStr.ToString();
  out_nameStr.Dispose();
  if (RALTERIX_pinvoke_sprk.RALTERIXPendingException.Pending) throw RALTERIX_pinvoke_sprk.RALTERIXPendingException.Get();
  return retval;
}


/// <summary>
/// Sets the name of the metadata.
/// </summary>
public void SetName(string in_name)
{
  RALTERIX_pinvoke_sprk.RALTERIX_Metadata_SetName(cptr, in_name);
  if (RALTERIX_pinvoke_sprk.RALTERIXPendingException.Pending) throw RALTERIX_pinvoke_sprk.RALTERIXPendingException.Get();
}

}
}
