/*
 * Wraps a native scene tree for .NET: the wrapper holds a native shared pointer (sptr) and the raw
 * tree pointer taken from it (cptr), and reaches the native library through the
 * RALTERIX_pinvoke_sprk declarations at the end. Each public constructor first creates the native
 * tree, then runs Connect, which reads the raw pointer, registers the cache-removal callback and
 * caches the wrapper weakly. A static cache keyed by raw pointer, guarded by a reader-writer lock,
 * lets pointers that come back from native code map to an existing wrapper, and native code clears
 * entries through RemoveCachedObject. After the main native call of each public operation, a
 * pending native error is rethrown as a managed exception, and Dispose deletes the shared pointer
 * only while this wrapper owns it.
 */
namespace RALTERIX {
using System;
using System.Runtime.InteropServices;

/// <summary>
/// A tree mirroring the display chain of a canvas (canvas, layout, views, models), with
/// user-derived SceneTreeItem nodes. Held through a native shared pointer (sptr); cptr is the raw
/// tree pointer taken from it.
/// </summary>
public class SceneTree : Sprocket {
  /// <summary>Kinds of items, as flags so that HasItemType can test a mask.</summary>
  [Flags]
  public enum ItemType {
    /// <summary>
    /// None has no bits set, so testing it against any mask gives 0.
    /// </summary>
    None = 0x0,
    Canvas = 0x1,
    Layout = 0x2,
    View = 0x4,
    Model = 0x8,
    /// <summary>
    /// Sprocket is 0x1 | 0x2 | 0x4 | 0x8 = 0xF; for example View &amp; Sprocket = 0x4, which is
    /// nonzero, while None &amp; Sprocket = 0.
    /// </summary>
    Sprocket = Canvas | Layout | View | Model
  };

  /// <summary>
  /// Handle of the native shared pointer; cptr is the raw tree inside it. It is zero again once
  /// deleteCptr has run.
  /// </summary>
  protected HandleRef sptr;

  /// <summary>
  /// Looks up the wrapper by the raw pointer held in refSptr. On a miss, a fresh wrapper is built,
  /// its cache entry for the object it made dropped, pointed at that raw pointer, and its shared
  /// pointer set to share refSptr's object.
  /// </summary>
  internal static SceneTree GetObjectFromSharedPtr(IntPtr refSptr) {
    // The raw tree pointer, which is the key of both cache maps.
    IntPtr ptr = RALTERIX_pinvoke_sprk.RALTERIX_SceneTree_sharedPtrGet(refSptr);
    SceneTree ret = FindCachedObject(ptr);
    if (ret == null) {
      // The parameterless constructor runs Connect, which creates a native tree of its own and
      // caches this wrapper under that tree's pointer, so the next line drops that entry before
      // the wrapper is repointed.
      ret = new SceneTree();
      RemoveCachedObject(ret.cptr.Handle);
      ret.cptr = new HandleRef(ret, ptr);
      // After this call, the wrapper's own shared pointer holds a share of the same tree as
      // refSptr, so the wrapper does not depend on the caller keeping refSptr.
      RALTERIX_pinvoke_sprk.RALTERIX_SceneTree_rentalPtrSet(ret.sptr.Handle, refSptr);
    }
    return ret;
  }

  /// <summary>
  /// SupportsRecursion lets a thread that already holds this lock enter it again instead of getting
  /// a LockRecursionException.
  /// </summary>
  protected static System.Threading.ReaderWriterLockSlim mapLock = new System.Threading.ReaderWriterLockSlim(System.Threading.LockRecursionPolicy.SupportsRecursion);
  /// <summary>
  /// Strong entries keep their wrapper reachable until RemoveCachedObject drops them; SetRoot
  /// stores items this way.
  /// </summary>
  protected static System.Collections.Generic.Dictionary<IntPtr, SceneTree> cachedObjects = new System.Collections.Generic.Dictionary<IntPtr, SceneTree>();
  /// <summary>
  /// Weak entries do not keep the wrapper reachable; once it is collected, Target is null.
  /// </summary>
  protected static System.Collections.Generic.Dictionary<IntPtr, WeakReference> cachedWeakRefs = new System.Collections.Generic.Dictionary<IntPtr, WeakReference>();

