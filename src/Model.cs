using System;
using System.Runtime.InteropServices;

namespace RALTERIX
{
/// <summary>
/// Model wrapper. Equality is decided natively, while hashing uses the instance ID.
/// </summary>
public class Model : Sprocket
{

  internal Model(IntPtr cPtr, bool cMemoryOwn)
    : base(cPtr, cMemoryOwn)
  {
  }

  protected internal override void deleteCptr()
  {
    RALTERIX_pinvoke_sprk.RALTERIX_Model_delete(cptr);
  }

  ~Model()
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
          // Ownership is cleared before deleting so re-entry cannot delete twice. Repeat calls
          // find a zero handle.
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
/// Default constructor, creates an empty model.
/// </summary>
  public Model()
    : this(IntPtr.Zero, false)
  {
    IntPtr retval =  RALTERIX_pinvoke_sprk.RALTERIX_Model_Model_0();
    rebind(retval, true);
    if (RALTERIX_pinvoke_sprk.RALTERIXPendingException.Pending) throw RALTERIX_pinvoke_sprk.RALTERIXPendingException.Get();
  }

/// <summary>
/// Copy constructor, 'super shallow' copy.
/// </summary>
  public Model(Model that)
    : this(IntPtr.Zero, false)
  {
    // The overloaded == settles null by reference, so no native call is made.
    if(that == null)
      return;
    IntPtr retval =  RALTERIX_pinvoke_sprk.RALTERIX_Model_Model_1(Model.getCPtr(that));
    rebind(retval, true);
    if (RALTERIX_pinvoke_sprk.RALTERIXPendingException.Pending) throw RALTERIX_pinvoke_sprk.RALTERIXPendingException.Get();
  }

/// <summary>
/// Returns the type of this object.
/// </summary>
public override Type ObjectType()
{
  Type retval = RALTERIX_pinvoke_sprk.RALTERIX_Model_ObjectType(cptr);
  if (RALTERIX_pinvoke_sprk.RALTERIXPendingException.Pending) throw RALTERIX_pinvoke_sprk.RALTERIXPendingException.Get();
  return retval;
}


/// <summary>
/// Deletes a model.
/// </summary>
public void Delete()
{
  // This is a separate native entry from Dispose. cptr and cMemOwn are left unchanged, so the
  // wrapper still needs Dispose.
  RALTERIX_pinvoke_sprk.RALTERIX_Model_Delete(cptr);
  if (RALTERIX_pinvoke_sprk.RALTERIXPendingException.Pending) throw RALTERIX_pinvoke_sprk.RALTERIXPendingException.Get();
}


/// <summary>
/// Sustainable shallow copy replacement (full 'super shallow' copy).
/// </summary>
public void Assign(Model in_that)
{
  RALTERIX_pinvoke_sprk.RALTERIX_Model_Assign(cptr, Model.getCPtr(in_that));
  if (RALTERIX_pinvoke_sprk.RALTERIXPendingException.Pending) throw RALTERIX_pinvoke_sprk.RALTERIXPendingException.Get();
}


/// <summary>
/// Compares for equality.
/// </summary>
  public override bool Equals(object obj)
  {
    if (obj == null)
      return false;
    Model p = obj as Model;
    // Reference test through object, so operator == is not re-entered.
    if ((object) p == null)
      return false;
    return Equals(p);
  }


  /// <summary>
  /// Equality (sprocket equality test).
  /// </summary>
  public static bool operator ==(Model a,  Model b)
  {
    // The same reference, including both null, is true. A single null is false. Otherwise native
    // Equals decides.
    return (object)a == (object)b ? true : (object)a == null ? false : (object)b == null ? false : a.Equals(b);
  }

  /// <summary>
  /// Inequality (sprocket equality test).
  /// </summary>
  public static bool operator !=(Model a,  Model b)
  {
    return !(a == b);
  }

