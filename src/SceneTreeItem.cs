/*
 * Wraps a native scene-tree item in a managed abstract class. Each wrapper holds two handles:
 * cptr, the raw native item, and sptr, the native shared pointer that owns it. Most public methods
 * forward to a native entry point through cptr and then rethrow any exception the native side left
 * pending. A process-wide cache, guarded by one reader-writer lock, maps raw native addresses to
 * managed wrappers by strong or weak reference, so callbacks that arrive from native code with
 * only a pointer can find the managed object. Constructors create the native item, fill both
 * handles, take ownership and then register callbacks so native code can call the methods a
 * subclass declares.
 */
namespace RALTERIX
{

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Subclasses must supply both AddChild overloads. Native code calls into the other overridable
/// members only through the Director callbacks wired in DirectorConnect.
/// </summary>
public abstract class SceneTreeItem : Sprocket {
  /// <summary>
  /// Handle to the native shared pointer. deleteCptr releases the item through it, and IntPtr.Zero
  /// here means there is nothing to release. The public constructors set it alongside cptr.
  /// </summary>
  protected System.Runtime.InteropServices.HandleRef sptr;
  /// <summary>
  /// Native code reaches this three-argument overload through Director2. A non-null result has its
  /// shared pointer handed back to native code and is then kept in the strong cache.
  /// </summary>
  public abstract SceneTreeItem AddChild(Key in_key, SceneTree.ItemType in_type, string in_title);
  public abstract SceneTreeItem AddChild(Key in_key, SceneTree.ItemType in_type);
  internal static SceneTreeItem GetObjectFromSharedPtr(IntPtr refSptr) {
    SceneTreeItem ret = null;
    // The raw item address is the cache key, so a shared pointer to an item that already has a
    // wrapper yields that same wrapper.
    IntPtr cPtr = RALTERIX_pinvoke_sprk.RALTERIX_SceneTreeItem_sharedPtrGet(refSptr);
    ret = FindCachedObject(cPtr);
    // On a cache miss a new SceneTreeItemUnknown is built. It is not added to the cache here, so a
    // later lookup for the same address misses again.
    if (ret == null) {
      ret = new SceneTreeItemUnknown();
      ret.cptr = new System.Runtime.InteropServices.HandleRef(ret, cPtr);
      RALTERIX_pinvoke_sprk.RALTERIX_SceneTreeItem_rentalPtrSet(ret.sptr.Handle, refSptr);
    }
    return ret;
  }
  /// <summary>
  /// Strong entries are checked before weak ones. A weak entry whose target was collected, or whose
  /// target is not a SceneTreeItem, yields null, as does an address found in neither map.
  /// </summary>
  internal static SceneTreeItem FindCachedObject(IntPtr cptr) {
    SceneTreeItem ret = null;
    // The read lock lets lookups run in parallel. Because the lock supports recursion, a thread
    // that already holds it can enter again.
    mapLock.EnterReadLock();
    try {
      if (cachedObjects.ContainsKey(cptr))
        ret = cachedObjects[cptr];
      else if (cachedWeakRefs.ContainsKey(cptr))
        ret = cachedWeakRefs[cptr].Target as SceneTreeItem;
    }
    finally {
      // Released in finally so a throwing lookup can't leave writers waiting on the lock.
      mapLock.ExitReadLock();
    }
    return ret;
  }
  /// <summary>
  /// Returns the cached wrapper for obj's native address if one exists, otherwise obj itself.
  /// Callers therefore get the registered wrapper whenever there is one.
  /// </summary>
  internal static SceneTreeItem FindCachedObject(SceneTreeItem obj) {
    SceneTreeItem ret = FindCachedObject(obj.cptr.Handle);
    if (ret == null)
      return obj;
    return ret;
  }
  /// <summary>
  /// Unlike GetObjectFromSharedPtr, the new wrapper gets the given ownership flag. Director1 passes
  /// false so this temporary wrapper won't delete the native argument. The result is not stored in
  /// the cache.
  /// </summary>
  internal static SceneTreeItem NewCachedObject(IntPtr cPtr, bool cMemoryOwn) {
    SceneTreeItem ret = FindCachedObject(cPtr);
    if (ret == null) {
      ret = new SceneTreeItemUnknown(cPtr, cMemoryOwn);
    }
    return ret;
  }
  /// <summary>
  /// store_full_ref picks the map: true keeps obj alive through cachedObjects, false stores a
  /// WeakReference that lets the GC collect obj. An existing entry for the same address in the
  /// chosen map is replaced, and the other map is left alone, so one address can sit in both.
  /// </summary>
  internal static void StoreCachedObject(SceneTreeItem obj, bool store_full_ref) {
    mapLock.EnterWriteLock();
    try {
      if (store_full_ref)
        cachedObjects[obj.cptr.Handle] = obj;
      else
        cachedWeakRefs[obj.cptr.Handle] = new WeakReference(obj);
    }
    finally {
      mapLock.ExitWriteLock();
    }
  }
  /// <summary>
  /// Stores each element in array order, taking a separate write lock for each. A null array, or a
  /// null element read for its cptr, throws.
  /// </summary>
  internal static void StoreCachedObjects(SceneTreeItem[] objs, bool store_full_ref) {
    foreach (SceneTreeItem obj in objs)
      StoreCachedObject(obj, store_full_ref);
  }
  /// <summary>
  /// One lock guards both maps. Recursion support lets a thread that holds the write lock still
  /// call FindCachedObject, which takes the read lock.
  /// </summary>
  protected static System.Threading.ReaderWriterLockSlim mapLock = new System.Threading.ReaderWriterLockSlim(System.Threading.LockRecursionPolicy.SupportsRecursion);
  /// <summary>
  /// Strong map: an entry keeps its wrapper alive until it is removed.
  /// </summary>
  protected static System.Collections.Generic.Dictionary<IntPtr, SceneTreeItem> cachedObjects = new System.Collections.Generic.Dictionary<IntPtr, SceneTreeItem>();
  /// <summary>
  /// Weak map: an entry does not keep its wrapper alive, and lookups return null once the wrapper
  /// is collected.
  /// </summary>
  protected static System.Collections.Generic.Dictionary<IntPtr, WeakReference> cachedWeakRefs = new System.Collections.Generic.Dictionary<IntPtr, WeakReference>();
  public delegate void DtorDelegate(IntPtr cPtr);
  public delegate void RemoveCacheItemDelegate(IntPtr cPtr);
  /// <summary>
  /// Held in a static field so the delegate handed to native code in DirectorConnect stays
  /// reachable for the life of the process, keeping its function pointer valid.
  /// </summary>
  private static RemoveCacheItemDelegate removeCacheItemDelegate = new RemoveCacheItemDelegate(RemoveCachedObject);
  [MonoPInvokeCallback(typeof(RemoveCacheItemDelegate))]
  internal static void RemoveCachedObject(IntPtr cPtr) {
    mapLock.EnterWriteLock();
    try {
      if (!cachedObjects.Remove(cPtr))
        cachedWeakRefs.Remove(cPtr);
    }
    finally {
      mapLock.ExitWriteLock();
    }
  }
  /// <summary>
  /// Removes by obj's current cptr. After Dispose has zeroed cptr, this targets IntPtr.Zero rather
  /// than the old address.
  /// </summary>
  internal static void RemoveCachedObject(SceneTreeItem obj) {
    RemoveCachedObject(obj.cptr.Handle);
  }
  /// <summary>
  /// Each removal takes its own write lock. Duplicate or unknown addresses do no harm, because
  /// Remove just returns false for them.
  /// </summary>
  internal static void RemoveCachedObjects(IntPtr[] arr) {
    foreach (IntPtr cPtr in arr)
      RemoveCachedObject(cPtr);
  }
  internal static void RemoveCachedObjects(SceneTreeItem[] arr) {
    foreach (SceneTreeItem obj in arr)
      RemoveCachedObject(obj);
  }
  /// <summary>
  /// These static accessors let other wrapper types read or replace a wrapper's shared-pointer
  /// handle. setSPtr does not release the handle it replaces.
  /// </summary>
  internal static System.Runtime.InteropServices.HandleRef getSPtr(SceneTreeItem obj) {
    return obj.sptr;
  }
  internal static void setSPtr(SceneTreeItem obj, System.Runtime.InteropServices.HandleRef newSptr) {
    obj.sptr = newSptr;
  }

