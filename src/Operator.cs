/*
 * Wraps a native operator object for managed code. Each instance holds two native handles: sptr,
 * the holder that the public constructors create and deleteCptr frees, and cptr, the pointer that
 * all instance calls pass across. A static cache, guarded by a lock, maps native pointers to
 * managed wrappers by strong or weak reference so that native callbacks can find the managed
 * object again. For subclasses, DirectorConnect uses reflection to find overridden methods and
 * registers static callbacks that look up the wrapper by pointer and call the override. The
 * wrapper methods follow their native call with a check that rethrows any exception the native
 * side left pending.
 */
using System;
using System.Security;
using System.Runtime.InteropServices;
namespace RALTERIX {
/// <summary>
/// The public constructors set cMemOwn, so Dispose frees their native object through sptr. Wrappers
/// made by the internal constructor get their ownership flag from the caller and never have sptr
/// set.
/// </summary>
public class Operator : Sprocket {
  /// <summary>
  /// Holder handle returned by native creation; the constructors derive cptr from it with
  /// rentalPtrGet. deleteCptr zeroes it after freeing, so a later delete does nothing.
  /// </summary>
  protected HandleRef sptr;
  /// <summary>
  /// The explicit values fix the integer that each level maps to, so reordering the names does not
  /// change them.
  /// </summary>
  public enum Priority : int
  {
    Low = 0,
    Default = 1,
    High = 2
  }
  /// <summary>
  /// Signature of the callback native code uses to drop a pointer's cache entry;
  /// removeCacheItemDelegate is the instance handed over.
  /// </summary>
  public delegate void RemoveCacheItemDelegate(IntPtr cPtr);
  public delegate void DtorDelegate(IntPtr cPtr);
  /// <summary>
  /// Guards both cache dictionaries. Recursion is allowed, so a thread that already holds the lock
  /// can enter it again without a LockRecursionException.
  /// </summary>
  protected static System.Threading.ReaderWriterLockSlim mapLock =
    new System.Threading.ReaderWriterLockSlim(System.Threading.LockRecursionPolicy.SupportsRecursion);
  /// <summary>
  /// Strong entries keep a wrapper reachable until RemoveCachedObject drops it, and lookups check
  /// this map first.
  /// </summary>
  protected static System.Collections.Generic.Dictionary<IntPtr,Operator> cachedObjects =
    new System.Collections.Generic.Dictionary<IntPtr,Operator>();
  /// <summary>
  /// Weak entries do not keep the wrapper alive. Once the wrapper is collected, Target is null and
  /// a lookup returns null, as if the pointer were unknown.
  /// </summary>
  protected static System.Collections.Generic.Dictionary<IntPtr,System.WeakReference> cachedWeakRefs =
    new System.Collections.Generic.Dictionary<IntPtr,System.WeakReference>();
  /// <summary>
  /// Kept in a static field so the delegate given to native code stays reachable while the class is
  /// loaded; native code holds only a function pointer, which the garbage collector does not track.
  /// </summary>
  private static RemoveCacheItemDelegate removeCacheItemDelegate =
    new RemoveCacheItemDelegate(RemoveCachedObject);
  /// <summary>
  /// Resolves a holder to a wrapper by looking up the pointer inside refSptr in the cache. On a
  /// miss, it builds a new Operator, replaces that Operator's cptr with the looked-up pointer and
  /// calls rentalPtrSet with the new sptr and refSptr. The new wrapper is not added to the cache.
  /// </summary>
  internal static Operator GetObjectFromSharedPtr(IntPtr refSptr) {
    Operator ret = null;
    IntPtr tmpCptr = RALTERIX_pinvoke_sprk.RALTERIX_Operator_sharedPtrGet(refSptr);
    ret = FindCachedObject(tmpCptr);
    if (ret == null)
    {
      ret = new Operator();
      ret.cptr = new HandleRef(ret, tmpCptr);
      RALTERIX_pinvoke_sprk.RALTERIX_Operator_rentalPtrSet(ret.sptr.Handle, refSptr);
    }
    return ret;
  }
  /// <summary>
  /// A read lock is enough because nothing is modified, so several callbacks can look up wrappers
  /// at the same time. Returns null when the pointer is in neither map.
  /// </summary>
  internal static Operator FindCachedObject(IntPtr cptr) {
    Operator ret = null;
    mapLock.EnterReadLock();
    try {
      if (cachedObjects.ContainsKey(cptr))
        ret = cachedObjects[cptr];
      else if (cachedWeakRefs.ContainsKey(cptr))
        ret = cachedWeakRefs[cptr].Target as Operator;
    } finally {
      mapLock.ExitReadLock();
    }
    return ret;
  }
  /// <summary>
  /// Returns the cached wrapper for obj's native pointer if there is one, otherwise obj itself.
  /// </summary>
  internal static Operator FindCachedObject(Operator obj) {
    Operator retObj = FindCachedObject(obj.cptr.Handle);
    if (retObj == null)
      return obj;
    return retObj;
  }
  /// <summary>
  /// Reuses a cached wrapper if one exists, and on a hit cMemoryOwn is ignored. Otherwise it builds
  /// one through the internal constructor, which leaves sptr unset and does not store the wrapper
  /// in the cache.
  /// </summary>
  internal static Operator NewCachedObject(IntPtr cPtr, bool cMemoryOwn) {
    Operator ret = FindCachedObject(cPtr);
    if (ret == null) {
      ret = new Operator(cPtr, cMemoryOwn);
    }
    return ret;
  }
  /// <summary>
  /// store_full_ref picks the map: true keeps the wrapper alive in cachedObjects, false records
  /// only a weak reference. Storing the same pointer again overwrites the earlier entry in that map
  /// but leaves any entry in the other map in place.
  /// </summary>
  internal static void StoreCachedObject(Operator obj, bool store_full_ref) {
    mapLock.EnterWriteLock();
    try {
      if (store_full_ref)
        cachedObjects[obj.cptr.Handle] = obj;
      else
        cachedWeakRefs[obj.cptr.Handle] = new System.WeakReference(obj);
    } finally {
      mapLock.ExitWriteLock();
    }
  }
  /// <summary>
  /// Each element is stored under its own write lock, so another thread may see the array only
  /// partly stored.
  /// </summary>
  internal static void StoreCachedObjects(Operator[] objs, bool store_full_ref) {
    foreach (Operator obj in objs)
      StoreCachedObject(obj, store_full_ref);
  }
  /// <summary>
  /// Static callback that DirectorConnect registers with native code, so native code can drop a
  /// pointer's cache entry.
  /// </summary>
  [MonoPInvokeCallback(typeof(RemoveCacheItemDelegate))]
  internal static void RemoveCachedObject(IntPtr cPtr) {
    mapLock.EnterWriteLock();
    try {
      // Removes from the strong map first and touches the weak map only if the strong map had no
      // entry, so a pointer present in both keeps its weak entry. An unknown pointer is ignored.
      if (!cachedObjects.Remove(cPtr))
        cachedWeakRefs.Remove(cPtr);
    } finally {
      mapLock.ExitWriteLock();
    }
  }
  internal static void RemoveCachedObject(Operator obj) {
    RemoveCachedObject(obj.cptr.Handle);
  }
  /// <summary>
  /// Entries are removed one at a time, each under its own write lock.
  /// </summary>
  internal static void RemoveCachedObjects(IntPtr[] arr) {
    foreach (IntPtr obj in arr) {
      RemoveCachedObject(obj);
    }
  }
  internal static void RemoveCachedObjects(Operator[] arr) {
    foreach (Operator obj in arr)
      RemoveCachedObject(obj);
  }
  /// <summary>
  /// Static accessors let other code in the assembly read or replace the protected sptr of any
  /// instance.
  /// </summary>
  internal static HandleRef getSPtr(Operator obj) {
    return obj.sptr;
  }
  /// <summary>
  /// The previous holder is overwritten without being deleted; whether the new one is freed on
  /// Dispose still depends on cMemOwn.
  /// </summary>
  internal static void setSPtr(Operator obj, HandleRef newSptr) {
    obj.sptr = newSptr;
  }
  /// <summary>
  /// Wraps an existing pointer without creating anything native. The public constructors chain here
  /// with a zero pointer and then set cptr and sptr themselves.
  /// </summary>
  internal Operator(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }
  /// <summary>
  /// Deletion goes through sptr. When sptr is zero, as for wrappers built by the internal
  /// constructor or after a previous call, nothing is freed.
  /// </summary>
  protected internal override void deleteCptr()
  {
    if (sptr.Handle != System.IntPtr.Zero) {
      RALTERIX_pinvoke_sprk.RALTERIX_Operator_delete(sptr);
      sptr = new HandleRef(null, System.IntPtr.Zero);
    }
  }
  /// <summary>
  /// Runs Dispose so that an owned native object is released even if the caller never disposed the
  /// wrapper.
  /// </summary>
  ~Operator() {
    Dispose();
  }