  internal static SceneTree FindCachedObject(IntPtr cptr) {
    SceneTree ret = null;
    mapLock.EnterReadLock();
    try {
      // The strong map is checked first. A weak entry whose wrapper was collected yields null,
      // which callers treat as a miss.
      if (cachedObjects.ContainsKey(cptr))
        ret = cachedObjects[cptr];
      else if (cachedWeakRefs.ContainsKey(cptr))
        ret = cachedWeakRefs[cptr].Target as SceneTree;
    }
    finally {
      mapLock.ExitReadLock();
    }
    return ret;
  }

  /// <summary>
  /// The key is obj.cptr.Handle as it is at call time, so cptr must already be set (Connect sets it
  /// before storing). An existing entry for the same pointer in the chosen map is overwritten.
  /// </summary>
  internal static void StoreCachedObject(SceneTree obj, bool store_full_ref) {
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
  /// Signature of the callback handed to native code; the argument is the raw pointer of the tree
  /// that went away.
  /// </summary>
  public delegate void RemoveCacheItemDelegate(IntPtr cPtr);
  /// <summary>
  /// Native code calls this when the tree goes away, so a later tree at the same address does not
  /// find this wrapper.
  /// </summary>
  [MonoPInvokeCallback(typeof(RemoveCacheItemDelegate))]
  internal static void RemoveCachedObject(IntPtr cPtr) {
    mapLock.EnterWriteLock();
    try {
      // Remove returns false when the key is absent, and only then is the weak map tried; a
      // pointer in neither map is a no-op.
      if (!cachedObjects.Remove(cPtr))
        cachedWeakRefs.Remove(cPtr);
    }
    finally {
      mapLock.ExitWriteLock();
    }
  }
  /// <summary>
  /// A delegate marshaled to native code as a function pointer must stay reachable while native
  /// code may call it; this static field keeps it alive for the life of the program.
  /// </summary>
  private static RemoveCacheItemDelegate removeCacheItemDelegate = new RemoveCacheItemDelegate(RemoveCachedObject);

  /// <summary>
  /// Returns the shared-pointer handle rather than cptr, for native calls that take the shared
  /// pointer.
  /// </summary>
  internal static HandleRef getSPtr(SceneTree obj) {
    return obj.sptr;
  }

  /// <summary>
  /// The public constructors pass a zero pointer with no ownership here, and Connect then fills
  /// both handles.
  /// </summary>
  internal SceneTree(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  protected internal override void deleteCptr() {
    // sptr is zeroed after deletion, so a second call does nothing.
    if (sptr.Handle != IntPtr.Zero) {
      // Deletes this wrapper's shared pointer, not the raw tree; under shared-pointer rules the
      // tree goes only when its last share is released.
      RALTERIX_pinvoke_sprk.RALTERIX_SceneTree_delete(sptr);
      sptr = new HandleRef(null, IntPtr.Zero);
    }
  }

  ~SceneTree() {
    Dispose();
  }

  public override void Dispose() {
    lock (this) {
      if (cptr.Handle != IntPtr.Zero) {
        // cMemOwn is cleared before deleteCptr, so any later Dispose skips deletion.
        if (cMemOwn) {
          cMemOwn = false;
          deleteCptr();
        }
        // cptr is zeroed whether or not the wrapper owned it, so the wrapper no longer refers to
        // the tree.
        cptr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      // The base Dispose runs with cptr already zero.
      base.Dispose();
    }
  }

  /// <summary>
  /// Takes the raw pointer out of the new shared pointer and caches this wrapper weakly, so that
  /// SceneTreeItem.GetTree finds it again.
  /// </summary>
  private void Connect(IntPtr retSptr) {
    // The native constructor ran as the argument to Connect, so a failure there surfaces here,
    // before its return value is used.
    if (RALTERIX_pinvoke_sprk.RALTERIXPendingException.Pending) {
      throw RALTERIX_pinvoke_sprk.RALTERIXPendingException.Get();
    }
    // The raw tree is read out of the freshly returned shared pointer.
    cptr = new HandleRef(this, RALTERIX_pinvoke_sprk.RALTERIX_SceneTree_rentalPtrGet(retSptr));
    sptr = new HandleRef(this, retSptr);
    // The wrapper owns the new shared pointer, so Dispose deletes it.
    cMemOwn = true;
    // Registration runs on every construction and passes the same static delegate each time.
    RALTERIX_pinvoke_sprk.RALTERIX_SceneTree_RegisterCacheCallback(removeCacheItemDelegate);
    // Weak entry: a tree built in managed code stays alive only through the caller's references.
    StoreCachedObject(this, false);
  }

  public SceneTree() : this(IntPtr.Zero, false) {
    Connect(RALTERIX_pinvoke_sprk.RALTERIX_SceneTree_SceneTree_0(false));
  }

  public SceneTree(Canvas in_canvas, ulong in_layer) : this(IntPtr.Zero, false) {
    // Passing false leaves ownership of the canvas's native object with the canvas wrapper.
    Connect(RALTERIX_pinvoke_sprk.RALTERIX_SceneTree_SceneTree_1_0(Object.getCPtr(in_canvas, false), in_layer, false));
  }

  public SceneTree(Canvas in_canvas) : this(IntPtr.Zero, false) {
    Connect(RALTERIX_pinvoke_sprk.RALTERIX_SceneTree_SceneTree_1_1(Object.getCPtr(in_canvas, false), false));
  }

  public void SetHighlightOptions(HighlightOptionsKit in_options) {
    // Native errors are not thrown across the call. They are left pending and rethrown here, after
    // the call returns.
    RALTERIX_pinvoke_sprk.RALTERIX_SceneTree_SetHighlightOptions(cptr, Object.getCPtr(in_options, false));
    if (RALTERIX_pinvoke_sprk.RALTERIXPendingException.Pending) {
      throw RALTERIX_pinvoke_sprk.RALTERIXPendingException.Get();
    }
  }

  public HighlightOptionsKit[] GetHighlightOptions() {
    IntPtr tempRet;
    // The native side allocates the array and hands it back through tempRet.
    RALTERIX_pinvoke_sprk.RALTERIX_SceneTree_GetHighlightOptions(cptr, out tempRet);
    if (RALTERIX_pinvoke_sprk.RALTERIXPendingException.Pending) {
      throw RALTERIX_pinvoke_sprk.RALTERIXPendingException.Get();
    }
    HighlightOptionsKit[] ret;
    // true makes this wrapper own the native array, and the Dispose two lines down releases it
    // after ShowArray has filled ret.
    HighlightOptionsKitArray tempRetArray = new HighlightOptionsKitArray(tempRet, true);
    tempRetArray.ShowArray(out ret);
    tempRetArray.Dispose();
    return ret;
  }

  public void SetRoot(SceneTreeItem in_root) {
    // Held strongly before the native call, so callbacks made while the tree holds the item find
    // it; the entry is removed again if the call fails.
    SceneTreeItem.StoreCachedObject(in_root, true);
    RALTERIX_pinvoke_sprk.RALTERIX_SceneTree_SetRoot(cptr, SceneTreeItem.getSPtr(in_root));
    if (RALTERIX_pinvoke_sprk.RALTERIXPendingException.Pending) {
      SceneTreeItem.RemoveCachedObject(in_root);
      throw RALTERIX_pinvoke_sprk.RALTERIXPendingException.Get();
    }
  }

  public SceneTreeItem GetRoot() {
    // An empty native shared pointer serves as the out slot that GetRoot fills in place.
    IntPtr tempRet = RALTERIX_pinvoke_sprk.RALTERIX_SceneTreeItem_emptySharedPtr();
    RALTERIX_pinvoke_sprk.RALTERIX_SceneTree_GetRoot(cptr, tempRet);
    if (RALTERIX_pinvoke_sprk.RALTERIXPendingException.Pending) {
      // The slot is freed before throwing so that it does not leak.
      RALTERIX_pinvoke_sprk.RALTERIX_SceneTreeItem_deleteSharedPtr(tempRet);
      throw RALTERIX_pinvoke_sprk.RALTERIXPendingException.Get();
    }
    SceneTreeItem ret = null;
    // A tree with no root leaves the slot empty, and then the method returns null.
    if (RALTERIX_pinvoke_sprk.RALTERIX_SceneTreeItem_sharedPtrGet(tempRet) != IntPtr.Zero)
      ret = SceneTreeItem.GetObjectFromSharedPtr(tempRet);
    // The temporary slot is deleted on both branches.
    RALTERIX_pinvoke_sprk.RALTERIX_SceneTreeItem_deleteSharedPtr(tempRet);
    return ret;
  }

  /// <summary>Collapses the root and drops it.</summary>
  public void Flush() {
    RALTERIX_pinvoke_sprk.RALTERIX_SceneTree_Flush(cptr);
    if (RALTERIX_pinvoke_sprk.RALTERIXPendingException.Pending) {
      throw RALTERIX_pinvoke_sprk.RALTERIXPendingException.Get();
    }
  }

  /// <summary>Collapses and expands the root again, restoring the items that were expanded.</summary>
  public void ReExpand() {
    RALTERIX_pinvoke_sprk.RALTERIX_SceneTree_ReExpand(cptr);
    if (RALTERIX_pinvoke_sprk.RALTERIXPendingException.Pending) {
      throw RALTERIX_pinvoke_sprk.RALTERIXPendingException.Get();
    }
  }
}

partial class RALTERIX_pinvoke_sprk {
  /// <summary>
  /// Each entry point is the managed name prefixed with CSharp_. By default, bool parameters
  /// marshal as a 4-byte Win32 BOOL.
  /// </summary>
  [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_SceneTree_SceneTree_0")]
  public static extern IntPtr RALTERIX_SceneTree_SceneTree_0(bool jarg1);
  [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_SceneTree_SceneTree_1_0")]
  public static extern IntPtr RALTERIX_SceneTree_SceneTree_1_0(HandleRef jarg1, ulong jarg2, bool jarg3);
  [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_SceneTree_SceneTree_1_1")]
  public static extern IntPtr RALTERIX_SceneTree_SceneTree_1_1(HandleRef jarg1, bool jarg2);
  [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_SceneTree_rentalPtrGet")]
  public static extern IntPtr RALTERIX_SceneTree_rentalPtrGet(IntPtr jarg1);
  [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_SceneTree_rentalPtrSet")]
  public static extern void RALTERIX_SceneTree_rentalPtrSet(IntPtr jarg1, IntPtr jarg2);
  [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_SceneTree_delete")]
  public static extern void RALTERIX_SceneTree_delete(HandleRef jarg1);
  [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_SceneTree_RegisterCacheCallback")]
  public static extern void RALTERIX_SceneTree_RegisterCacheCallback(SceneTree.RemoveCacheItemDelegate jarg1);
  /// <summary>
  /// A HandleRef keeps its wrapper reachable until the native call returns, so the wrapper's
  /// finalizer cannot free the pointer mid-call.
  /// </summary>
  [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_SceneTree_SetHighlightOptions")]
  public static extern void RALTERIX_SceneTree_SetHighlightOptions(HandleRef jarg1, HandleRef jarg2);
  /// <summary>
  /// The out IntPtr receives a pointer to the array the native side allocated.
  /// </summary>
  [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_SceneTree_GetHighlightOptions")]
  public static extern void RALTERIX_SceneTree_GetHighlightOptions(HandleRef jarg1, out IntPtr jarg2);
  [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_SceneTree_SetRoot")]
  public static extern void RALTERIX_SceneTree_SetRoot(HandleRef jarg1, HandleRef jarg2);
  /// <summary>
  /// jarg2 is a shared-pointer slot that the native side writes in place; nothing is returned.
  /// </summary>
  [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_SceneTree_GetRoot")]
  public static extern void RALTERIX_SceneTree_GetRoot(HandleRef jarg1, IntPtr jarg2);
  [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_SceneTree_Flush")]
  public static extern void RALTERIX_SceneTree_Flush(HandleRef jarg1);
  [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_SceneTree_ReExpand")]
  public static extern void RALTERIX_SceneTree_ReExpand(HandleRef jarg1);
  /// <summary>
  /// Each slot from emptySharedPtr has to be released with deleteSharedPtr, as GetRoot does on both
  /// its paths.
  /// </summary>
  [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_SceneTreeItem_emptySharedPtr")]
  public static extern IntPtr RALTERIX_SceneTreeItem_emptySharedPtr();
  [DllImport("ralterix_sprk", EntryPoint = "CSharp_RALTERIX_SceneTreeItem_deleteSharedPtr")]
  public static extern void RALTERIX_SceneTreeItem_deleteSharedPtr(IntPtr jarg1);
}

}