  /// <summary>
  /// Passes only the raw handle and ownership flag to the base. sptr keeps its default zero handle
  /// until the public constructors fill it.
  /// </summary>
  internal SceneTreeItem(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  /// <summary>
  /// Deletes through the shared-pointer handle, not cptr, then zeroes sptr so a second call does
  /// nothing. Dispose calls this only while cMemOwn is true.
  /// </summary>
  protected internal override void deleteCptr() {
    if (sptr.Handle != IntPtr.Zero) {
      RALTERIX_pinvoke_sprk.RALTERIX_SceneTreeItem_delete(sptr);
      sptr = new System.Runtime.InteropServices.HandleRef(null, IntPtr.Zero);
    }
  }

  /// <summary>
  /// The finalizer runs the same Dispose path, so an owning wrapper that was never disposed still
  /// releases its native item when it is collected.
  /// </summary>
  ~SceneTreeItem() {
    Dispose();
  }

  /// <summary>
  /// The first call clears cMemOwn before deleting and zeroes cptr, so later explicit calls skip
  /// straight to the base Dispose. Locking on this stops two concurrent calls on the same wrapper
  /// from both deleting the native item.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if (cptr.Handle != IntPtr.Zero) {
        // A wrapper that does not own its native item, such as one made by NewCachedObject with
        // false, only forgets its handle.
        if (cMemOwn) {
          cMemOwn = false;
          deleteCptr();
        }
        cptr = new System.Runtime.InteropServices.HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }


  /// <summary>
  /// Every public constructor follows one order. It creates the native item and gets back a shared
  /// pointer, throws if native code flagged an error, derives the raw address from the shared
  /// pointer, sets both handles, takes ownership and then wires callbacks. Ownership comes after
  /// the first exception check, so a failed native construction leaves a wrapper that Dispose won't
  /// try to delete.
  /// </summary>
  public SceneTreeItem() : this(IntPtr.Zero, false) {
    var retSptr = RALTERIX_pinvoke_sprk.RALTERIX_SceneTreeItem_SceneTreeItem_0(true);
    if (RALTERIX_pinvoke_sprk.RALTERIXPendingException.Pending) {
        throw RALTERIX_pinvoke_sprk.RALTERIXPendingException.Get();
    }
    // cptr is the raw item held by the shared pointer. Both HandleRefs name this as their wrapper,
    // so the object stays reachable during native calls that use them.
    var rentalPtr = RALTERIX_pinvoke_sprk.RALTERIX_SceneTreeItem_rentalPtrGet(retSptr);
    this.cptr = new System.Runtime.InteropServices.HandleRef(this, rentalPtr);
    this.sptr = new System.Runtime.InteropServices.HandleRef(this, retSptr);

    cMemOwn = true;
    // Callbacks are registered only after cptr is set, because RegisterCallbacks is passed cptr.
    DirectorConnect();
    // A second check catches errors raised while the callbacks were being registered.
    if (RALTERIX_pinvoke_sprk.RALTERIXPendingException.Pending) {
        throw RALTERIX_pinvoke_sprk.RALTERIXPendingException.Get();
    }
  }