  /// <summary>
  /// The lock on this instance keeps two threads that call Dispose from deleting the same native
  /// object at once.
  /// </summary>
  public override void Dispose()
  {
    lock(this) {
      // checking the cptr will prevent double delete
      if (cptr.Handle != System.IntPtr.Zero) {
        // cMemOwn is cleared before deleteCptr runs, so a reentrant Dispose sees the object as no
        // longer owned.
        if (cMemOwn) {
          cMemOwn = false;
          deleteCptr();
        }
        // cptr is zeroed whether or not this wrapper owned the memory, so any later call passes a
        // zero handle to native code.
        cptr = new HandleRef(null, System.IntPtr.Zero);
      }
      // Finalization is suppressed even when nothing was owned, because no native work is left for
      // the finalizer.
      System.GC.SuppressFinalize(this);
      base.Dispose();
    }
  }
/// <summary>
/// One field per overridable method, matched by index to methodTypesN and DirectorN. The fields
/// keep the delegates reachable for as long as the wrapper is, since native code holds only their
/// function pointers. Slots stay null for methods the subclass does not override.
/// </summary>
private OperatorDelegate_0 ralterixDelegate0;
private OperatorDelegate_1 ralterixDelegate1;
private OperatorDelegate_2 ralterixDelegate2;
private OperatorDelegate_3 ralterixDelegate3;
private OperatorDelegate_4 ralterixDelegate4;
private OperatorDelegate_5 ralterixDelegate5;
private OperatorDelegate_6 ralterixDelegate6;
private OperatorDelegate_7 ralterixDelegate7;
private OperatorDelegate_8 ralterixDelegate8;
private OperatorDelegate_9 ralterixDelegate9;
private OperatorDelegate_10 ralterixDelegate10;
private OperatorDelegate_11 ralterixDelegate11;
private OperatorDelegate_12 ralterixDelegate12;
private OperatorDelegate_13 ralterixDelegate13;
private OperatorDelegate_14 ralterixDelegate14;
private OperatorDelegate_15 ralterixDelegate15;
private OperatorDelegate_16 ralterixDelegate16;
private OperatorDelegate_17 ralterixDelegate17;
private OperatorDelegate_18 ralterixDelegate18;
private OperatorDelegate_19 ralterixDelegate19;
private OperatorDelegate_20 ralterixDelegate20;
private OperatorDelegate_21 ralterixDelegate21;
private OperatorDelegate_22 ralterixDelegate22;
private OperatorDelegate_23 ralterixDelegate23;
private OperatorDelegate_24 ralterixDelegate24;

  /// <summary>
  /// Order matters: the native object is created, cptr is derived from the returned holder,
  /// ownership is taken, and only then does DirectorConnect register callbacks against cptr. The
  /// pending-exception check runs after creation and again after registration.
  /// </summary>
  public Operator(RALTERIX.MouseButtons in_mouse_trigger, ModifierKeys in_modifier_trigger) : this(System.IntPtr.Zero, false)
  {
    IntPtr ret = RALTERIX_pinvoke_sprk.RALTERIX_Operator_Operator_0_0(ref in_mouse_trigger, ref in_modifier_trigger, true);
    // If native creation failed, the throw happens before cptr and sptr are set, so the half-built
    // wrapper keeps zero handles and owns nothing.
    if (RALTERIX_pinvoke_sprk.RALTERIXPendingException.Pending) {
      throw RALTERIX_pinvoke_sprk.RALTERIXPendingException.Get();
    }
    IntPtr tmpCptr = RALTERIX_pinvoke_sprk.RALTERIX_Operator_rentalPtrGet(ret);
    cptr = new HandleRef(this, tmpCptr);
    sptr = new HandleRef(this, ret);
    cMemOwn = true;
    DirectorConnect();
    if (RALTERIX_pinvoke_sprk.RALTERIXPendingException.Pending) {
      throw RALTERIX_pinvoke_sprk.RALTERIXPendingException.Get();
    }
  }

  /// <summary>
  /// Same sequence as the two-argument constructor, with only a mouse trigger.
  /// </summary>
  public Operator(RALTERIX.MouseButtons in_mouse_trigger) : this(System.IntPtr.Zero, false)
  {
    IntPtr ret = RALTERIX_pinvoke_sprk.RALTERIX_Operator_Operator_0_1(ref in_mouse_trigger, true);
    if (RALTERIX_pinvoke_sprk.RALTERIXPendingException.Pending) {
      throw RALTERIX_pinvoke_sprk.RALTERIXPendingException.Get();
    }
    IntPtr tmpCptr = RALTERIX_pinvoke_sprk.RALTERIX_Operator_rentalPtrGet(ret);
    cptr = new HandleRef(this, tmpCptr);
    sptr = new HandleRef(this, ret);
    cMemOwn = true;
    DirectorConnect();
    if (RALTERIX_pinvoke_sprk.RALTERIXPendingException.Pending) {
      throw RALTERIX_pinvoke_sprk.RALTERIXPendingException.Get();
    }
  }

