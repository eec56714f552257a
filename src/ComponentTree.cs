/*
 * Wraps a native component tree for managed code, pairing a raw object pointer (cptr) with a
 * native shared pointer (sptr). Static strong and weak dictionaries map raw pointers back to
 * wrappers, so director callbacks and GetObjectFromSharedPtr reuse a managed instance when one is
 * cached. The public constructors obtain a native object, take its raw pointer, connect callbacks
 * for methods a subclass overrides, and then store a weak cache entry; the copy constructor skips
 * all of this for a null source. Most instance methods forward to a native entry point and rethrow
 * any pending native exception. Dispose releases the shared pointer only when the wrapper owns it.
 */
namespace RALTERIX {
public class ComponentTree : Sprocket {
  public enum ItemType {
    None, ExchangeComponent, ExchangeModelFile, ExchangeViewGroup, ExchangeAnnotationViewGroup, ExchangePMIGroup, ExchangeModelGroup, ParasolidComponent, ParasolidModelFile, DWGComponent, DWGModelFile
  };

  /// <summary>
  /// Native shared pointer that keeps the underlying object alive; cptr, taken from it in the
  /// constructors, is the raw pointer used both in native calls and as the cache key. deleteCptr
  /// releases it and sets it back to zero.
  /// </summary>
  protected System.Runtime.InteropServices.HandleRef sptr;
  /// <summary>
  /// Looks up the wrapper by the raw pointer held in refSptr. On a miss, a fresh wrapper is built,
  /// its cache entry for the object it made dropped, and then it is pointed at that raw pointer,
  /// and its shared pointer is set to share refSptr's object.
  /// </summary>
  internal static ComponentTree GetObjectFromSharedPtr(System.IntPtr refSptr) {
    ComponentTree ret = null;
    System.IntPtr ptr = RALTERIX_pinvoke_sprk.RALTERIX_ComponentTree_sharedPtrGet(refSptr);
    ret = FindCachedObject(ptr);
    if (ret == null) {
      ret = new ComponentTree();
      RemoveCachedObject(ret);
      // RemoveCachedObject(ret) keys on ret.cptr, so it has to run before cptr is overwritten
      // here; in the other order it would remove whatever entry is stored under ptr.
      ret.cptr = new System.Runtime.InteropServices.HandleRef(ret, ptr);
      RALTERIX_pinvoke_sprk.RALTERIX_ComponentTree_rentalPtrSet(ret.sptr.Handle, refSptr);
    }
    return ret;
  }
  /// <summary>
  /// Guards both dictionaries; recursion is allowed, so a thread that already holds the lock can
  /// enter it again without a LockRecursionException.
  /// </summary>
  protected static System.Threading.ReaderWriterLockSlim mapLock = new System.Threading.ReaderWriterLockSlim(System.Threading.LockRecursionPolicy.SupportsRecursion);
  /// <summary>
  /// A strong entry keeps its wrapper reachable for as long as the entry stays; a weak entry lets
  /// the wrapper be collected, after which a lookup of that key yields null while the key itself
  /// remains in the map.
  /// </summary>
  protected static System.Collections.Generic.Dictionary<System.IntPtr, ComponentTree>  cachedObjects = new System.Collections.Generic.Dictionary<System.IntPtr, ComponentTree>();
  protected static System.Collections.Generic.Dictionary<System.IntPtr, System.WeakReference>  cachedWeakRefs = new System.Collections.Generic.Dictionary<System.IntPtr, System.WeakReference>();
  internal static ComponentTree FindCachedObject(System.IntPtr cptr) {
    ComponentTree ret = null;
    mapLock.EnterReadLock();
    try {
      // Strong entries are checked first, so a pointer present in both maps resolves to its strong
      // entry.
      if (cachedObjects.ContainsKey(cptr)) {
        ret = cachedObjects[cptr];
      } else if (cachedWeakRefs.ContainsKey(cptr)) {
        // Target is null once the wrapper has been collected, and the as-cast then yields null as
        // well.
        ret = cachedWeakRefs[cptr].Target as ComponentTree;
      }
    }
    finally {
      mapLock.ExitReadLock();
    }
    return ret;
  }
  internal static ComponentTree FindCachedObject(ComponentTree obj) {
    // Falls back to obj itself when no wrapper is cached under its handle.
    ComponentTree ret = FindCachedObject(obj.cptr.Handle);
    if (ret == null) {
      return obj;
    }
    return ret;
  }
  internal static ComponentTree NewCachedObject(System.IntPtr cPtr, bool cMemoryOwn) {
    ComponentTree ret = FindCachedObject(cPtr);
    if (ret == null)
    {
      // The new wrapper is not added to either map here.
      ret = new ComponentTree(cPtr, cMemoryOwn);
    }
    return ret;
  }
  internal static void StoreCachedObject(ComponentTree obj, bool store_full_ref) {
    mapLock.EnterWriteLock();
    try {
      // Indexer assignment replaces any earlier entry for the same handle in the chosen map and
      // leaves the other map untouched.
      if (store_full_ref) {
        cachedObjects[obj.cptr.Handle] = obj;
      } else {
        cachedWeakRefs[obj.cptr.Handle] = new System.WeakReference(obj);
      }
    }
    finally {
      mapLock.ExitWriteLock();
    }
  }
  internal static void StoreCachedObjects(ComponentTree[] objs, bool store_full_ref) {
    foreach (ComponentTree obj in objs) {
      StoreCachedObject(obj, store_full_ref);
    }
  }
  public delegate void RemoveCacheItemDelegate(System.IntPtr cPtr);
  /// <summary>
  /// Marked as callable from native code; DirectorConnect registers it through
  /// removeCacheItemDelegate so native code can drop a cache entry by raw pointer.
  /// </summary>
  [MonoPInvokeCallbackAttribute(typeof(RemoveCacheItemDelegate))]
  internal static void RemoveCachedObject(System.IntPtr cPtr) {
    mapLock.EnterWriteLock();
    try {
      // The weak map is only touched when no strong entry was removed, so a pointer held in both
      // maps keeps its weak entry after one call.
      if (!cachedObjects.Remove(cPtr)) {
        cachedWeakRefs.Remove(cPtr);
      }
    }
    finally {
      mapLock.ExitWriteLock();
    }
  }
  internal static void RemoveCachedObject(ComponentTree obj) {
    RemoveCachedObject(obj.cptr.Handle);
  }
  internal static void RemoveCachedObjects(System.IntPtr[] arr) {
    foreach (System.IntPtr ptr in arr) {
      RemoveCachedObject(ptr);
    }
  }
  internal static void RemoveCachedObjects(ComponentTree[] arr) {
    foreach (ComponentTree obj in arr) {
      RemoveCachedObject(obj);
    }
  }
  internal static System.Runtime.InteropServices.HandleRef getSPtr(ComponentTree obj) {
    return obj.sptr;
  }
  internal static void setSPtr(ComponentTree obj, System.Runtime.InteropServices.HandleRef newSptr) {
    obj.sptr = newSptr;
  }
  /// <summary>
  /// Only forwards to the base class; the public constructors pass zero here and fill in cptr and
  /// sptr afterwards.
  /// </summary>
  internal ComponentTree(System.IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }
  protected internal override void deleteCptr() {
    // Setting sptr to zero after the delete turns a second call into a no-op.
    if (sptr.Handle != System.IntPtr.Zero) {
      RALTERIX_pinvoke_sprk.RALTERIX_ComponentTree_delete(sptr);
      sptr = new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero);
    }
  }
  /// <summary>
  /// The finalizer goes through Dispose, which deletes native memory only when this wrapper owns
  /// it.
  /// </summary>
  ~ComponentTree() {
    Dispose();
  }
  public override void Dispose() {
    // Locking on the instance serializes concurrent Dispose calls on the same wrapper.
    lock (this) {
      if (cptr.Handle != System.IntPtr.Zero) {
        if (cMemOwn) {
          // Ownership is cleared before deleteCptr runs, so a repeated Dispose cannot delete the
          // native object twice.
          cMemOwn = false;
          deleteCptr();
        }
        cptr = new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero);
      }
      System.GC.SuppressFinalize(this);
      base.Dispose();
    }
  }
  public ComponentTree() : this(System.IntPtr.Zero, false) {
    // Native creation returns a shared pointer. Errors are not returned directly but recorded as
    // pending, and each native call in this class is followed by that check.
    System.IntPtr retSptr = RALTERIX_pinvoke_sprk.RALTERIX_ComponentTree_ComponentTree_0(false);
    if (RALTERIX_pinvoke_sprk.RALTERIXPendingException.Pending) {
      throw RALTERIX_pinvoke_sprk.RALTERIXPendingException.Get();
    }
    // The raw object pointer is read from the shared pointer. cptr must be set before
    // DirectorConnect, because the callbacks are registered against it.
    System.IntPtr cPtr = RALTERIX_pinvoke_sprk.RALTERIX_ComponentTree_rentalPtrGet(retSptr);
    cptr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
    sptr = new System.Runtime.InteropServices.HandleRef(this, retSptr);
    cMemOwn = true;
    DirectorConnect();
    if (RALTERIX_pinvoke_sprk.RALTERIXPendingException.Pending) {
      throw RALTERIX_pinvoke_sprk.RALTERIXPendingException.Get();
    }
    // The weak entry lets director callbacks, which receive only the raw pointer, find this
    // wrapper without the cache keeping it alive.
    StoreCachedObject(this, false);
  }
  public ComponentTree(Canvas in_canvas, ulong in_layer) : this(System.IntPtr.Zero, false) {
    System.IntPtr retSptr = RALTERIX_pinvoke_sprk.RALTERIX_ComponentTree_ComponentTree_1_0(Object.getCPtr(in_canvas, false), in_layer, false);
    if (RALTERIX_pinvoke_sprk.RALTERIXPendingException.Pending) {
      throw RALTERIX_pinvoke_sprk.RALTERIXPendingException.Get();
    }
    System.IntPtr cPtr = RALTERIX_pinvoke_sprk.RALTERIX_ComponentTree_rentalPtrGet(retSptr);
    cptr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
    sptr = new System.Runtime.InteropServices.HandleRef(this, retSptr);
    cMemOwn = true;
    DirectorConnect();
    if (RALTERIX_pinvoke_sprk.RALTERIXPendingException.Pending) {
      throw RALTERIX_pinvoke_sprk.RALTERIXPendingException.Get();
    }
    StoreCachedObject(this, false);
  }
  public ComponentTree(Canvas in_canvas) : this(System.IntPtr.Zero, false) {
    System.IntPtr retSptr = RALTERIX_pinvoke_sprk.RALTERIX_ComponentTree_ComponentTree_1_1(Object.getCPtr(in_canvas, false), false);
    if (RALTERIX_pinvoke_sprk.RALTERIXPendingException.Pending) {
      throw RALTERIX_pinvoke_sprk.RALTERIXPendingException.Get();
    }
    System.IntPtr cPtr = RALTERIX_pinvoke_sprk.RALTERIX_ComponentTree_rentalPtrGet(retSptr);
    cptr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
    sptr = new System.Runtime.InteropServices.HandleRef(this, retSptr);
    cMemOwn = true;
    DirectorConnect();
    if (RALTERIX_pinvoke_sprk.RALTERIXPendingException.Pending) {
      throw RALTERIX_pinvoke_sprk.RALTERIXPendingException.Get();
    }
    StoreCachedObject(this, false);
  }
  public ComponentTree(ComponentTree in_that) : this(System.IntPtr.Zero, false) {
    // A null source leaves both pointers at zero, connects no callbacks and stores nothing in the
    // cache.
    if (in_that == null) {
      return;
    }
    System.IntPtr retSptr = RALTERIX_pinvoke_sprk.RALTERIX_ComponentTree_ComponentTree_2(Object.getCPtr(in_that, false), false);
    if (RALTERIX_pinvoke_sprk.RALTERIXPendingException.Pending) {
      throw RALTERIX_pinvoke_sprk.RALTERIXPendingException.Get();
    }
    System.IntPtr cPtr = RALTERIX_pinvoke_sprk.RALTERIX_ComponentTree_rentalPtrGet(retSptr);
    cptr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
    sptr = new System.Runtime.InteropServices.HandleRef(this, retSptr);
    cMemOwn = true;
    DirectorConnect();
    if (RALTERIX_pinvoke_sprk.RALTERIXPendingException.Pending) {
      throw RALTERIX_pinvoke_sprk.RALTERIXPendingException.Get();
    }
    StoreCachedObject(this, false);
  }
  public override Type ObjectType() {
    Type ret;
    // An exact ComponentTree uses the plain entry point and any subclass uses the Explicit one.
    // For example, base.ObjectType() called from a subclass override also takes the Explicit path.
    if (GetType() == typeof(ComponentTree)) {
      ret = RALTERIX_pinvoke_sprk.RALTERIX_ComponentTree_ObjectType(cptr);
    } else {
      ret = RALTERIX_pinvoke_sprk.RALTERIX_ComponentTree_ExplicitObjectType(cptr);
    }
    if (RALTERIX_pinvoke_sprk.RALTERIXPendingException.Pending) {
      throw RALTERIX_pinvoke_sprk.RALTERIXPendingException.Get();
    }
    return ret;
  }
  public virtual void Assign(ComponentTree in_that) {
    if (GetType() == typeof(ComponentTree)) {
      RALTERIX_pinvoke_sprk.RALTERIX_ComponentTree_Assign(cptr, Object.getCPtr(in_that, false));
    } else {
      RALTERIX_pinvoke_sprk.RALTERIX_ComponentTree_ExplicitAssign(cptr, Object.getCPtr(in_that, false));
    }
    if (RALTERIX_pinvoke_sprk.RALTERIXPendingException.Pending) {
      throw RALTERIX_pinvoke_sprk.RALTERIXPendingException.Get();
    }
  }
  public override bool Equals(System.Object obj) {
    // Any object that is not a ComponentTree compares unequal; otherwise equality is decided by
    // the native Equals.
    if (obj == null) return false;
    ComponentTree rhs = obj as ComponentTree;
    if ((System.Object)rhs == null) return false;
    return this.Equals(rhs);
  }

  public static bool operator == (ComponentTree a, ComponentTree b) {
    // Reference identity, including two nulls, counts as equal without a native call; exactly one
    // null counts as unequal.
    if ((System.Object)a == (System.Object)b) return true;
    if ((System.Object)a == null || (System.Object)b == null) return false;
    return a.Equals(b);
  }

  public static bool operator != (ComponentTree a, ComponentTree b) {
    return !(a == b);
  }
  public override int GetHashCode() {
    // The hash depends only on GetInstanceID, mixed by shifts, xors and a multiply that can wrap.
    // For example, an input of 0 becomes 61, then 549, then 519 before the multiply.
    int hash = GetInstanceID().GetHashCode();
    hash = hash ^ 61 ^ (hash >> 16);
    hash = hash + (hash << 3);
    hash = hash ^ (hash >> 4);
    hash = hash * 668265261;
    hash = hash ^ (hash >> 15);
    return hash;
  }
  public bool Equals(ComponentTree in_that) {
    bool ret = RALTERIX_pinvoke_sprk.RALTERIX_ComponentTree_Equals(cptr, Object.getCPtr(in_that, false));
    if (RALTERIX_pinvoke_sprk.RALTERIXPendingException.Pending) {
      throw RALTERIX_pinvoke_sprk.RALTERIXPendingException.Get();
    }
    return ret;
  }
  public void SetHighlightOptions(HighlightOptionsKit  in_options) {
    RALTERIX_pinvoke_sprk.RALTERIX_ComponentTree_SetHighlightOptions_0(cptr, Object.getCPtr(in_options, false));
    if (RALTERIX_pinvoke_sprk.RALTERIXPendingException.Pending) {
      throw RALTERIX_pinvoke_sprk.RALTERIXPendingException.Get();
    }
  }

  public void SetHighlightOptions(HighlightOptionsKit [] in_options) {
    System.IntPtr[] in_optionsArray;
    // Converts the managed array to an array of native pointers; in_options.Length is passed
    // alongside as the count.
    HighlightOptionsKitArray.ToCptrArray(in_options, out in_optionsArray);
    RALTERIX_pinvoke_sprk.RALTERIX_ComponentTree_SetHighlightOptions_1(cptr, in_optionsArray, in_options.Length);
    if (RALTERIX_pinvoke_sprk.RALTERIXPendingException.Pending) {
      throw RALTERIX_pinvoke_sprk.RALTERIXPendingException.Get();
    }
  }
  public void AddHighlightOptions(HighlightOptionsKit in_options) {
    RALTERIX_pinvoke_sprk.RALTERIX_ComponentTree_AddHighlightOptions(cptr, Object.getCPtr(in_options, false));
    if (RALTERIX_pinvoke_sprk.RALTERIXPendingException.Pending) {
      throw RALTERIX_pinvoke_sprk.RALTERIXPendingException.Get();
    }
  }
  public HighlightOptionsKit [] GetHighlightOptions() {
    System.IntPtr tempRet;
    RALTERIX_pinvoke_sprk.RALTERIX_ComponentTree_GetHighlightOptions(cptr, out tempRet);
    if (RALTERIX_pinvoke_sprk.RALTERIXPendingException.Pending) {
      throw RALTERIX_pinvoke_sprk.RALTERIXPendingException.Get();
    }
    HighlightOptionsKit [] ret;
    // Wraps the native array returned above; ShowArray fills ret from it before the temporary
    // wrapper is disposed.
    HighlightOptionsKitArray tempRetArray = new HighlightOptionsKitArray(tempRet, true);
    tempRetArray.ShowArray(out ret);
    tempRetArray.Dispose();
    return ret;
  }
  public void SetRoot(ComponentTreeItem in_root) {
    // A strong cache entry keeps the root's wrapper reachable while native code holds its shared
    // pointer; the entry is removed again if the native call fails.
    ComponentTreeItem.StoreCachedObject(in_root, true);
    RALTERIX_pinvoke_sprk.RALTERIX_ComponentTree_SetRoot(cptr, ComponentTreeItem.getSPtr(in_root));
    if (RALTERIX_pinvoke_sprk.RALTERIXPendingException.Pending) {
      ComponentTreeItem.RemoveCachedObject(in_root);
      throw RALTERIX_pinvoke_sprk.RALTERIXPendingException.Get();
    }
  }
  public ComponentTreeItem GetRoot() {
    // Native code fills in this empty shared pointer, and every path below deletes it. Before that
    // delete, GetObjectFromSharedPtr returns either a cached wrapper or one whose own shared
    // pointer shares the object, so only the temporary reference is dropped.
    System.IntPtr tempRet = RALTERIX_pinvoke_sprk.RALTERIX_ComponentTreeItem_emptySharedPtr();
    RALTERIX_pinvoke_sprk.RALTERIX_ComponentTree_GetRoot(cptr, tempRet);
    if (RALTERIX_pinvoke_sprk.RALTERIXPendingException.Pending) {
      RALTERIX_pinvoke_sprk.RALTERIX_ComponentTreeItem_deleteSharedPtr(tempRet);
      throw RALTERIX_pinvoke_sprk.RALTERIXPendingException.Get();
    }
    System.IntPtr ptrTemp = RALTERIX_pinvoke_sprk.RALTERIX_ComponentTreeItem_sharedPtrGet(tempRet);
    // An empty shared pointer means there is no root, which is reported as null.
    if (ptrTemp == System.IntPtr.Zero) {
      RALTERIX_pinvoke_sprk.RALTERIX_ComponentTreeItem_deleteSharedPtr(tempRet);
      return null;
    }
    ComponentTreeItem ret = ComponentTreeItem.GetObjectFromSharedPtr(tempRet);
    RALTERIX_pinvoke_sprk.RALTERIX_ComponentTreeItem_deleteSharedPtr(tempRet);
    return ret;
  }
  public virtual void Flush() {
    if (GetType() == typeof(ComponentTree)) {
      RALTERIX_pinvoke_sprk.RALTERIX_ComponentTree_Flush(cptr);
    } else {
      RALTERIX_pinvoke_sprk.RALTERIX_ComponentTree_ExplicitFlush(cptr);
    }
    if (RALTERIX_pinvoke_sprk.RALTERIXPendingException.Pending) {
      throw RALTERIX_pinvoke_sprk.RALTERIXPendingException.Get();
    }
  }
  public void ReExpand() {
    RALTERIX_pinvoke_sprk.RALTERIX_ComponentTree_ReExpand(cptr);
    if (RALTERIX_pinvoke_sprk.RALTERIXPendingException.Pending) {
      throw RALTERIX_pinvoke_sprk.RALTERIXPendingException.Get();
    }
  }
  public void SetHighlightEventHandling(bool in_state) {
    RALTERIX_pinvoke_sprk.RALTERIX_ComponentTree_SetHighlightEventHandling(cptr, in_state);
    if (RALTERIX_pinvoke_sprk.RALTERIXPendingException.Pending) {
      throw RALTERIX_pinvoke_sprk.RALTERIXPendingException.Get();
    }
  }
  public bool GetHighlightEventHandling() {
    bool ret = RALTERIX_pinvoke_sprk.RALTERIX_ComponentTree_GetHighlightEventHandling(cptr);
    if (RALTERIX_pinvoke_sprk.RALTERIXPendingException.Pending) {
      throw RALTERIX_pinvoke_sprk.RALTERIXPendingException.Get();
    }
    return ret;
  }
  /// <summary>
  /// Director delegates stay null unless a subclass overrides the matching method. Holding them in
  /// instance fields keeps them alive for as long as the wrapper lives, while native code may call
  /// them.
  /// </summary>
  private ComponentTreeDelegate_0 ralterixDelegate0 = null;
  private ComponentTreeDelegate_1 ralterixDelegate1 = null;
  private ComponentTreeDelegate_2 ralterixDelegate2 = null;
  private ComponentTreeDelegate_3 ralterixDelegate3 = null;
  private ComponentTreeDelegate_4 ralterixDelegate4 = null;
  private ComponentTreeDelegate_5 ralterixDelegate5 = null;

  public delegate Type ComponentTreeDelegate_0(System.IntPtr cPtr);
  public delegate void ComponentTreeDelegate_1(System.IntPtr cPtr, System.IntPtr in_that);
  public delegate void ComponentTreeDelegate_2(System.IntPtr cPtr);
  public delegate Type ComponentTreeDelegate_3(System.IntPtr cPtr);
  public delegate bool ComponentTreeDelegate_4(System.IntPtr cPtr);
  public delegate void ComponentTreeDelegate_5(System.IntPtr cPtr);
  public delegate void DtorDelegate(System.IntPtr cPtr);
  /// <summary>
  /// Held in a static field so the delegate passed to native code is not garbage-collected.
  /// </summary>
  private static ComponentTree.RemoveCacheItemDelegate removeCacheItemDelegate = new ComponentTree.RemoveCacheItemDelegate(RemoveCachedObject);
  private void DirectorConnect() {
    // Only subclasses create delegates and register the cache callback. RegisterCallbacks still
    // runs for every instance, and for a plain ComponentTree all six delegates are null.
    if (IsUserDerived()) {
      if (DerivedClassHasMethod("ObjectType", methodTypes0)) {
        ralterixDelegate0 = new ComponentTreeDelegate_0(Director0);
      }
      if (DerivedClassHasMethod("Assign", methodTypes1)) {
        ralterixDelegate1 = new ComponentTreeDelegate_1(Director1);
      }
      if (DerivedClassHasMethod("Flush", methodTypes2)) {
        ralterixDelegate2 = new ComponentTreeDelegate_2(Director2);
      }
      if (DerivedClassHasMethod("Type", methodTypes3)) {
        ralterixDelegate3 = new ComponentTreeDelegate_3(Director3);
      }
      if (DerivedClassHasMethod("Empty", methodTypes4)) {
        ralterixDelegate4 = new ComponentTreeDelegate_4(Director4);
      }
      if (DerivedClassHasMethod("Reset", methodTypes5)) {
        ralterixDelegate5 = new ComponentTreeDelegate_5(Director5);
      }
      RALTERIX_pinvoke_sprk.RALTERIX_ComponentTree_RegisterCacheCallback(removeCacheItemDelegate);
    }
    RALTERIX_pinvoke_sprk.RALTERIX_ComponentTree_RegisterCallbacks(cptr, ralterixDelegate0, ralterixDelegate1, ralterixDelegate2, ralterixDelegate3, ralterixDelegate4, ralterixDelegate5);
  }
  protected virtual bool IsUserDerived() {
    return GetType().IsSubclassOf(typeof(ComponentTree));
  }
  protected virtual bool DerivedClassHasMethod(string methodName, System.Type[] methodTypes) {
    // Finds the most derived method with exactly these parameter types, including non-public ones.
    // A declaring type below ComponentTree means a subclass overrides it.
    System.Reflection.MethodInfo methodInfo = GetType().GetMethod(methodName, System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic, null, methodTypes, null);
    return methodInfo.DeclaringType.IsSubclassOf(typeof(ComponentTree));
  }

  /// <summary>
  /// Parameter lists used for the reflection lookup: empty for the parameterless methods, and a
  /// single ComponentTree for Assign.
  /// </summary>
  private static System.Type[] methodTypes0 = new System.Type[] {};
  [MonoPInvokeCallbackAttribute(typeof(ComponentTreeDelegate_0))]
  private static  Type Director0(System.IntPtr cPtr) {
    // Native code calls back with the raw pointer. The weak entry stored by the constructor
    // resolves it to the wrapper, and the virtual call then reaches the subclass override.
    ComponentTree obj = FindCachedObject(cPtr);
    return obj.ObjectType();
  }

  private static System.Type[] methodTypes1 = new System.Type[] { typeof(ComponentTree)};
  [MonoPInvokeCallbackAttribute(typeof(ComponentTreeDelegate_1))]
  private static  void Director1(System.IntPtr cPtr, System.IntPtr in_that) {
    ComponentTree obj = FindCachedObject(cPtr);
    // The argument is wrapped without ownership, so disposing that wrapper never deletes the
    // native object; a cached wrapper is reused when one exists.
    obj.Assign(NewCachedObject(in_that, false));
  }

  private static System.Type[] methodTypes2 = new System.Type[] {};
  [MonoPInvokeCallbackAttribute(typeof(ComponentTreeDelegate_2))]
  private static  void Director2(System.IntPtr cPtr) {
    ComponentTree obj = FindCachedObject(cPtr);
    obj.Flush();
  }

  private static System.Type[] methodTypes3 = new System.Type[] {};
  [MonoPInvokeCallbackAttribute(typeof(ComponentTreeDelegate_3))]
  private static  Type Director3(System.IntPtr cPtr) {
    // Type, Empty and Reset are matched by name in DirectorConnect and forwarded in the same way
    // as the other directors.
    ComponentTree obj = FindCachedObject(cPtr);
    return obj.Type();
  }

  private static System.Type[] methodTypes4 = new System.Type[] {};
  [MonoPInvokeCallbackAttribute(typeof(ComponentTreeDelegate_4))]
  private static  bool Director4(System.IntPtr cPtr) {
    ComponentTree obj = FindCachedObject(cPtr);
    return obj.Empty();
  }

  private static System.Type[] methodTypes5 = new System.Type[] {};
  [MonoPInvokeCallbackAttribute(typeof(ComponentTreeDelegate_5))]
  private static  void Director5(System.IntPtr cPtr) {
    ComponentTree obj = FindCachedObject(cPtr);
    obj.Reset();
  }

  protected internal override System.IntPtr GetNonDirectorClassID() {
    return RALTERIX_pinvoke_sprk.RALTERIX_ComponentTree_nondirector_classid();
  }
}
}