  /// <summary>
  /// A null argument returns early. Both handles stay zero, cMemOwn stays false and no callbacks
  /// are wired, so the wrapper holds no native item and Dispose deletes nothing.
  /// </summary>
  public SceneTreeItem(SceneTreeItem in_that) : this(IntPtr.Zero, false) {
    if (in_that == null)
    {
      return;
    }
    var retSptr = RALTERIX_pinvoke_sprk.RALTERIX_SceneTreeItem_SceneTreeItem_1(SceneTreeItem.getCPtr(in_that), true);
    if (RALTERIX_pinvoke_sprk.RALTERIXPendingException.Pending) {
        throw RALTERIX_pinvoke_sprk.RALTERIXPendingException.Get();
    }
    var rentalPtr = RALTERIX_pinvoke_sprk.RALTERIX_SceneTreeItem_rentalPtrGet(retSptr);
    this.cptr = new System.Runtime.InteropServices.HandleRef(this, rentalPtr);
    this.sptr = new System.Runtime.InteropServices.HandleRef(this, retSptr);

    cMemOwn = true;
    DirectorConnect();
    if (RALTERIX_pinvoke_sprk.RALTERIXPendingException.Pending) {
        throw RALTERIX_pinvoke_sprk.RALTERIXPendingException.Get();
    }
  }

  /// <summary>
  /// Items for a model, view, layout or canvas are built the same way. Each passes the tree's
  /// shared-pointer handle but the other object's raw handle.
  /// </summary>
  public SceneTreeItem(SceneTree in_tree, Model in_model) : this(IntPtr.Zero, false) {
    var retSptr = RALTERIX_pinvoke_sprk.RALTERIX_SceneTreeItem_SceneTreeItem_2(SceneTree.getSPtr(in_tree), Model.getCPtr(in_model), true);
    if (RALTERIX_pinvoke_sprk.RALTERIXPendingException.Pending) {
        throw RALTERIX_pinvoke_sprk.RALTERIXPendingException.Get();
    }
    var rentalPtr = RALTERIX_pinvoke_sprk.RALTERIX_SceneTreeItem_rentalPtrGet(retSptr);
    this.cptr = new System.Runtime.InteropServices.HandleRef(this, rentalPtr);
    this.sptr = new System.Runtime.InteropServices.HandleRef(this, retSptr);

    cMemOwn = true;
    DirectorConnect();
    if (RALTERIX_pinvoke_sprk.RALTERIXPendingException.Pending) {
        throw RALTERIX_pinvoke_sprk.RALTERIXPendingException.Get();
    }
  }

  public SceneTreeItem(SceneTree in_tree, View in_view) : this(IntPtr.Zero, false) {
    var retSptr = RALTERIX_pinvoke_sprk.RALTERIX_SceneTreeItem_SceneTreeItem_3(SceneTree.getSPtr(in_tree), View.getCPtr(in_view), true);
    if (RALTERIX_pinvoke_sprk.RALTERIXPendingException.Pending) {
        throw RALTERIX_pinvoke_sprk.RALTERIXPendingException.Get();
    }
    var rentalPtr = RALTERIX_pinvoke_sprk.RALTERIX_SceneTreeItem_rentalPtrGet(retSptr);
    this.cptr = new System.Runtime.InteropServices.HandleRef(this, rentalPtr);
    this.sptr = new System.Runtime.InteropServices.HandleRef(this, retSptr);

    cMemOwn = true;
    DirectorConnect();
    if (RALTERIX_pinvoke_sprk.RALTERIXPendingException.Pending) {
        throw RALTERIX_pinvoke_sprk.RALTERIXPendingException.Get();
    }
  }

  public SceneTreeItem(SceneTree in_tree, Layout in_layout) : this(IntPtr.Zero, false) {
    var retSptr = RALTERIX_pinvoke_sprk.RALTERIX_SceneTreeItem_SceneTreeItem_4(SceneTree.getSPtr(in_tree), Layout.getCPtr(in_layout), true);
    if (RALTERIX_pinvoke_sprk.RALTERIXPendingException.Pending) {
        throw RALTERIX_pinvoke_sprk.RALTERIXPendingException.Get();
    }
    var rentalPtr = RALTERIX_pinvoke_sprk.RALTERIX_SceneTreeItem_rentalPtrGet(retSptr);
    this.cptr = new System.Runtime.InteropServices.HandleRef(this, rentalPtr);
    this.sptr = new System.Runtime.InteropServices.HandleRef(this, retSptr);

    cMemOwn = true;
    DirectorConnect();
    if (RALTERIX_pinvoke_sprk.RALTERIXPendingException.Pending) {
        throw RALTERIX_pinvoke_sprk.RALTERIXPendingException.Get();
    }
  }

  public SceneTreeItem(SceneTree in_tree, Canvas in_canvas) : this(IntPtr.Zero, false) {
    var retSptr = RALTERIX_pinvoke_sprk.RALTERIX_SceneTreeItem_SceneTreeItem_5(SceneTree.getSPtr(in_tree), Canvas.getCPtr(in_canvas), true);
    if (RALTERIX_pinvoke_sprk.RALTERIXPendingException.Pending) {
        throw RALTERIX_pinvoke_sprk.RALTERIXPendingException.Get();
    }
    var rentalPtr = RALTERIX_pinvoke_sprk.RALTERIX_SceneTreeItem_rentalPtrGet(retSptr);
    this.cptr = new System.Runtime.InteropServices.HandleRef(this, rentalPtr);
    this.sptr = new System.Runtime.InteropServices.HandleRef(this, retSptr);

    cMemOwn = true;
    DirectorConnect();
    if (RALTERIX_pinvoke_sprk.RALTERIXPendingException.Pending) {
        throw RALTERIX_pinvoke_sprk.RALTERIXPendingException.Get();
    }
  }