  /// <summary>
  /// Same sequence with no trigger arguments; GetObjectFromSharedPtr also uses this constructor
  /// before replacing cptr.
  /// </summary>
  public Operator() : this(System.IntPtr.Zero, false)
  {
    IntPtr ret = RALTERIX_pinvoke_sprk.RALTERIX_Operator_Operator_0_2(true);
    if (RALTERIX_pinvoke_sprk.RALTERIXPendingException.Pending) {
      throw RALTERIX_pinvoke_sprk.RALTERIXPendingException.Get();
    }
    IntPtr tmpCptr = RALTERIX_pinvoke_sprk.RALTERIX_Operator_rentalPtrGet(ret);
    cptr = new HandleRef(this, tmpCptr);
    sptr = new HandleRef(this, ret);
    cMemOwn = true;
    DirectorConnect();
    if (RALTERIX_pinvoke_sprk.RALTERIXPendingException.Pending) {
      throw RALTERIX_pinvoke_sprk.RALTERIXPendingException.Get();
    }
  }

  /// <summary>
  /// A null in_that returns right after chaining, which leaves a wrapper with zero handles that
  /// owns nothing. Otherwise a new native object is created from in_that's pointer, and this
  /// wrapper owns its holder.
  /// </summary>
  public Operator(Operator in_that) : this(System.IntPtr.Zero, false)
  {
    if (in_that == null)
      return;
    IntPtr ret = RALTERIX_pinvoke_sprk.RALTERIX_Operator_Operator_1(Object.getCPtr(in_that, false), true);
    if (RALTERIX_pinvoke_sprk.RALTERIXPendingException.Pending) {
      throw RALTERIX_pinvoke_sprk.RALTERIXPendingException.Get();
    }
    IntPtr tmpCptr = RALTERIX_pinvoke_sprk.RALTERIX_Operator_rentalPtrGet(ret);
    cptr = new HandleRef(this, tmpCptr);
    sptr = new HandleRef(this, ret);
    cMemOwn = true;
    DirectorConnect();
    if (RALTERIX_pinvoke_sprk.RALTERIXPendingException.Pending) {
      throw RALTERIX_pinvoke_sprk.RALTERIXPendingException.Get();
    }
  }


  /// <summary>
  /// Dispatch rule shared by the virtual wrappers below: if the runtime type is exactly Operator,
  /// the plain native entry is called, and for any subclass the Explicit entry is called. The
  /// choice depends only on the runtime type, not on whether the subclass overrides the method, so
  /// both entries must be kept in step when a signature changes.
  /// </summary>
  public override RALTERIX.Type ObjectType()
  {
    Type type;
    if (this.GetType() == typeof(Operator))
      type = RALTERIX_pinvoke_sprk.RALTERIX_Operator_ObjectType(cptr);
    else
      type = RALTERIX_pinvoke_sprk.RALTERIX_Operator_ExplicitObjectType(cptr);
    if (RALTERIX_pinvoke_sprk.RALTERIXPendingException.Pending) {
      throw RALTERIX_pinvoke_sprk.RALTERIXPendingException.Get();
    }
    return type;
  }


  /// <summary>
  /// Both native pointers are passed across, and the check afterwards turns a native failure into a
  /// managed exception.
  /// </summary>
  public virtual void Assign(Operator in_that)
  {
    if (this.GetType() == typeof(Operator))
      RALTERIX_pinvoke_sprk.RALTERIX_Operator_Assign(cptr, Object.getCPtr(in_that, false));
    else
      RALTERIX_pinvoke_sprk.RALTERIX_Operator_ExplicitAssign(cptr, Object.getCPtr(in_that, false));
    if (RALTERIX_pinvoke_sprk.RALTERIXPendingException.Pending) {
      throw RALTERIX_pinvoke_sprk.RALTERIXPendingException.Get();
    }
  }


  /// <summary>
  /// Returns false for null and for objects that are not Operators; otherwise the result comes from
  /// the native comparison in Equals(Operator).
  /// </summary>
  public override bool Equals(object obj){
    if (obj == null)
      return false;
    Operator a = obj as Operator;
    if ((object)a == null)
      return false;
    return Equals(a);
  }
  /// <summary>
  /// The casts to object keep these checks from calling this operator recursively. Two nulls are
  /// equal, a single null is not, and otherwise the native Equals decides.
  /// </summary>
  public static bool operator ==(Operator a, Operator b){
    if ((object)a == (object)b)
      return true;
    if((object)a == null || (object)b == null)
      return false;
    return a.Equals(b);
  }
  public static bool operator !=(Operator a, Operator b){
    return !(a == b);
  }
  /// <summary>
  /// Mixes the hash of the instance ID with shifts, xors and a multiply. Example starting from 1:
  /// 1^61^0 gives 60, adding 60&lt;&lt;3 gives 540, and xoring with 540&gt;&gt;4 (33) gives 573.
  /// The multiply then wraps in the default unchecked context. Because &gt;&gt; is arithmetic on
  /// int, negative values keep their sign bits during the shifts.
  /// </summary>
  public override int GetHashCode(){
    int hash = GetInstanceID().GetHashCode();
    hash = hash ^ 61 ^ (hash >> 16);
    hash += hash << 3;
    hash ^= hash >> 4;
    hash *= 668265261;
    hash ^= hash >> 15;
    return hash;
  }

  /// <summary>
  /// Unlike operator ==, this always goes to native code, even when in_that is this same instance.
  /// </summary>
  public virtual bool Equals(Operator in_that)
  {
    bool ret;
    if (this.GetType() == typeof(Operator))
      ret = RALTERIX_pinvoke_sprk.RALTERIX_Operator_Equals(cptr, Object.getCPtr(in_that, false));
    else
      ret = RALTERIX_pinvoke_sprk.RALTERIX_Operator_ExplicitEquals(cptr, Object.getCPtr(in_that, false));
    if (RALTERIX_pinvoke_sprk.RALTERIXPendingException.Pending) {
      throw RALTERIX_pinvoke_sprk.RALTERIXPendingException.Get();
    }
    return ret;
  }


  /// <summary>
  /// Not virtual and not dispatched by type, so no director callback can intercept it.
  /// </summary>
  public void DetachView()
  {
    RALTERIX_pinvoke_sprk.RALTERIX_Operator_DetachView(cptr);
    if (RALTERIX_pinvoke_sprk.RALTERIXPendingException.Pending) {
      throw RALTERIX_pinvoke_sprk.RALTERIXPendingException.Get();
    }
  }


  /// <summary>
  /// Builds a new View wrapper around the returned pointer on every call, so two calls give two
  /// distinct managed objects.
  /// </summary>
  public View GetAttachedView()
  {
    View ret = new View(RALTERIX_pinvoke_sprk.RALTERIX_Operator_GetAttachedView(cptr), true);
    if (RALTERIX_pinvoke_sprk.RALTERIXPendingException.Pending) {
      throw RALTERIX_pinvoke_sprk.RALTERIXPendingException.Get();
    }
    return ret;
  }