  /// <summary>
  /// Hash function.
  /// </summary>
public override int GetHashCode()
{
   // Example: for a starting hash of 1, the first three steps give 60, 540 and 573. The multiply
   // then wraps in an unchecked context, and the shifts keep the sign.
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
public bool Equals(Model in_that)
{
  bool retval = RALTERIX_pinvoke_sprk.RALTERIX_Model_Equals(cptr, Model.getCPtr(in_that));
  if (RALTERIX_pinvoke_sprk.RALTERIXPendingException.Pending) throw RALTERIX_pinvoke_sprk.RALTERIXPendingException.Get();
  return retval;
}


/// <summary>
/// Returns the model's name.
/// </summary>
public string GetName()
{
  string retval;
  RALTERIX_pinvoke_sprk.RALTERIX_Model_GetName(cptr, out IntPtr out_name);
  InternalString out_nameStr = new InternalString(out_name, true);
  retval = out_nameStr.ToString();
  out_nameStr.Dispose();
  if (RALTERIX_pinvoke_sprk.RALTERIXPendingException.Pending) throw RALTERIX_pinvoke_sprk.RALTERIXPendingException.Get();
  return retval;
}


/// <summary>
/// Returns the segment key for this model.
/// </summary>
public RALTERIX.SegmentKey GetSegmentKey()
{
  // Each key getter returns a new wrapper that owns its native handle, so it needs its own
  // Dispose.
  RALTERIX.SegmentKey retval = new RALTERIX.SegmentKey(RALTERIX_pinvoke_sprk.RALTERIX_Model_GetSegmentKey(cptr), true);
  if (RALTERIX_pinvoke_sprk.RALTERIXPendingException.Pending) throw RALTERIX_pinvoke_sprk.RALTERIXPendingException.Get();
  return retval;
}


/// <summary>
/// Returns the library segment key for this model.
/// </summary>
public RALTERIX.SegmentKey GetLibraryKey()
{
  RALTERIX.SegmentKey retval = new RALTERIX.SegmentKey(RALTERIX_pinvoke_sprk.RALTERIX_Model_GetLibraryKey(cptr), true);
  if (RALTERIX_pinvoke_sprk.RALTERIXPendingException.Pending) throw RALTERIX_pinvoke_sprk.RALTERIXPendingException.Get();
  return retval;
}


/// <summary>
/// Returns the portfolio key for this model.
/// </summary>
public RALTERIX.PortfolioKey GetPortfolioKey()
{
  RALTERIX.PortfolioKey retval = new RALTERIX.PortfolioKey(RALTERIX_pinvoke_sprk.RALTERIX_Model_GetPortfolioKey(cptr), true);
  if (RALTERIX_pinvoke_sprk.RALTERIXPendingException.Pending) throw RALTERIX_pinvoke_sprk.RALTERIXPendingException.Get();
  return retval;
}


/// <summary>
/// Gets the model's up orientation as a vector.
/// </summary>
public Vector GetUpVector()
{
  Vector retval;
  RALTERIX_pinvoke_sprk.RALTERIX_Model_GetUpVector(cptr, out retval);
  if (RALTERIX_pinvoke_sprk.RALTERIXPendingException.Pending) throw RALTERIX_pinvoke_sprk.RALTERIXPendingException.Get();
  return retval;
}


/// <summary>
/// Gets the model's front orientation as a vector.
/// </summary>
public Vector GetFrontVector()
{
  Vector retval;
  RALTERIX_pinvoke_sprk.RALTERIX_Model_GetFrontVector(cptr, out retval);
  if (RALTERIX_pinvoke_sprk.RALTERIXPendingException.Pending) throw RALTERIX_pinvoke_sprk.RALTERIXPendingException.Get();
  return retval;
}


/// <summary>
/// Returns a collection of views that are currently 'focused' on this model in their positioned geometry.
/// </summary>
public RALTERIX.View[] GetOwningViews()
{
  RALTERIX.View[] retval;
  RALTERIX_pinvoke_sprk.RALTERIX_Model_GetOwningViews(cptr, out IntPtr out_owners_cptr);
  // Checked before wrapping, so a native failure throws before any View array is built.
  if (RALTERIX_pinvoke_sprk.RALTERIXPendingException.Pending) throw RALTERIX_pinvoke_sprk.RALTERIXPendingException.Get();
  // ViewArray owns the native list, and Dispose releases it after ShowArray has filled retval.
  ViewArray out_owners = new ViewArray(out_owners_cptr, true);
  out_owners.ShowArray(out retval);
  out_owners.Dispose();
  return retval;
}


/// <summary>
/// Sets the model's orientation vectors that control how the model displays in a 3D view.
/// </summary>
public void SetOrientation(Vector in_up_vector, Vector in_front_vector)
{
  RALTERIX_pinvoke_sprk.RALTERIX_Model_SetOrientation(cptr, ref in_up_vector, ref in_front_vector);
  if (RALTERIX_pinvoke_sprk.RALTERIXPendingException.Pending) throw RALTERIX_pinvoke_sprk.RALTERIXPendingException.Get();
}


/// <summary>
/// Gets both the model's orientation vectors.
/// </summary>
public bool ShowOrientation(out Vector out_up_vector, out Vector out_front_vector)
{
  bool retval = RALTERIX_pinvoke_sprk.RALTERIX_Model_ShowOrientation(cptr, out out_up_vector, out out_front_vector);
  if (RALTERIX_pinvoke_sprk.RALTERIXPendingException.Pending) throw RALTERIX_pinvoke_sprk.RALTERIXPendingException.Get();
  return retval;
}


  /// <summary>
  /// Asks the model to update.
  /// </summary>
public void Update()
{
  RALTERIX_pinvoke_sprk.RALTERIX_Model_Update_0(cptr);
  if (RALTERIX_pinvoke_sprk.RALTERIXPendingException.Pending) throw RALTERIX_pinvoke_sprk.RALTERIXPendingException.Get();
}
  /// <summary>
  /// Asks the model to update with the given update type and time limit.
  /// </summary>
public void Update(Window.UpdateType in_type, double in_time_limit)
{
  RALTERIX_pinvoke_sprk.RALTERIX_Model_Update_1_0(cptr, in_type, in_time_limit);
  if (RALTERIX_pinvoke_sprk.RALTERIXPendingException.Pending) throw RALTERIX_pinvoke_sprk.RALTERIXPendingException.Get();
}
/// <summary>
/// Asks the model to update with the given update type.
/// </summary>
public void Update(Window.UpdateType in_type)
{
  RALTERIX_pinvoke_sprk.RALTERIX_Model_Update_1_1(cptr, in_type);
  if (RALTERIX_pinvoke_sprk.RALTERIXPendingException.Pending) throw RALTERIX_pinvoke_sprk.RALTERIXPendingException.Get();
}


  /// <summary>
  /// Asks the model to update and returns an object that allows for correlation
  /// of events to the issuing update.
  /// </summary>
public RALTERIX.UpdateNotifier UpdateWithNotifier()
{
  // The notifier owns its native object. Keep it to correlate later events with this update.
  RALTERIX.UpdateNotifier retval = new RALTERIX.UpdateNotifier(RALTERIX_pinvoke_sprk.RALTERIX_Model_UpdateWithNotifier_0(cptr), true);
  if (RALTERIX_pinvoke_sprk.RALTERIXPendingException.Pending) throw RALTERIX_pinvoke_sprk.RALTERIXPendingException.Get();
  return retval;
}
  /// <summary>
  /// Asks the model to update with the given update type and time limit, returning a notifier.
  /// </summary>
public RALTERIX.UpdateNotifier UpdateWithNotifier(Window.UpdateType in_type, double in_time_limit)
{
  RALTERIX.UpdateNotifier retval = new RALTERIX.UpdateNotifier(RALTERIX_pinvoke_sprk.RALTERIX_Model_UpdateWithNotifier_1_0(cptr, in_type, in_time_limit), true);
  if (RALTERIX_pinvoke_sprk.RALTERIXPendingException.Pending) throw RALTERIX_pinvoke_sprk.RALTERIXPendingException.Get();
  return retval;
}
/// <summary>
/// Asks the model to update with the given update type, returning a notifier.
/// </summary>
public RALTERIX.UpdateNotifier UpdateWithNotifier(Window.UpdateType in_type)
{
  RALTERIX.UpdateNotifier retval = new RALTERIX.UpdateNotifier(RALTERIX_pinvoke_sprk.RALTERIX_Model_UpdateWithNotifier_1_1(cptr, in_type), true);
  if (RALTERIX_pinvoke_sprk.RALTERIXPendingException.Pending) throw RALTERIX_pinvoke_sprk.RALTERIXPendingException.Get();
  return retval;
}


/// <summary>
/// Creates an animation object.
/// </summary>
public RALTERIX.Animation CreateAnimation(string in_name)
{
  // The new Animation wrapper owns its native object.
  RALTERIX.Animation retval = new RALTERIX.Animation(RALTERIX_pinvoke_sprk.RALTERIX_Model_CreateAnimation(cptr, in_name), true);
  if (RALTERIX_pinvoke_sprk.RALTERIXPendingException.Pending) throw RALTERIX_pinvoke_sprk.RALTERIXPendingException.Get();
  return retval;
}


/// <summary>
/// Returns the animations owned by this model.
/// </summary>
public RALTERIX.Animation[] GetAnimations()
{
  RALTERIX.Animation[] retval;
  RALTERIX_pinvoke_sprk.RALTERIX_Model_GetAnimations(cptr, out IntPtr out_keys_cptr);
  // Checked before wrapping, so on failure no array wrapper is built.
  if (RALTERIX_pinvoke_sprk.RALTERIXPendingException.Pending) throw RALTERIX_pinvoke_sprk.RALTERIXPendingException.Get();
  // Native code returns animation keys. ShowArray turns them into Animation wrappers, and the key
  // array is released by Dispose.
  AnimationKeyArray out_keys = new AnimationKeyArray(out_keys_cptr, true);
  out_keys.ShowArray(out retval);
  out_keys.Dispose();
  return retval;
}

}
}