  /// <summary>
  /// Builds an item for a key with an explicit item type and title. The title string is passed
  /// straight to the native call.
  /// </summary>
  public SceneTreeItem(SceneTree in_tree, Key in_key, SceneTree.ItemType in_type, string in_title) : this(IntPtr.Zero, false) {
    var retSptr = RALTERIX_pinvoke_sprk.RALTERIX_SceneTreeItem_SceneTreeItem_6_0(SceneTree.getSPtr(in_tree), Key.getCPtr(in_key), in_type, in_title, true);
    if (RALTERIX_pinvoke_sprk.RALTERIXPendingException.Pending) {
        throw RALTERIX_pinvoke_sprk.RALTERIXPendingException.Get();
    }
    var rentalPtr = RALTERIX_pinvoke_sprk.RALTERIX_SceneTreeItem_rentalPtrGet(retSptr);
    this.cptr = new System.Runtime.InteropServices.HandleRef(this, rentalPtr);
    this.sptr = new System.Runtime.InteropServices.HandleRef(this, retSptr);

    cMemOwn = true;
    DirectorConnect();
    if (RALTERIX_pinvoke_sprk.RALTERIXPendingException.Pending) {
        throw RALTERIX_pinvoke_sprk.RALTERIXPendingException.Get();
    }
  }

  /// <summary>
  /// Same as the previous overload, but with no title argument.
  /// </summary>
  public SceneTreeItem(SceneTree in_tree, Key in_key, SceneTree.ItemType in_type) : this(IntPtr.Zero, false) {
    var retSptr = RALTERIX_pinvoke_sprk.RALTERIX_SceneTreeItem_SceneTreeItem_6_1(SceneTree.getSPtr(in_tree), Key.getCPtr(in_key), in_type, true);
    if (RALTERIX_pinvoke_sprk.RALTERIXPendingException.Pending) {
        throw RALTERIX_pinvoke_sprk.RALTERIXPendingException.Get();
    }
    var rentalPtr = RALTERIX_pinvoke_sprk.RALTERIX_SceneTreeItem_rentalPtrGet(retSptr);
    this.cptr = new System.Runtime.InteropServices.HandleRef(this, rentalPtr);
    this.sptr = new System.Runtime.InteropServices.HandleRef(this, retSptr);

    cMemOwn = true;
    DirectorConnect();
    if (RALTERIX_pinvoke_sprk.RALTERIXPendingException.Pending) {
        throw RALTERIX_pinvoke_sprk.RALTERIXPendingException.Get();
    }
  }

  /// <summary>
  /// Picks the native entry point by exact runtime type: an instance of any subclass calls the
  /// Explicit entry. Assign, Expand, Collapse, Select and Unselect below dispatch the same way.
  /// </summary>
  public override Type ObjectType() {
    Type ret;
    if (this.GetType() == typeof(SceneTreeItem))
    ret = RALTERIX_pinvoke_sprk.RALTERIX_SceneTreeItem_ObjectType(cptr);
    else
    ret = RALTERIX_pinvoke_sprk.RALTERIX_SceneTreeItem_ExplicitObjectType(cptr);
    if (RALTERIX_pinvoke_sprk.RALTERIXPendingException.Pending) {
        throw RALTERIX_pinvoke_sprk.RALTERIXPendingException.Get();
    }
    return ret;
  }

  /// <summary>
  /// Copies from in_that by native call. Native code reaches a subclass override of this method
  /// through Director1.
  /// </summary>
  public virtual void Assign(SceneTreeItem in_that) {
    if (this.GetType() == typeof(SceneTreeItem))
    RALTERIX_pinvoke_sprk.RALTERIX_SceneTreeItem_Assign(cptr, SceneTreeItem.getCPtr(in_that));
    else
    RALTERIX_pinvoke_sprk.RALTERIX_SceneTreeItem_ExplicitAssign(cptr, SceneTreeItem.getCPtr(in_that));
    if (RALTERIX_pinvoke_sprk.RALTERIXPendingException.Pending) {
        throw RALTERIX_pinvoke_sprk.RALTERIXPendingException.Get();
    }
  }

  /// <summary>
  /// Null and objects that are not a SceneTreeItem are unequal. Any other value is compared by the
  /// native Equals, so equality is decided natively rather than by reference.
  /// </summary>
  public override bool Equals(object obj) {
    if (obj == null)
      return false;
    SceneTreeItem rhs = obj as SceneTreeItem;
    if (rhs as object == null)
      return false;
    return Equals(rhs);
  }

  /// <summary>
  /// The same reference, including both null, is equal, and exactly one null is unequal. Otherwise
  /// the native comparison decides. The casts to object keep the null checks from calling back into
  /// this operator.
  /// </summary>
  public static bool operator ==(SceneTreeItem a, SceneTreeItem b) {
    if (object.ReferenceEquals(a, b))
      return true;

    if (((object)a == null) || ((object)b == null))
      return false;

    return a.Equals(b);
  }

  public static bool operator !=(SceneTreeItem a, SceneTreeItem b) {
    return !(a == b);
  }

  /// <summary>
  /// Mixes the hash of GetInstanceID() with shifts, xors and a multiply; in the default unchecked
  /// context an overflowing multiply wraps. Example: if that hash is 0, the steps give 0 ^ 61 ^ 0 =
  /// 61, then 61 + 488 = 549, then 549 ^ 34 = 519, before the multiply and the final fold.
  /// </summary>
  public override int GetHashCode() {
    int code = GetInstanceID().GetHashCode();
    code = ((code) ^ 61 ^ (code >> 16));
    code += (code << 3);
    code ^= (code >> 4);
    code *= 668265261;
    code ^= (code >> 15);
    return code;
  }

  /// <summary>
  /// Passes this wrapper's cptr and in_that's raw handle to the native comparison and returns its
  /// result after the exception check.
  /// </summary>
  public bool Equals(SceneTreeItem in_that) {
    var ret = RALTERIX_pinvoke_sprk.RALTERIX_SceneTreeItem_Equals(cptr, SceneTreeItem.getCPtr(in_that));
    if (RALTERIX_pinvoke_sprk.RALTERIXPendingException.Pending) {
        throw RALTERIX_pinvoke_sprk.RALTERIXPendingException.Get();
    }
    return ret;
  }