  /// <summary>
  /// The name comes back as a native string pointer. It is wrapped in an InternalString, converted
  /// and disposed before the pending-exception check runs.
  /// </summary>
  public virtual string GetName()
  {
    string ret;
    IntPtr strVal;
    if (this.GetType() == typeof(Operator))
      RALTERIX_pinvoke_sprk.RALTERIX_Operator_GetName(cptr, out strVal);
    else
      RALTERIX_pinvoke_sprk.RALTERIX_Operator_ExplicitGetName(cptr, out strVal);
    InternalString str = new InternalString(strVal, true);
    ret = str.ToString();
    str.Dispose();
    if (RALTERIX_pinvoke_sprk.RALTERIXPendingException.Pending) {
      throw RALTERIX_pinvoke_sprk.RALTERIXPendingException.Get();
    }
    return ret;
  }


  /// <summary>
  /// Returns the result of the native handler. The same shape repeats for the other mouse handlers,
  /// each passing only the state's native pointer.
  /// </summary>
  public virtual bool OnMouseDown(MouseState in_state)
  {
    bool ret;
    if (this.GetType() == typeof(Operator))
      ret = RALTERIX_pinvoke_sprk.RALTERIX_Operator_OnMouseDown(cptr, Object.getCPtr(in_state, false));
    else
      ret = RALTERIX_pinvoke_sprk.RALTERIX_Operator_ExplicitOnMouseDown(cptr, Object.getCPtr(in_state, false));
    if (RALTERIX_pinvoke_sprk.RALTERIXPendingException.Pending) {
      throw RALTERIX_pinvoke_sprk.RALTERIXPendingException.Get();
    }
    return ret;
  }


  public virtual bool OnMouseUp(MouseState in_state)
  {
    bool ret;
    if (this.GetType() == typeof(Operator))
      ret = RALTERIX_pinvoke_sprk.RALTERIX_Operator_OnMouseUp(cptr, Object.getCPtr(in_state, false));
    else
      ret = RALTERIX_pinvoke_sprk.RALTERIX_Operator_ExplicitOnMouseUp(cptr, Object.getCPtr(in_state, false));
    if (RALTERIX_pinvoke_sprk.RALTERIXPendingException.Pending) {
      throw RALTERIX_pinvoke_sprk.RALTERIXPendingException.Get();
    }
    return ret;
  }


  public virtual bool OnMouseMove(MouseState in_state)
  {
    bool ret;
    if (this.GetType() == typeof(Operator))
      ret = RALTERIX_pinvoke_sprk.RALTERIX_Operator_OnMouseMove(cptr, Object.getCPtr(in_state, false));
    else
      ret = RALTERIX_pinvoke_sprk.RALTERIX_Operator_ExplicitOnMouseMove(cptr, Object.getCPtr(in_state, false));
    if (RALTERIX_pinvoke_sprk.RALTERIXPendingException.Pending) {
      throw RALTERIX_pinvoke_sprk.RALTERIXPendingException.Get();
    }
    return ret;
  }


  public virtual bool OnMouseWheel(MouseState in_state)
  {
    bool ret;
    if (this.GetType() == typeof(Operator))
      ret = RALTERIX_pinvoke_sprk.RALTERIX_Operator_OnMouseWheel(cptr, Object.getCPtr(in_state, false));
    else
      ret = RALTERIX_pinvoke_sprk.RALTERIX_Operator_ExplicitOnMouseWheel(cptr, Object.getCPtr(in_state, false));
    if (RALTERIX_pinvoke_sprk.RALTERIXPendingException.Pending) {
      throw RALTERIX_pinvoke_sprk.RALTERIXPendingException.Get();
    }
    return ret;
  }


  public virtual bool OnMouseEnter(MouseState in_state)
  {
    bool ret;
    if (this.GetType() == typeof(Operator))
      ret = RALTERIX_pinvoke_sprk.RALTERIX_Operator_OnMouseEnter(cptr, Object.getCPtr(in_state, false));
    else
      ret = RALTERIX_pinvoke_sprk.RALTERIX_Operator_ExplicitOnMouseEnter(cptr, Object.getCPtr(in_state, false));
    if (RALTERIX_pinvoke_sprk.RALTERIXPendingException.Pending) {
      throw RALTERIX_pinvoke_sprk.RALTERIXPendingException.Get();
    }
    return ret;
  }


  public virtual bool OnMouseLeave(MouseState in_state)
  {
    bool ret;
    if (this.GetType() == typeof(Operator))
      ret = RALTERIX_pinvoke_sprk.RALTERIX_Operator_OnMouseLeave(cptr, Object.getCPtr(in_state, false));
    else
      ret = RALTERIX_pinvoke_sprk.RALTERIX_Operator_ExplicitOnMouseLeave(cptr, Object.getCPtr(in_state, false));
    if (RALTERIX_pinvoke_sprk.RALTERIXPendingException.Pending) {
      throw RALTERIX_pinvoke_sprk.RALTERIXPendingException.Get();
    }
    return ret;
  }


  /// <summary>
  /// Touch version of the same pattern, passing a TouchState pointer.
  /// </summary>
  public virtual bool OnTouchDown(TouchState in_state)
  {
    bool ret;
    if (this.GetType() == typeof(Operator))
      ret = RALTERIX_pinvoke_sprk.RALTERIX_Operator_OnTouchDown(cptr, Object.getCPtr(in_state, false));
    else
      ret = RALTERIX_pinvoke_sprk.RALTERIX_Operator_ExplicitOnTouchDown(cptr, Object.getCPtr(in_state, false));
    if (RALTERIX_pinvoke_sprk.RALTERIXPendingException.Pending) {
      throw RALTERIX_pinvoke_sprk.RALTERIXPendingException.Get();
    }
    return ret;
  }


  public virtual bool OnTouchUp(TouchState in_state)
  {
    bool ret;
    if (this.GetType() == typeof(Operator))
      ret = RALTERIX_pinvoke_sprk.RALTERIX_Operator_OnTouchUp(cptr, Object.getCPtr(in_state, false));
    else
      ret = RALTERIX_pinvoke_sprk.RALTERIX_Operator_ExplicitOnTouchUp(cptr, Object.getCPtr(in_state, false));
    if (RALTERIX_pinvoke_sprk.RALTERIXPendingException.Pending) {
      throw RALTERIX_pinvoke_sprk.RALTERIXPendingException.Get();
    }
    return ret;
  }


  public virtual bool OnTouchMove(TouchState in_state)
  {
    bool ret;
    if (this.GetType() == typeof(Operator))
      ret = RALTERIX_pinvoke_sprk.RALTERIX_Operator_OnTouchMove(cptr, Object.getCPtr(in_state, false));
    else
      ret = RALTERIX_pinvoke_sprk.RALTERIX_Operator_ExplicitOnTouchMove(cptr, Object.getCPtr(in_state, false));
    if (RALTERIX_pinvoke_sprk.RALTERIXPendingException.Pending) {
      throw RALTERIX_pinvoke_sprk.RALTERIXPendingException.Get();
    }
    return ret;
  }


