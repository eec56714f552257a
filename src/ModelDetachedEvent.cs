/*
 * Wraps a native event that carries a View and a Model, exposed as two properties backed by
 * P/Invoke getters and setters on cptr. Construction, disposal, ClassName and Clone follow one
 * pattern: start from a zero, non-owning handle, bind to a newly created native object, connect
 * callbacks, then rethrow any pending native exception. When the runtime type is a managed
 * subclass, DirectorConnect registers delegates for the methods that subclass declares. Native
 * code then calls the static Director methods, which recover the managed instance from its pointer
 * and invoke its override.
 */
using System;
using System.Runtime.InteropServices;

namespace RALTERIX {
public class ModelDetachedEvent : Event {
  public View view {
    set {
      RALTERIX_pinvoke_sprk.RALTERIX_ModelDetachedEvent_view_set(cptr, Object.getCPtr(value, false));
    } get {
      // The getter allocates a fresh View for native code to fill, so every read returns a new
      // wrapper instead of a shared one.
      View ret = new View();
      RALTERIX_pinvoke_sprk.RALTERIX_ModelDetachedEvent_view_get(cptr, Object.getCPtr(ret, false));
      return ret;
    }
  }
  public Model model {
    set {
      RALTERIX_pinvoke_sprk.RALTERIX_ModelDetachedEvent_model_set(cptr, Object.getCPtr(value, false));
    } get {
      // Works like the view getter: a new Model per read, filled by the native call.
      Model ret = new Model();
      RALTERIX_pinvoke_sprk.RALTERIX_ModelDetachedEvent_model_get(cptr, Object.getCPtr(ret, false));
      return ret;
    }
  }
  /// <summary>
  /// Takes over a native pointer that already exists; the ownership flag passed to the base governs
  /// whether Dispose deletes it later.
  /// </summary>
  internal ModelDetachedEvent(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {}
  protected internal override void deleteCptr() {
    RALTERIX_pinvoke_sprk.RALTERIX_ModelDetachedEvent_delete(cptr);
  }

  /// <summary>
  /// Routes finalization into Dispose so an owned native event is not left behind when the wrapper
  /// is collected undisposed.
  /// </summary>
  ~ModelDetachedEvent() { Dispose(); }
  public override void Dispose() {
    // The lock keeps Dispose and the finalizer from both deleting. cMemOwn is cleared before the
    // delete, and the handle is reset to zero afterwards, so the object is released at most once.
    lock(this) {
      if( cptr.Handle != IntPtr.Zero ) {
        if( cMemOwn ) {
          cMemOwn = false;
          deleteCptr();
        }
        cptr = new HandleRef(null, IntPtr.Zero);
      }
      // Runs whether or not a handle was present, so the finalizer is suppressed and the base is
      // disposed on every call.
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }
  public ModelDetachedEvent() : this(IntPtr.Zero, false) {
    IntPtr cPtr = RALTERIX_pinvoke_sprk.RALTERIX_ModelDetachedEvent_ModelDetachedEvent_0();
    // The owned native object must be bound before DirectorConnect, since registration uses cptr.
    base.rebind(cPtr, true);
    DirectorConnect();
    if (RALTERIX_pinvoke_sprk.RALTERIXPendingException.Pending) { throw RALTERIX_pinvoke_sprk.RALTERIXPendingException.Get(); }
  }
  /// <summary>
  /// Unlike the single-argument overloads there is no null early return, so both handles are passed
  /// straight to the native constructor.
  /// </summary>
  public ModelDetachedEvent(View in_view, Model in_model) : this(IntPtr.Zero, false) {
    IntPtr cPtr = RALTERIX_pinvoke_sprk.RALTERIX_ModelDetachedEvent_ModelDetachedEvent_1(Object.getCPtr(in_view, false), Object.getCPtr(in_model, false));
    base.rebind(cPtr, true);
    DirectorConnect();
    if (RALTERIX_pinvoke_sprk.RALTERIXPendingException.Pending) { throw RALTERIX_pinvoke_sprk.RALTERIXPendingException.Get(); }
  }
  public ModelDetachedEvent(Event in_event) : this(IntPtr.Zero, false) {
    // A null source returns early and leaves the wrapper unbound, with no callbacks registered.
    if (in_event == null) return;
    IntPtr cPtr = RALTERIX_pinvoke_sprk.RALTERIX_ModelDetachedEvent_ModelDetachedEvent_2(Event.getCPtr(in_event, false));
    base.rebind(cPtr, true);
    DirectorConnect();
    if (RALTERIX_pinvoke_sprk.RALTERIXPendingException.Pending) { throw RALTERIX_pinvoke_sprk.RALTERIXPendingException.Get(); }
  }
  public ModelDetachedEvent(ModelDetachedEvent in_that) : this(IntPtr.Zero, false) {
    if (in_that == null) return;
    IntPtr cPtr = RALTERIX_pinvoke_sprk.RALTERIX_ModelDetachedEvent_ModelDetachedEvent_3(Event.getCPtr(in_that, false));
    base.rebind(cPtr, true);
    DirectorConnect();
    if (RALTERIX_pinvoke_sprk.RALTERIXPendingException.Pending) { throw RALTERIX_pinvoke_sprk.RALTERIXPendingException.Get(); }
  }
  public override string ClassName() {
    string ret;
    IntPtr out_str;
    // Only an exact ModelDetachedEvent takes the plain native entry point; any subclass calls the
    // Explicit variant.
    if (GetType() == typeof(ModelDetachedEvent)) RALTERIX_pinvoke_sprk.RALTERIX_ModelDetachedEvent_ClassName(cptr, out out_str);
    else RALTERIX_pinvoke_sprk.RALTERIX_ModelDetachedEvent_ExplicitClassName(cptr, out out_str);
    // The native result is taken with ownership true and disposed right after its contents are
    // copied out.
    InternalString internalString = new InternalString(out_str, true);
    ret = internalString.ToString();
    internalString.Dispose();
    if (RALTERIX_pinvoke_sprk.RALTERIXPendingException.Pending) { throw RALTERIX_pinvoke_sprk.RALTERIXPendingException.Get(); }
    return ret;
  }
  public override Event Clone() {
    Event ret;
    // Both branches wrap the native copy as an owning ModelDetachedEvent, regardless of the
    // subclass this was called on.
    if (GetType() == typeof(ModelDetachedEvent)) ret = new ModelDetachedEvent(RALTERIX_pinvoke_sprk.RALTERIX_ModelDetachedEvent_Clone(cptr), true);
    else ret = new ModelDetachedEvent(RALTERIX_pinvoke_sprk.RALTERIX_ModelDetachedEvent_ExplicitClone(cptr), true);
    if (RALTERIX_pinvoke_sprk.RALTERIXPendingException.Pending) { throw RALTERIX_pinvoke_sprk.RALTERIXPendingException.Get(); }
    return ret;
  }

  // Director
  public delegate int ModelDetachedEventDelegate_0(IntPtr cPtr, int ret_maxsize, IntPtr ret_str);
  public delegate IntPtr ModelDetachedEventDelegate_1(IntPtr cPtr);
  public delegate bool ModelDetachedEventDelegate_2(IntPtr cPtr, IntPtr in_that_event);
  public delegate IntPtr ModelDetachedEventDelegate_3(IntPtr cPtr);

  /// <summary>
  /// Stored in fields so the garbage collector does not reclaim delegates whose function pointers
  /// native code still holds.
  /// </summary>
  ModelDetachedEventDelegate_0 ralterixDelegate0;
  ModelDetachedEventDelegate_1 ralterixDelegate1;
  ModelDetachedEventDelegate_2 ralterixDelegate2;
  ModelDetachedEventDelegate_3 ralterixDelegate3;
  DtorDelegate ralterixDtorDelegate;

  private void DirectorConnect() {
    // A plain ModelDetachedEvent registers all nulls. A subclass gets the destructor callback,
    // plus a delegate for each of ClassName, Clone, Drop and Freshen that it declares itself.
    if (IsUserDerived()) {
      if (DerivedClassHasMethod("ClassName", methodTypes0))
        ralterixDelegate0 = new ModelDetachedEventDelegate_0(Director0);
      if (DerivedClassHasMethod("Clone", methodTypes1))
        ralterixDelegate1 = new ModelDetachedEventDelegate_1(Director1);
      if (DerivedClassHasMethod("Drop", methodTypes2))
        ralterixDelegate2 = new ModelDetachedEventDelegate_2(Director2);
      if (DerivedClassHasMethod("Freshen", methodTypes3))
        ralterixDelegate3 = new ModelDetachedEventDelegate_3(Director3);
      ralterixDtorDelegate = new DtorDelegate(DtorCallback);
    }
    RALTERIX_pinvoke_sprk.RALTERIX_ModelDetachedEvent_RegisterCallbacks(cptr, ralterixDtorDelegate, ralterixDelegate0, ralterixDelegate1, ralterixDelegate2, ralterixDelegate3);
  }

  protected override bool IsUserDerived() {
    return this.GetType().IsSubclassOf(typeof(ModelDetachedEvent));
  }
  /// <summary>
  /// Finds the instance method with the exact parameter types on the runtime type, then reports
  /// true only if that method is declared below ModelDetachedEvent. An override in a subclass
  /// qualifies; an inherited base member does not.
  /// </summary>
  protected override bool DerivedClassHasMethod(string methodName, System.Type[] methodTypes) {
    System.Reflection.MethodInfo methodInfo = GetType().GetMethod(methodName,
        System.Reflection.BindingFlags.Public |
        System.Reflection.BindingFlags.NonPublic |
        System.Reflection.BindingFlags.Instance,
        System.Type.DefaultBinder,
        methodTypes,
        null);
    return methodInfo.DeclaringType.IsSubclassOf(typeof(ModelDetachedEvent));
  }

  private static System.Type[] methodTypes0 = new System.Type[] { };
  [MonoPInvokeCallback(typeof(ModelDetachedEventDelegate_0))]
  private static int Director0(IntPtr cPtr, int ret_maxsize, IntPtr ret_str) {
    ModelDetachedEvent obj = (ModelDetachedEvent)Event.FindCachedObject(cPtr);
    string ret = obj.ClassName();
    byte[] ret_bytes = System.Text.Encoding.UTF8.GetBytes(ret);
    // The copy is capped at ret_maxsize bytes. For example, a 30-byte UTF-8 name with ret_maxsize
    // 32 copies 30 and returns 30.
    int ret_copy_size = Math.Min(ret_bytes.Length, ret_maxsize);
    Marshal.Copy(ret_bytes, 0, ret_str, ret_copy_size);
    return ret_copy_size;
  }
  private static System.Type[] methodTypes1 = new System.Type[] { };
  [MonoPInvokeCallback(typeof(ModelDetachedEventDelegate_1))]
  private static IntPtr Director1(IntPtr cPtr) {
    // Order matters: take the clone's handle, then cache the clone under it. The original
    // pointer's entry stays.
    ModelDetachedEvent obj = (ModelDetachedEvent)Event.FindCachedObject(cPtr);
    ModelDetachedEvent ret = (ModelDetachedEvent)obj.Clone();
    IntPtr retPtr = Event.getCPtr(ret, true).Handle;
    Event.StoreCachedObject(ret);
    return retPtr;
  }
  private static System.Type[] methodTypes2 = new System.Type[] { typeof(Event) };
  [MonoPInvokeCallback(typeof(ModelDetachedEventDelegate_2))]
  private static bool Director2(IntPtr cPtr, IntPtr in_that_event) {
    ModelDetachedEvent obj = (ModelDetachedEvent)Event.FindCachedObject(cPtr);
    // The native event pointer is wrapped with NewCachedObject(…, false) and then passed to the
    // subclass's Drop.
    return obj.Drop(Event.NewCachedObject(in_that_event, false));
  }
  private static System.Type[] methodTypes3 = new System.Type[] { };
  [MonoPInvokeCallback(typeof(ModelDetachedEventDelegate_3))]
  private static IntPtr Director3(IntPtr cPtr) {
    ModelDetachedEvent obj = (ModelDetachedEvent)Event.FindCachedObject(cPtr);
    // The pointer returned by the subclass's Freshen goes back to native code unchanged.
    return obj.Freshen();
  }


  protected internal override IntPtr GetNonDirectorClassID() { return RALTERIX_pinvoke_sprk.RALTERIX_ModelDetachedEvent_nondirector_classid(); }
}
}