  /// <summary>
  /// The result comes back through a temporary native shared-pointer holder. The holder is created
  /// empty, filled by the GetTree call, and deleted before each return or throw in this method.
  /// </summary>
  public SceneTree GetTree() {
    var ret_ptr = RALTERIX_pinvoke_sprk.RALTERIX_SceneTree_emptySharedPtr();
    RALTERIX_pinvoke_sprk.RALTERIX_SceneTreeItem_GetTree(cptr, ret_ptr);
    if (RALTERIX_pinvoke_sprk.RALTERIXPendingException.Pending) {
        RALTERIX_pinvoke_sprk.RALTERIX_SceneTree_deleteSharedPtr(ret_ptr);
        throw RALTERIX_pinvoke_sprk.RALTERIXPendingException.Get();
    }
    var rentalPtr = RALTERIX_pinvoke_sprk.RALTERIX_SceneTree_sharedPtrGet(ret_ptr);
    // A holder that points at nothing means there is no tree, so null is returned instead of a
    // wrapper.
    if (rentalPtr == IntPtr.Zero)
    {
      RALTERIX_pinvoke_sprk.RALTERIX_SceneTree_deleteSharedPtr(ret_ptr);
      return null;
    }
    // The wrapper is looked up or built before the holder is deleted, because that lookup reads
    // from the holder.
    SceneTree ret = SceneTree.GetObjectFromSharedPtr(ret_ptr);
    RALTERIX_pinvoke_sprk.RALTERIX_SceneTree_deleteSharedPtr(ret_ptr);
    return ret;
  }

  /// <summary>
  /// The native side allocates the title, and InternalString takes ownership of it (true). It is
  /// disposed before the exception check, so the native string is freed even when an error is
  /// pending.
  /// </summary>
  public string GetTitle() {
    string ret;
    IntPtr retStringInternalPtr;
    RALTERIX_pinvoke_sprk.RALTERIX_SceneTreeItem_GetTitle(cptr, out retStringInternalPtr);
    InternalString retStringInternalMarshal = new InternalString(retStringInternalPtr, true);
    ret = retStringInternalMarshal.ToString();
    retStringInternalMarshal.Dispose();
    if (RALTERIX_pinvoke_sprk.RALTERIXPendingException.Pending) {
        throw RALTERIX_pinvoke_sprk.RALTERIXPendingException.Get();
    }
    return ret;
  }

  public SceneTree.ItemType GetItemType() {
    var ret = RALTERIX_pinvoke_sprk.RALTERIX_SceneTreeItem_GetItemType(cptr);
    if (RALTERIX_pinvoke_sprk.RALTERIXPendingException.Pending) {
        throw RALTERIX_pinvoke_sprk.RALTERIXPendingException.Get();
    }
    return (SceneTree.ItemType)ret;
  }

  /// <summary>
  /// in_mask is passed to native code unchanged, and the test against it happens there.
  /// </summary>
  public bool HasItemType(SceneTree.ItemType in_mask) {
    var ret = RALTERIX_pinvoke_sprk.RALTERIX_SceneTreeItem_HasItemType(cptr, in_mask);
    if (RALTERIX_pinvoke_sprk.RALTERIXPendingException.Pending) {
        throw RALTERIX_pinvoke_sprk.RALTERIXPendingException.Get();
    }
    return ret;
  }

  /// <summary>
  /// The returned Key is created with ownership (true) of the native object the call returned, so
  /// disposing the Key releases that object.
  /// </summary>
  public Key GetKey() {
    Key ret = new Key(RALTERIX_pinvoke_sprk.RALTERIX_SceneTreeItem_GetKey(cptr), true);
    if (RALTERIX_pinvoke_sprk.RALTERIXPendingException.Pending) {
        throw RALTERIX_pinvoke_sprk.RALTERIXPendingException.Get();
    }
    return ret;
  }

  /// <summary>
  /// Uses the same ownership rule as GetKey: the KeyPath wrapper owns what the native call
  /// returned.
  /// </summary>
  public KeyPath GetKeyPath() {
    KeyPath ret = new KeyPath(RALTERIX_pinvoke_sprk.RALTERIX_SceneTreeItem_GetKeyPath(cptr), true);
    if (RALTERIX_pinvoke_sprk.RALTERIXPendingException.Pending) {
        throw RALTERIX_pinvoke_sprk.RALTERIXPendingException.Get();
    }
    return ret;
  }

  public bool HasChildren() {
    var ret = RALTERIX_pinvoke_sprk.RALTERIX_SceneTreeItem_HasChildren(cptr);
    if (RALTERIX_pinvoke_sprk.RALTERIXPendingException.Pending) {
        throw RALTERIX_pinvoke_sprk.RALTERIXPendingException.Get();
    }
    return ret;
  }

  /// <summary>
  /// Native code reaches a subclass override of Expand through Director3.
  /// </summary>
  public virtual void Expand() {
    if (this.GetType() == typeof(SceneTreeItem))
    RALTERIX_pinvoke_sprk.RALTERIX_SceneTreeItem_Expand(cptr);
    else
    RALTERIX_pinvoke_sprk.RALTERIX_SceneTreeItem_ExplicitExpand(cptr);
    if (RALTERIX_pinvoke_sprk.RALTERIXPendingException.Pending) {
        throw RALTERIX_pinvoke_sprk.RALTERIXPendingException.Get();
    }
  }

  /// <summary>
  /// Director4 is the native route into a subclass override of Collapse.
  /// </summary>
  public virtual void Collapse() {
    if (this.GetType() == typeof(SceneTreeItem))
    RALTERIX_pinvoke_sprk.RALTERIX_SceneTreeItem_Collapse(cptr);
    else
    RALTERIX_pinvoke_sprk.RALTERIX_SceneTreeItem_ExplicitCollapse(cptr);
    if (RALTERIX_pinvoke_sprk.RALTERIXPendingException.Pending) {
        throw RALTERIX_pinvoke_sprk.RALTERIXPendingException.Get();
    }
  }