  /// <summary>
  /// Keyboard version, passing a KeyboardState pointer.
  /// </summary>
  public virtual bool OnKeyDown(KeyboardState in_state)
  {
    bool ret;
    if (this.GetType() == typeof(Operator))
      ret = RALTERIX_pinvoke_sprk.RALTERIX_Operator_OnKeyDown(cptr, Object.getCPtr(in_state, false));
    else
      ret = RALTERIX_pinvoke_sprk.RALTERIX_Operator_ExplicitOnKeyDown(cptr, Object.getCPtr(in_state, false));
    if (RALTERIX_pinvoke_sprk.RALTERIXPendingException.Pending) {
      throw RALTERIX_pinvoke_sprk.RALTERIXPendingException.Get();
    }
    return ret;
  }


  public virtual bool OnKeyUp(KeyboardState in_state)
  {
    bool ret;
    if (this.GetType() == typeof(Operator))
      ret = RALTERIX_pinvoke_sprk.RALTERIX_Operator_OnKeyUp(cptr, Object.getCPtr(in_state, false));
    else
      ret = RALTERIX_pinvoke_sprk.RALTERIX_Operator_ExplicitOnKeyUp(cptr, Object.getCPtr(in_state, false));
    if (RALTERIX_pinvoke_sprk.RALTERIXPendingException.Pending) {
      throw RALTERIX_pinvoke_sprk.RALTERIXPendingException.Get();
    }
    return ret;
  }


  /// <summary>
  /// The text goes across as a managed string and is marshalled by the native declaration.
  /// </summary>
  public virtual bool OnTextInput(string in_text)
  {
    bool ret;
    if (this.GetType() == typeof(Operator))
      ret = RALTERIX_pinvoke_sprk.RALTERIX_Operator_OnTextInput(cptr, in_text);
    else
      ret = RALTERIX_pinvoke_sprk.RALTERIX_Operator_ExplicitOnTextInput(cptr, in_text);
    if (RALTERIX_pinvoke_sprk.RALTERIXPendingException.Pending) {
      throw RALTERIX_pinvoke_sprk.RALTERIXPendingException.Get();
    }
    return ret;
  }


  /// <summary>
  /// The event's pointer is read through Event.getCPtr rather than Object.getCPtr.
  /// </summary>
  public virtual bool OnTimerTick(TimerTickEvent in_event)
  {
    bool ret;
    if (this.GetType() == typeof(Operator))
      ret = RALTERIX_pinvoke_sprk.RALTERIX_Operator_OnTimerTick(cptr, Event.getCPtr(in_event, false));
    else
      ret = RALTERIX_pinvoke_sprk.RALTERIX_Operator_ExplicitOnTimerTick(cptr, Event.getCPtr(in_event, false));
    if (RALTERIX_pinvoke_sprk.RALTERIXPendingException.Pending) {
      throw RALTERIX_pinvoke_sprk.RALTERIXPendingException.Get();
    }
    return ret;
  }


  /// <summary>
  /// Returns nothing, but a pending native exception is still rethrown.
  /// </summary>
  public virtual void OnViewAttached(View in_attached_view)
  {
    if (this.GetType() == typeof(Operator))
      RALTERIX_pinvoke_sprk.RALTERIX_Operator_OnViewAttached(cptr, Object.getCPtr(in_attached_view, false));
    else
      RALTERIX_pinvoke_sprk.RALTERIX_Operator_ExplicitOnViewAttached(cptr, Object.getCPtr(in_attached_view, false));
    if (RALTERIX_pinvoke_sprk.RALTERIXPendingException.Pending) {
      throw RALTERIX_pinvoke_sprk.RALTERIXPendingException.Get();
    }
  }


  public virtual void OnViewDetached(View in_detached_view)
  {
    if (this.GetType() == typeof(Operator))
      RALTERIX_pinvoke_sprk.RALTERIX_Operator_OnViewDetached(cptr, Object.getCPtr(in_detached_view, false));
    else
      RALTERIX_pinvoke_sprk.RALTERIX_Operator_ExplicitOnViewDetached(cptr, Object.getCPtr(in_detached_view, false));
    if (RALTERIX_pinvoke_sprk.RALTERIXPendingException.Pending) {
      throw RALTERIX_pinvoke_sprk.RALTERIXPendingException.Get();
    }
  }


  /// <summary>
  /// Takes no argument, so the native side receives only cptr.
  /// </summary>
  public virtual void OnModelAttached()
  {
    if (this.GetType() == typeof(Operator))
      RALTERIX_pinvoke_sprk.RALTERIX_Operator_OnModelAttached(cptr);
    else
      RALTERIX_pinvoke_sprk.RALTERIX_Operator_ExplicitOnModelAttached(cptr);
    if (RALTERIX_pinvoke_sprk.RALTERIXPendingException.Pending) {
      throw RALTERIX_pinvoke_sprk.RALTERIXPendingException.Get();
    }
  }


  public virtual void OnModelDetached()
  {
    if (this.GetType() == typeof(Operator))
      RALTERIX_pinvoke_sprk.RALTERIX_Operator_OnModelDetached(cptr);
    else
      RALTERIX_pinvoke_sprk.RALTERIX_Operator_ExplicitOnModelDetached(cptr);
    if (RALTERIX_pinvoke_sprk.RALTERIXPendingException.Pending) {
      throw RALTERIX_pinvoke_sprk.RALTERIXPendingException.Get();
    }
  }


  /// <summary>
  /// The trigger accessors are not virtual and have no type dispatch; buttons and modifiers cross
  /// the native boundary by reference.
  /// </summary>
  public void SetMouseTrigger(RALTERIX.MouseButtons in_buttons)
  {
    RALTERIX_pinvoke_sprk.RALTERIX_Operator_SetMouseTrigger(cptr, ref in_buttons);
    if (RALTERIX_pinvoke_sprk.RALTERIXPendingException.Pending) {
      throw RALTERIX_pinvoke_sprk.RALTERIXPendingException.Get();
    }
  }


  /// <summary>
  /// The native call fills ret through an out parameter.
  /// </summary>
  public RALTERIX.MouseButtons GetMouseTrigger()
  {
    RALTERIX.MouseButtons ret;
    RALTERIX_pinvoke_sprk.RALTERIX_Operator_GetMouseTrigger(cptr, out ret);
    if (RALTERIX_pinvoke_sprk.RALTERIXPendingException.Pending) {
      throw RALTERIX_pinvoke_sprk.RALTERIXPendingException.Get();
    }
    return ret;
  }