  public bool IsSelected() {
    var ret = RALTERIX_pinvoke_sprk.RALTERIX_SceneTreeItem_IsSelected(cptr);
    if (RALTERIX_pinvoke_sprk.RALTERIXPendingException.Pending) {
        throw RALTERIX_pinvoke_sprk.RALTERIXPendingException.Get();
    }
    return ret;
  }

  /// <summary>
  /// Native code reaches subclass overrides of Select and Unselect through Director5 and Director6.
  /// </summary>
  public virtual void Select() {
    if (this.GetType() == typeof(SceneTreeItem))
    RALTERIX_pinvoke_sprk.RALTERIX_SceneTreeItem_Select(cptr);
    else
    RALTERIX_pinvoke_sprk.RALTERIX_SceneTreeItem_ExplicitSelect(cptr);
    if (RALTERIX_pinvoke_sprk.RALTERIXPendingException.Pending) {
        throw RALTERIX_pinvoke_sprk.RALTERIXPendingException.Get();
    }
  }

  public virtual void Unselect() {
    if (this.GetType() == typeof(SceneTreeItem))
    RALTERIX_pinvoke_sprk.RALTERIX_SceneTreeItem_Unselect(cptr);
    else
    RALTERIX_pinvoke_sprk.RALTERIX_SceneTreeItem_ExplicitUnselect(cptr);
    if (RALTERIX_pinvoke_sprk.RALTERIXPendingException.Pending) {
        throw RALTERIX_pinvoke_sprk.RALTERIXPendingException.Get();
    }
  }

  public bool IsHighlightable() {
    var ret = RALTERIX_pinvoke_sprk.RALTERIX_SceneTreeItem_IsHighlightable(cptr);
    if (RALTERIX_pinvoke_sprk.RALTERIXPendingException.Pending) {
        throw RALTERIX_pinvoke_sprk.RALTERIXPendingException.Get();
    }
    return ret;
  }

  public bool IsHighlighted() {
    var ret = RALTERIX_pinvoke_sprk.RALTERIX_SceneTreeItem_IsHighlighted(cptr);
    if (RALTERIX_pinvoke_sprk.RALTERIXPendingException.Pending) {
        throw RALTERIX_pinvoke_sprk.RALTERIXPendingException.Get();
    }
    return ret;
  }

  /// <summary>
  /// The three Highlight overloads differ only in how options are given: by index, not at all, or
  /// by a HighlightOptionsKit whose raw handle is passed.
  /// </summary>
  public void Highlight(System.UInt64 in_highlight_options_index) {
    RALTERIX_pinvoke_sprk.RALTERIX_SceneTreeItem_Highlight_0_0(cptr, in_highlight_options_index);
    if (RALTERIX_pinvoke_sprk.RALTERIXPendingException.Pending) {
        throw RALTERIX_pinvoke_sprk.RALTERIXPendingException.Get();
    }
  }

  public void Highlight() {
    RALTERIX_pinvoke_sprk.RALTERIX_SceneTreeItem_Highlight_0_1(cptr);
    if (RALTERIX_pinvoke_sprk.RALTERIXPendingException.Pending) {
        throw RALTERIX_pinvoke_sprk.RALTERIXPendingException.Get();
    }
  }

  public void Highlight(HighlightOptionsKit in_highlight_options) {
    RALTERIX_pinvoke_sprk.RALTERIX_SceneTreeItem_Highlight_1(cptr, HighlightOptionsKit.getCPtr(in_highlight_options));
    if (RALTERIX_pinvoke_sprk.RALTERIXPendingException.Pending) {
        throw RALTERIX_pinvoke_sprk.RALTERIXPendingException.Get();
    }
  }

  /// <summary>
  /// Unhighlight takes the same three argument forms as Highlight.
  /// </summary>
  public void Unhighlight(System.UInt64 in_highlight_options_index) {
    RALTERIX_pinvoke_sprk.RALTERIX_SceneTreeItem_Unhighlight_0_0(cptr, in_highlight_options_index);
    if (RALTERIX_pinvoke_sprk.RALTERIXPendingException.Pending) {
        throw RALTERIX_pinvoke_sprk.RALTERIXPendingException.Get();
    }
  }

  public void Unhighlight() {
    RALTERIX_pinvoke_sprk.RALTERIX_SceneTreeItem_Unhighlight_0_1(cptr);
    if (RALTERIX_pinvoke_sprk.RALTERIXPendingException.Pending) {
        throw RALTERIX_pinvoke_sprk.RALTERIXPendingException.Get();
    }
  }

  public void Unhighlight(HighlightOptionsKit in_highlight_options) {
    RALTERIX_pinvoke_sprk.RALTERIX_SceneTreeItem_Unhighlight_1(cptr, HighlightOptionsKit.getCPtr(in_highlight_options));
    if (RALTERIX_pinvoke_sprk.RALTERIXPendingException.Pending) {
        throw RALTERIX_pinvoke_sprk.RALTERIXPendingException.Get();
    }
  }

  public bool IsExpanded() {
    var ret = RALTERIX_pinvoke_sprk.RALTERIX_SceneTreeItem_IsExpanded(cptr);
    if (RALTERIX_pinvoke_sprk.RALTERIXPendingException.Pending) {
        throw RALTERIX_pinvoke_sprk.RALTERIXPendingException.Get();
    }
    return ret;
  }

  public void ReExpand() {
    RALTERIX_pinvoke_sprk.RALTERIX_SceneTreeItem_ReExpand(cptr);
    if (RALTERIX_pinvoke_sprk.RALTERIXPendingException.Pending) {
        throw RALTERIX_pinvoke_sprk.RALTERIXPendingException.Get();
    }
  }


  /// <summary>
  /// Runs from each public constructor once cptr is set. For a user-derived instance it builds a
  /// delegate for each listed method the subclass declares and registers the cache-removal
  /// callback. Methods that are not overridden leave their delegate null. All ten delegate fields
  /// are then passed to native code, null or not.
  /// </summary>
  private void DirectorConnect() {
    if (IsUserDerived()) {
      if (DerivedClassHasMethod("ObjectType", methodTypes0))
        ralterixDelegate0 = new SceneTreeItemDelegate_0(Director0);

      if (DerivedClassHasMethod("Assign", methodTypes1))
        ralterixDelegate1 = new SceneTreeItemDelegate_1(Director1);

      if (DerivedClassHasMethod("AddChild", methodTypes2))
        ralterixDelegate2 = new SceneTreeItemDelegate_2(Director2);

      if (DerivedClassHasMethod("Expand", methodTypes3))
        ralterixDelegate3 = new SceneTreeItemDelegate_3(Director3);

      if (DerivedClassHasMethod("Collapse", methodTypes4))
        ralterixDelegate4 = new SceneTreeItemDelegate_4(Director4);

      if (DerivedClassHasMethod("Select", methodTypes5))
        ralterixDelegate5 = new SceneTreeItemDelegate_5(Director5);

      if (DerivedClassHasMethod("Unselect", methodTypes6))
        ralterixDelegate6 = new SceneTreeItemDelegate_6(Director6);

      if (DerivedClassHasMethod("Type", methodTypes7))
        ralterixDelegate7 = new SceneTreeItemDelegate_7(Director7);

      if (DerivedClassHasMethod("Empty", methodTypes8))
        ralterixDelegate8 = new SceneTreeItemDelegate_8(Director8);

      if (DerivedClassHasMethod("Reset", methodTypes9))
        ralterixDelegate9 = new SceneTreeItemDelegate_9(Director9);

      // Registered again on every user-derived construction. The static field keeps the delegate
      // reachable.
      RALTERIX_pinvoke_sprk.RALTERIX_SceneTreeItem_RegisterCacheCallback(removeCacheItemDelegate);

    }
    // Runs for every instance. The delegates live in instance fields, so they and their function
    // pointers stay valid as long as this wrapper stays reachable.
    RALTERIX_pinvoke_sprk.RALTERIX_SceneTreeItem_RegisterCallbacks(cptr, ralterixDelegate0, ralterixDelegate1, ralterixDelegate2, ralterixDelegate3, ralterixDelegate4, ralterixDelegate5, ralterixDelegate6, ralterixDelegate7, ralterixDelegate8, ralterixDelegate9);
  }

  /// <summary>
  /// SceneTreeItem is abstract, so every instance's runtime type is a subclass. This therefore
  /// returns true unless a subclass overrides it.
  /// </summary>
  protected virtual bool IsUserDerived() {
    return (this.GetType().IsSubclassOf(typeof(SceneTreeItem)));
  }

  /// <summary>
  /// Finds the most-derived instance method with exactly these parameter types, public or not, and
  /// reports whether it is declared below SceneTreeItem. Example: a subclass that overrides
  /// Expand() finds its own Expand, so the result is true; one that doesn't finds
  /// SceneTreeItem.Expand, so it is false. AddChild with (Key, ItemType, string) is abstract here,
  /// so a concrete subclass declares it somewhere below.
  /// </summary>
  protected virtual bool DerivedClassHasMethod(string methodName, System.Type[] methodTypes) {
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public, null, methodTypes, null);
    return (methodInfo.DeclaringType.IsSubclassOf(typeof(SceneTreeItem)));
  }

  // ObjectType() const:
  public delegate Type SceneTreeItemDelegate_0(IntPtr cPtr);
  /// <summary>
  /// Native code calls this with a raw address. The wrapper is found in the cache and its
  /// ObjectType runs. The other Director methods follow the same lookup-then-call pattern.
  /// </summary>
  [MonoPInvokeCallback(typeof(SceneTreeItemDelegate_0))]
  private static Type Director0(IntPtr cPtr) {
    var csobj = FindCachedObject(cPtr);
    return csobj.ObjectType();
  }
  /// <summary>
  /// Parameter types that DirectorConnect matches exactly. An empty array selects the parameterless
  /// overload.
  /// </summary>
  private static System.Type[] methodTypes0 = new System.Type[] { };
  /// <summary>
  /// Stays null unless the subclass overrides ObjectType, in which case native code receives a
  /// delegate for it.
  /// </summary>
  private SceneTreeItemDelegate_0 ralterixDelegate0 = null;

  // Assign(const SceneTreeItem&):
  public delegate void SceneTreeItemDelegate_1(IntPtr cPtr, IntPtr in_that);
  [MonoPInvokeCallback(typeof(SceneTreeItemDelegate_1))]
  private static void Director1(IntPtr cPtr, IntPtr in_that) {
    var csobj = FindCachedObject(cPtr);
    // in_that arrives as a raw address. NewCachedObject returns its cached wrapper, or a new
    // uncached one created without ownership.
    csobj.Assign(NewCachedObject(in_that, false));
  }
  private static System.Type[] methodTypes1 = new System.Type[] { typeof(SceneTreeItem) };
  private SceneTreeItemDelegate_1 ralterixDelegate1 = null;