  public void SetModifierTrigger(ModifierKeys in_modifiers)
  {
    RALTERIX_pinvoke_sprk.RALTERIX_Operator_SetModifierTrigger(cptr, ref in_modifiers);
    if (RALTERIX_pinvoke_sprk.RALTERIXPendingException.Pending) {
      throw RALTERIX_pinvoke_sprk.RALTERIXPendingException.Get();
    }
  }


  public ModifierKeys GetModifierTrigger()
  {
    ModifierKeys ret;
    RALTERIX_pinvoke_sprk.RALTERIX_Operator_GetModifierTrigger(cptr, out ret);
    if (RALTERIX_pinvoke_sprk.RALTERIXPendingException.Pending) {
      throw RALTERIX_pinvoke_sprk.RALTERIXPendingException.Get();
    }
    return ret;
  }


  /// <summary>
  /// Virtual, so a subclass can decide triggering itself; director slot 21 routes native queries to
  /// that override.
  /// </summary>
  public virtual bool IsMouseTriggered(MouseState in_state)
  {
    bool ret;
    if (this.GetType() == typeof(Operator))
      ret = RALTERIX_pinvoke_sprk.RALTERIX_Operator_IsMouseTriggered(cptr, Object.getCPtr(in_state, false));
    else
      ret = RALTERIX_pinvoke_sprk.RALTERIX_Operator_ExplicitIsMouseTriggered(cptr, Object.getCPtr(in_state, false));
    if (RALTERIX_pinvoke_sprk.RALTERIXPendingException.Pending) {
      throw RALTERIX_pinvoke_sprk.RALTERIXPendingException.Get();
    }
    return ret;
  }
  /// <summary>
  /// Runs once per constructed wrapper, after cptr is set. For a plain Operator no delegate is
  /// created and every slot passed to RegisterCallbacks is null. For a subclass, a slot is filled
  /// only when DerivedClassHasMethod finds an override, and the cache-removal callback is also
  /// registered.
  /// </summary>
  private void DirectorConnect() {
    if (IsUserDerived()) {
      if (DerivedClassHasMethod("ObjectType", methodTypes0))
        ralterixDelegate0 = new OperatorDelegate_0(Director0);
      if (DerivedClassHasMethod("Assign", methodTypes1))
        ralterixDelegate1 = new OperatorDelegate_1(Director1);
      if (DerivedClassHasMethod("Equals", methodTypes2))
        ralterixDelegate2 = new OperatorDelegate_2(Director2);
      if (DerivedClassHasMethod("GetName", methodTypes3))
        ralterixDelegate3 = new OperatorDelegate_3(Director3);
      if (DerivedClassHasMethod("OnMouseDown", methodTypes4))
        ralterixDelegate4 = new OperatorDelegate_4(Director4);
      if (DerivedClassHasMethod("OnMouseUp", methodTypes5))
        ralterixDelegate5 = new OperatorDelegate_5(Director5);
      if (DerivedClassHasMethod("OnMouseMove", methodTypes6))
        ralterixDelegate6 = new OperatorDelegate_6(Director6);
      if (DerivedClassHasMethod("OnMouseWheel", methodTypes7))
        ralterixDelegate7 = new OperatorDelegate_7(Director7);
      if (DerivedClassHasMethod("OnMouseEnter", methodTypes8))
        ralterixDelegate8 = new OperatorDelegate_8(Director8);
      if (DerivedClassHasMethod("OnMouseLeave", methodTypes9))
        ralterixDelegate9 = new OperatorDelegate_9(Director9);
      if (DerivedClassHasMethod("OnTouchDown", methodTypes10))
        ralterixDelegate10 = new OperatorDelegate_10(Director10);
      if (DerivedClassHasMethod("OnTouchUp", methodTypes11))
        ralterixDelegate11 = new OperatorDelegate_11(Director11);
      if (DerivedClassHasMethod("OnTouchMove", methodTypes12))
        ralterixDelegate12 = new OperatorDelegate_12(Director12);
      if (DerivedClassHasMethod("OnKeyDown", methodTypes13))
        ralterixDelegate13 = new OperatorDelegate_13(Director13);
      if (DerivedClassHasMethod("OnKeyUp", methodTypes14))
        ralterixDelegate14 = new OperatorDelegate_14(Director14);
      if (DerivedClassHasMethod("OnTextInput", methodTypes15))
        ralterixDelegate15 = new OperatorDelegate_15(Director15);
      if (DerivedClassHasMethod("OnTimerTick", methodTypes16))
        ralterixDelegate16 = new OperatorDelegate_16(Director16);
      if (DerivedClassHasMethod("OnViewAttached", methodTypes17))
        ralterixDelegate17 = new OperatorDelegate_17(Director17);
      if (DerivedClassHasMethod("OnViewDetached", methodTypes18))
        ralterixDelegate18 = new OperatorDelegate_18(Director18);
      if (DerivedClassHasMethod("OnModelAttached", methodTypes19))
        ralterixDelegate19 = new OperatorDelegate_19(Director19);
      if (DerivedClassHasMethod("OnModelDetached", methodTypes20))
        ralterixDelegate20 = new OperatorDelegate_20(Director20);
      if (DerivedClassHasMethod("IsMouseTriggered", methodTypes21))
        ralterixDelegate21 = new OperatorDelegate_21(Director21);
      // Type, Empty and Reset are looked up by name even though this class declares none of them,
      // so each check is true only when the declaring type found is below Operator.
      if (DerivedClassHasMethod("Type", methodTypes22))
        ralterixDelegate22 = new OperatorDelegate_22(Director22);
      if (DerivedClassHasMethod("Empty", methodTypes23))
        ralterixDelegate23 = new OperatorDelegate_23(Director23);
      if (DerivedClassHasMethod("Reset", methodTypes24))
        ralterixDelegate24 = new OperatorDelegate_24(Director24);
    // Registered only for subclasses, so that native code can drop cache entries through
    // RemoveCachedObject.
    RALTERIX_pinvoke_sprk.RALTERIX_Operator_RegisterCacheCallback(removeCacheItemDelegate);
    }
    // The slot order must match the native registration: slot N carries the callback for method N
    // in the checks above.
    RALTERIX_pinvoke_sprk.RALTERIX_Operator_RegisterCallbacks(cptr,
        ralterixDelegate0,
        ralterixDelegate1,
        ralterixDelegate2,
        ralterixDelegate3,
        ralterixDelegate4,
        ralterixDelegate5,
        ralterixDelegate6,
        ralterixDelegate7,
        ralterixDelegate8,
        ralterixDelegate9,
        ralterixDelegate10,
        ralterixDelegate11,
        ralterixDelegate12,
        ralterixDelegate13,
        ralterixDelegate14,
        ralterixDelegate15,
        ralterixDelegate16,
        ralterixDelegate17,
        ralterixDelegate18,
        ralterixDelegate19,
        ralterixDelegate20,
        ralterixDelegate21,
        ralterixDelegate22,
        ralterixDelegate23,
        ralterixDelegate24);
  }
  // If the user has derived from this class then return true
  protected virtual bool IsUserDerived() {
    // True for any strict subclass, whether it is declared in this library or elsewhere; Operator
    // itself returns false.
    return (this.GetType().IsSubclassOf(typeof(Operator)));
  }
  // If the user has derived from this class and provided an implementation then return true
  protected virtual bool DerivedClassHasMethod(string methodName, System.Type[] methodTypes) {
      // Finds the most-derived instance method with exactly these parameter types. Example: a
      // subclass that overrides OnMouseDown(MouseState) yields a method declared on that subclass,
      // so the result is true; without the override the method is declared on Operator and the
      // result is false.
      System.Reflection.MethodInfo method = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Instance
                                          | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic, null, methodTypes, null);
      return (method.DeclaringType.IsSubclassOf(typeof(Operator)));
  }