  // AddChild(const Key&, ItemType, const std::string&):
  public delegate void SceneTreeItemDelegate_2(IntPtr cPtr, IntPtr out_ret, IntPtr in_key, SceneTree.ItemType in_type, [MarshalAs(UnmanagedType.LPUTF8Str)]string in_title);
  [MonoPInvokeCallback(typeof(SceneTreeItemDelegate_2))]
  private static void Director2(IntPtr cPtr, IntPtr out_ret, IntPtr in_key, SceneTree.ItemType in_type, string in_title) {
    var csobj = FindCachedObject(cPtr);
    // The Key wrapper is created without ownership (false), so disposing it leaves the native key
    // alone.
    SceneTreeItem ret = csobj.AddChild(new Key(in_key, false), in_type, in_title);
    // A null result leaves out_ret untouched.
    if (ret != null)
    {
      // The result's shared pointer is written into out_ret for native code. The wrapper is then
      // cached strongly, so it stays alive while that entry exists.
      RALTERIX_pinvoke_sprk.RALTERIX_SceneTreeItem_rentalPtrToSharedPtr(out_ret, SceneTreeItem.getSPtr(ret).Handle);
      StoreCachedObject(ret, true);
    }
  }
  /// <summary>
  /// Matches only the three-argument AddChild. The two-argument overload has no callback here.
  /// </summary>
  private static System.Type[] methodTypes2 = new System.Type[] { typeof(Key), typeof(SceneTree.ItemType), typeof(string) };
  private SceneTreeItemDelegate_2 ralterixDelegate2 = null;

  // Expand():
  public delegate void SceneTreeItemDelegate_3(IntPtr cPtr);
  [MonoPInvokeCallback(typeof(SceneTreeItemDelegate_3))]
  private static void Director3(IntPtr cPtr) {
    var csobj = FindCachedObject(cPtr);
    csobj.Expand();
  }
  private static System.Type[] methodTypes3 = new System.Type[] { };
  private SceneTreeItemDelegate_3 ralterixDelegate3 = null;

  // Collapse():
  public delegate void SceneTreeItemDelegate_4(IntPtr cPtr);
  [MonoPInvokeCallback(typeof(SceneTreeItemDelegate_4))]
  private static void Director4(IntPtr cPtr) {
    var csobj = FindCachedObject(cPtr);
    csobj.Collapse();
  }
  private static System.Type[] methodTypes4 = new System.Type[] { };
  private SceneTreeItemDelegate_4 ralterixDelegate4 = null;

  // Select():
  public delegate void SceneTreeItemDelegate_5(IntPtr cPtr);
  [MonoPInvokeCallback(typeof(SceneTreeItemDelegate_5))]
  private static void Director5(IntPtr cPtr) {
    var csobj = FindCachedObject(cPtr);
    csobj.Select();
  }
  private static System.Type[] methodTypes5 = new System.Type[] { };
  private SceneTreeItemDelegate_5 ralterixDelegate5 = null;

  // Unselect():
  public delegate void SceneTreeItemDelegate_6(IntPtr cPtr);
  [MonoPInvokeCallback(typeof(SceneTreeItemDelegate_6))]
  private static void Director6(IntPtr cPtr) {
    var csobj = FindCachedObject(cPtr);
    csobj.Unselect();
  }
  private static System.Type[] methodTypes6 = new System.Type[] { };
  private SceneTreeItemDelegate_6 ralterixDelegate6 = null;

  // Type() const:
  public delegate Type SceneTreeItemDelegate_7(IntPtr cPtr);
  /// <summary>
  /// Type, Empty and Reset are inherited members called from here. Their delegates are set only
  /// when the subclass declares a parameterless method of that name.
  /// </summary>
  [MonoPInvokeCallback(typeof(SceneTreeItemDelegate_7))]
  private static Type Director7(IntPtr cPtr) {
    var csobj = FindCachedObject(cPtr);
    return csobj.Type();
  }
  private static System.Type[] methodTypes7 = new System.Type[] { };
  private SceneTreeItemDelegate_7 ralterixDelegate7 = null;

  // Empty() const:
  public delegate bool SceneTreeItemDelegate_8(IntPtr cPtr);
  [MonoPInvokeCallback(typeof(SceneTreeItemDelegate_8))]
  private static bool Director8(IntPtr cPtr) {
    var csobj = FindCachedObject(cPtr);
    return csobj.Empty();
  }
  private static System.Type[] methodTypes8 = new System.Type[] { };
  private SceneTreeItemDelegate_8 ralterixDelegate8 = null;

  // Reset():
  public delegate void SceneTreeItemDelegate_9(IntPtr cPtr);
  [MonoPInvokeCallback(typeof(SceneTreeItemDelegate_9))]
  private static void Director9(IntPtr cPtr) {
    var csobj = FindCachedObject(cPtr);
    csobj.Reset();
  }
  private static System.Type[] methodTypes9 = new System.Type[] { };
  private SceneTreeItemDelegate_9 ralterixDelegate9 = null;

  /// <summary>
  /// Concrete subclass that the cache helpers create when no wrapper exists for a native address.
  /// Its AddChild overloads return null, so a child request routed to it yields no child.
  /// </summary>
  internal class SceneTreeItemUnknown : SceneTreeItem {
    internal SceneTreeItemUnknown() : base() {}
    /// <summary>
    /// Wraps an existing address without creating a native item or registering callbacks.
    /// </summary>
    internal SceneTreeItemUnknown(IntPtr cPtr, bool cMemoryOwn) : base (cPtr, cMemoryOwn) {}
    ~SceneTreeItemUnknown() {
      Dispose();
    }

    /// <summary>
    /// Releases the native item once, in the same way as SceneTreeItem.Dispose, then calls the base
    /// Dispose.
    /// </summary>
    public override void Dispose() {
      lock(this) {
        if (cptr.Handle != IntPtr.Zero) {
          if (cMemOwn) {
            cMemOwn = false;
            deleteCptr();
          }
          cptr = new System.Runtime.InteropServices.HandleRef(null, IntPtr.Zero);
        }
        GC.SuppressFinalize(this);
        base.Dispose();
      }
    }

    public override SceneTreeItem AddChild(Key in_key, RALTERIX.SceneTree.ItemType in_type, string in_title) {
      return null;
    }

    public override SceneTreeItem AddChild(Key in_key, RALTERIX.SceneTree.ItemType in_type) {
      return null;
    }
  }

}

}