  /// <summary>
  /// Each director callback finds the managed wrapper for cPtr in the cache and calls its virtual
  /// method, so the subclass override runs. The wrapper must already be cached under its cptr,
  /// either as a strong entry or as a weak one that is still alive.
  /// </summary>
  public delegate RALTERIX.Type OperatorDelegate_0(IntPtr cPtr);
  [MonoPInvokeCallback(typeof(OperatorDelegate_0))]
  private static RALTERIX.Type Director0(IntPtr cPtr) {
    Operator obj = Operator.FindCachedObject(cPtr);
    return obj.ObjectType();
  }

  /// <summary>
  /// in_that is resolved through NewCachedObject with ownership false, which reuses the existing
  /// wrapper when the pointer is cached.
  /// </summary>
  public delegate void OperatorDelegate_1(IntPtr cPtr, IntPtr in_that);
  [MonoPInvokeCallback(typeof(OperatorDelegate_1))]
  private static void Director1(IntPtr cPtr, IntPtr in_that) {
    Operator obj = Operator.FindCachedObject(cPtr);
    obj.Assign(Operator.NewCachedObject(in_that, false));
  }

  public delegate bool OperatorDelegate_2(IntPtr cPtr, IntPtr in_that);
  [MonoPInvokeCallback(typeof(OperatorDelegate_2))]
  private static bool Director2(IntPtr cPtr, IntPtr in_that) {
    Operator obj = Operator.FindCachedObject(cPtr);
    return obj.Equals(Operator.NewCachedObject(in_that, false));
  }

  /// <summary>
  /// Writes the name as UTF-8 bytes into the native buffer, cut to ret_maxsize, and returns the
  /// number of bytes copied; no terminator is written. Example: a 10-byte name with ret_maxsize 8
  /// copies 8 bytes and returns 8. The limit counts bytes, so the cut can fall inside a multibyte
  /// character.
  /// </summary>
  public delegate int OperatorDelegate_3(IntPtr cPtr, int ret_maxsize, IntPtr ret_str);
  [MonoPInvokeCallback(typeof(OperatorDelegate_3))]
  private static int Director3(IntPtr cPtr, int ret_maxsize, IntPtr ret_str) {
    Operator obj = Operator.FindCachedObject(cPtr);
    string retval = obj.GetName();
    byte[] arr = System.Text.Encoding.UTF8.GetBytes(retval);
    int sz = System.Math.Min(arr.Length, ret_maxsize);
    System.Runtime.InteropServices.Marshal.Copy(arr, 0, ret_str, sz);
    return sz;
  }

  /// <summary>
  /// A new MouseState wrapper is built around the pointer on each call, and the handler's bool goes
  /// back to native code.
  /// </summary>
  public delegate bool OperatorDelegate_4(IntPtr cPtr, IntPtr in_state);
  [MonoPInvokeCallback(typeof(OperatorDelegate_4))]
  private static bool Director4(IntPtr cPtr, IntPtr in_state) {
    Operator obj = Operator.FindCachedObject(cPtr);
    return obj.OnMouseDown(new MouseState(in_state, false));
  }

  public delegate bool OperatorDelegate_5(IntPtr cPtr, IntPtr in_state);
  [MonoPInvokeCallback(typeof(OperatorDelegate_5))]
  private static bool Director5(IntPtr cPtr, IntPtr in_state) {
    Operator obj = Operator.FindCachedObject(cPtr);
    return obj.OnMouseUp(new MouseState(in_state, false));
  }

  public delegate bool OperatorDelegate_6(IntPtr cPtr, IntPtr in_state);
  [MonoPInvokeCallback(typeof(OperatorDelegate_6))]
  private static bool Director6(IntPtr cPtr, IntPtr in_state) {
    Operator obj = Operator.FindCachedObject(cPtr);
    return obj.OnMouseMove(new MouseState(in_state, false));
  }

  public delegate bool OperatorDelegate_7(IntPtr cPtr, IntPtr in_state);
  [MonoPInvokeCallback(typeof(OperatorDelegate_7))]
  private static bool Director7(IntPtr cPtr, IntPtr in_state) {
    Operator obj = Operator.FindCachedObject(cPtr);
    return obj.OnMouseWheel(new MouseState(in_state, false));
  }

  public delegate bool OperatorDelegate_8(IntPtr cPtr, IntPtr in_state);
  [MonoPInvokeCallback(typeof(OperatorDelegate_8))]
  private static bool Director8(IntPtr cPtr, IntPtr in_state) {
    Operator obj = Operator.FindCachedObject(cPtr);
    return obj.OnMouseEnter(new MouseState(in_state, false));
  }

  public delegate bool OperatorDelegate_9(IntPtr cPtr, IntPtr in_state);
  [MonoPInvokeCallback(typeof(OperatorDelegate_9))]
  private static bool Director9(IntPtr cPtr, IntPtr in_state) {
    Operator obj = Operator.FindCachedObject(cPtr);
    return obj.OnMouseLeave(new MouseState(in_state, false));
  }

  public delegate bool OperatorDelegate_10(IntPtr cPtr, IntPtr in_state);
  [MonoPInvokeCallback(typeof(OperatorDelegate_10))]
  private static bool Director10(IntPtr cPtr, IntPtr in_state) {
    Operator obj = Operator.FindCachedObject(cPtr);
    return obj.OnTouchDown(new TouchState(in_state, false));
  }

  public delegate bool OperatorDelegate_11(IntPtr cPtr, IntPtr in_state);
  [MonoPInvokeCallback(typeof(OperatorDelegate_11))]
  private static bool Director11(IntPtr cPtr, IntPtr in_state) {
    Operator obj = Operator.FindCachedObject(cPtr);
    return obj.OnTouchUp(new TouchState(in_state, false));
  }

  public delegate bool OperatorDelegate_12(IntPtr cPtr, IntPtr in_state);
  [MonoPInvokeCallback(typeof(OperatorDelegate_12))]
  private static bool Director12(IntPtr cPtr, IntPtr in_state) {
    Operator obj = Operator.FindCachedObject(cPtr);
    return obj.OnTouchMove(new TouchState(in_state, false));
  }

  public delegate bool OperatorDelegate_13(IntPtr cPtr, IntPtr in_state);
  [MonoPInvokeCallback(typeof(OperatorDelegate_13))]
  private static bool Director13(IntPtr cPtr, IntPtr in_state) {
    Operator obj = Operator.FindCachedObject(cPtr);
    return obj.OnKeyDown(new KeyboardState(in_state, false));
  }

  public delegate bool OperatorDelegate_14(IntPtr cPtr, IntPtr in_state);
  [MonoPInvokeCallback(typeof(OperatorDelegate_14))]
  private static bool Director14(IntPtr cPtr, IntPtr in_state) {
    Operator obj = Operator.FindCachedObject(cPtr);
    return obj.OnKeyUp(new KeyboardState(in_state, false));
  }

  /// <summary>
  /// The delegate signature has already marshalled the text into a managed string.
  /// </summary>
  public delegate bool OperatorDelegate_15(IntPtr cPtr, string in_text);
  [MonoPInvokeCallback(typeof(OperatorDelegate_15))]
  private static bool Director15(IntPtr cPtr, string in_text) {
    Operator obj = Operator.FindCachedObject(cPtr);
    return obj.OnTextInput(in_text);
  }

  public delegate bool OperatorDelegate_16(IntPtr cPtr, IntPtr in_event);
  [MonoPInvokeCallback(typeof(OperatorDelegate_16))]
  private static bool Director16(IntPtr cPtr, IntPtr in_event) {
    Operator obj = Operator.FindCachedObject(cPtr);
    return obj.OnTimerTick(new TimerTickEvent(in_event, false));
  }

  /// <summary>
  /// A View wrapper is built around the pointer on each call; no cache lookup is made for it.
  /// </summary>
  public delegate void OperatorDelegate_17(IntPtr cPtr, IntPtr in_attached_view);
  [MonoPInvokeCallback(typeof(OperatorDelegate_17))]
  private static void Director17(IntPtr cPtr, IntPtr in_attached_view) {
    Operator obj = Operator.FindCachedObject(cPtr);
    obj.OnViewAttached(new View(in_attached_view, false));
  }

  public delegate void OperatorDelegate_18(IntPtr cPtr, IntPtr in_detached_view);
  [MonoPInvokeCallback(typeof(OperatorDelegate_18))]
  private static void Director18(IntPtr cPtr, IntPtr in_detached_view) {
    Operator obj = Operator.FindCachedObject(cPtr);
    obj.OnViewDetached(new View(in_detached_view, false));
  }

  public delegate void OperatorDelegate_19(IntPtr cPtr);
  [MonoPInvokeCallback(typeof(OperatorDelegate_19))]
  private static void Director19(IntPtr cPtr) {
    Operator obj = Operator.FindCachedObject(cPtr);
    obj.OnModelAttached();
  }

  public delegate void OperatorDelegate_20(IntPtr cPtr);
  [MonoPInvokeCallback(typeof(OperatorDelegate_20))]
  private static void Director20(IntPtr cPtr) {
    Operator obj = Operator.FindCachedObject(cPtr);
    obj.OnModelDetached();
  }

  public delegate bool OperatorDelegate_21(IntPtr cPtr, IntPtr in_state);
  [MonoPInvokeCallback(typeof(OperatorDelegate_21))]
  private static bool Director21(IntPtr cPtr, IntPtr in_state) {
    Operator obj = Operator.FindCachedObject(cPtr);
    return obj.IsMouseTriggered(new MouseState(in_state, false));
  }

  public delegate RALTERIX.Type OperatorDelegate_22(IntPtr cPtr);
  [MonoPInvokeCallback(typeof(OperatorDelegate_22))]
  private static RALTERIX.Type Director22(IntPtr cPtr) {
    // Type is not declared in this class, so the call resolves to the inherited method or a
    // subclass override.
    Operator obj = Operator.FindCachedObject(cPtr);
    return obj.Type();
  }

  public delegate bool OperatorDelegate_23(IntPtr cPtr);
  [MonoPInvokeCallback(typeof(OperatorDelegate_23))]
  private static bool Director23(IntPtr cPtr) {
    Operator obj = Operator.FindCachedObject(cPtr);
    return obj.Empty();
  }

  public delegate void OperatorDelegate_24(IntPtr cPtr);
  [MonoPInvokeCallback(typeof(OperatorDelegate_24))]
  private static void Director24(IntPtr cPtr) {
    Operator obj = Operator.FindCachedObject(cPtr);
    obj.Reset();
  }
  /// <summary>
  /// Returns the class ID that the native side reports, through the base class hook.
  /// </summary>
  protected internal override IntPtr GetNonDirectorClassID()
  {
    return RALTERIX_pinvoke_sprk.RALTERIX_Operator_nondirector_classid();
  }
/// <summary>
/// Parameter type lists for DerivedClassHasMethod, matched by index to the director slots. An empty
/// array selects the parameterless overload, and methodTypes2 selects Equals(Operator) rather than
/// Equals(object).
/// </summary>
private static System.Type[] methodTypes0 = new System.Type[]{};
private static System.Type[] methodTypes1 = new System.Type[]{typeof(Operator)};
private static System.Type[] methodTypes2 = new System.Type[]{typeof(Operator)};
private static System.Type[] methodTypes3 = new System.Type[]{};
private static System.Type[] methodTypes4 = new System.Type[]{typeof(MouseState)};
private static System.Type[] methodTypes5 = new System.Type[]{typeof(MouseState)};
private static System.Type[] methodTypes6 = new System.Type[]{typeof(MouseState)};
private static System.Type[] methodTypes7 = new System.Type[]{typeof(MouseState)};
private static System.Type[] methodTypes8 = new System.Type[]{typeof(MouseState)};
private static System.Type[] methodTypes9 = new System.Type[]{typeof(MouseState)};
private static System.Type[] methodTypes10 = new System.Type[]{typeof(TouchState)};
private static System.Type[] methodTypes11 = new System.Type[]{typeof(TouchState)};
private static System.Type[] methodTypes12 = new System.Type[]{typeof(TouchState)};
private static System.Type[] methodTypes13 = new System.Type[]{typeof(KeyboardState)};
private static System.Type[] methodTypes14 = new System.Type[]{typeof(KeyboardState)};
private static System.Type[] methodTypes15 = new System.Type[]{typeof(string)};
private static System.Type[] methodTypes16 = new System.Type[]{typeof(TimerTickEvent)};
private static System.Type[] methodTypes17 = new System.Type[]{typeof(View)};
private static System.Type[] methodTypes18 = new System.Type[]{typeof(View)};
private static System.Type[] methodTypes19 = new System.Type[]{};
private static System.Type[] methodTypes20 = new System.Type[]{};
private static System.Type[] methodTypes21 = new System.Type[]{typeof(MouseState)};
private static System.Type[] methodTypes22 = new System.Type[]{};
private static System.Type[] methodTypes23 = new System.Type[]{};
private static System.Type[] methodTypes24 = new System.Type[]{};
}
}
