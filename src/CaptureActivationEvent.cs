/*
 * Wraps a native event that pairs a Capture with a View. Construction follows a fixed order: bind
 * an empty wrapper, create the native object, rebind, register callbacks and then rethrow any
 * pending native exception. The two properties read and write native fields directly. When native
 * code calls ClassName, Clone, Drop or Freshen on a subclass, the call arrives in a static
 * Director method, which finds the managed object by pointer in the Event cache.
 */
using System;
using System.Runtime.InteropServices;

namespace RALTERIX {
public class CaptureActivationEvent : Event {
  public Capture capture {
    set {
      RALTERIX_pinvoke_sprk.RALTERIX_CaptureActivationEvent_capture_set(cptr, RALTERIX.Object.getCPtr(value));
    } get {
      // Each read returns a fresh Capture that native code fills; view below works the same way,
      // so repeated reads never give the same managed object.
      RALTERIX.Capture ret = new RALTERIX.Capture();
      RALTERIX_pinvoke_sprk.RALTERIX_CaptureActivationEvent_capture_get(cptr, RALTERIX.Object.getCPtr(ret));
      return ret;
    } 
  }
  public View view {
    set {
      RALTERIX_pinvoke_sprk.RALTERIX_CaptureActivationEvent_view_set(cptr, RALTERIX.Object.getCPtr(value));
    } get {
      RALTERIX.View ret = new RALTERIX.View();
      RALTERIX_pinvoke_sprk.RALTERIX_CaptureActivationEvent_view_get(cptr, RALTERIX.Object.getCPtr(ret));
      return ret;
    } 
  }
  internal CaptureActivationEvent(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {}
  protected internal override void deleteCptr() {
    RALTERIX_pinvoke_sprk.RALTERIX_CaptureActivationEvent_delete(cptr);
  }

  ~CaptureActivationEvent() {
    Dispose();
  }

  /// <summary>
  /// The lock keeps a finalizer call and an explicit call from running this at once. Ownership is
  /// cleared before deleteCptr and the handle is zeroed, so a later call frees nothing and only
  /// reaches the base Dispose.
  /// </summary>
  public override void Dispose() {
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

  public CaptureActivationEvent() : this(IntPtr.Zero, false) {
    IntPtr ptr = RALTERIX_pinvoke_sprk.RALTERIX_CaptureActivationEvent_CaptureActivationEvent_0();
    // rebind has to come before DirectorConnect, which passes cptr to native registration.
    rebind(ptr, true);
    DirectorConnect();
    if (RALTERIX_pinvoke_sprk.RALTERIXPendingException.Pending) throw RALTERIX_pinvoke_sprk.RALTERIXPendingException.Get();
  }

  public CaptureActivationEvent(Capture in_capture, View in_view) : this(IntPtr.Zero, false) {
    // Both arguments go to native code as given; this constructor has no early return.
    IntPtr ptr = RALTERIX_pinvoke_sprk.RALTERIX_CaptureActivationEvent_CaptureActivationEvent_1(RALTERIX.Object.getCPtr(in_capture), RALTERIX.Object.getCPtr(in_view));
    rebind(ptr, true);
    DirectorConnect();
    if (RALTERIX_pinvoke_sprk.RALTERIXPendingException.Pending) throw RALTERIX_pinvoke_sprk.RALTERIXPendingException.Get();
  }

  public CaptureActivationEvent(Event in_event) : this(IntPtr.Zero, false) {
    // A null source returns early, leaving a zero handle, no native object and no registered
    // callbacks.
    if ((object)in_event == null) return;
    IntPtr ptr = RALTERIX_pinvoke_sprk.RALTERIX_CaptureActivationEvent_CaptureActivationEvent_2(RALTERIX.Event.getCPtr(in_event));
    rebind(ptr, true);
    DirectorConnect();
    if (RALTERIX_pinvoke_sprk.RALTERIXPendingException.Pending) throw RALTERIX_pinvoke_sprk.RALTERIXPendingException.Get();
  }

  public CaptureActivationEvent(CaptureActivationEvent in_that) : this(IntPtr.Zero, false) {
    if ((object)in_that == null) return;
    IntPtr ptr = RALTERIX_pinvoke_sprk.RALTERIX_CaptureActivationEvent_CaptureActivationEvent_3(RALTERIX.Event.getCPtr(in_that));
    rebind(ptr, true);
    DirectorConnect();
    if (RALTERIX_pinvoke_sprk.RALTERIXPendingException.Pending) throw RALTERIX_pinvoke_sprk.RALTERIXPendingException.Get();
  }

  /// <summary>
  /// The exact type uses the plain entry point, while a subclass, whose override Director0 may
  /// call, uses the Explicit one. The owned native string is disposed before the pending-exception
  /// check, so it is freed even when that check throws.
  /// </summary>
  public override string ClassName() {
    string ret;
    IntPtr out_str;
    if (this.GetType() == typeof(CaptureActivationEvent)) RALTERIX_pinvoke_sprk.RALTERIX_CaptureActivationEvent_ClassName(cptr, out out_str);
    else RALTERIX_pinvoke_sprk.RALTERIX_CaptureActivationEvent_ExplicitClassName(cptr, out out_str);

    RALTERIX.InternalString internal_ret = new RALTERIX.InternalString(out_str, true);
    ret = internal_ret.ToString();
    internal_ret.Dispose();
    if (RALTERIX_pinvoke_sprk.RALTERIXPendingException.Pending) throw RALTERIX_pinvoke_sprk.RALTERIXPendingException.Get();
    return ret;
  }

  public override RALTERIX.Event Clone() {
    RALTERIX.Event ret;
    // Whether or not this is a subclass, the result is a plain CaptureActivationEvent wrapper that
    // owns the returned pointer.
    if (this.GetType() == typeof(CaptureActivationEvent)) ret = new RALTERIX.CaptureActivationEvent(RALTERIX_pinvoke_sprk.RALTERIX_CaptureActivationEvent_Clone(cptr), true);
    else ret = new RALTERIX.CaptureActivationEvent(RALTERIX_pinvoke_sprk.RALTERIX_CaptureActivationEvent_ExplicitClone(cptr), true);
    if (RALTERIX_pinvoke_sprk.RALTERIXPendingException.Pending) throw RALTERIX_pinvoke_sprk.RALTERIXPendingException.Get();
    return ret;
  }

  public delegate int CaptureActivationEventDelegate_0(System.IntPtr cPtr, int ret_maxsize, System.IntPtr ret_str);
  static System.Type[] methodTypes0 = new System.Type[0];

  public delegate IntPtr CaptureActivationEventDelegate_1(System.IntPtr cPtr);
  static System.Type[] methodTypes1 = new System.Type[0];

  public delegate bool CaptureActivationEventDelegate_2(System.IntPtr cPtr, System.IntPtr in_that_event);
  /// <summary>
  /// Parameter types used by the reflection lookups; Drop is matched only with a single Event
  /// parameter.
  /// </summary>
  static System.Type[] methodTypes2 = new System.Type[1] { typeof(RALTERIX.Event)};

  public delegate IntPtr CaptureActivationEventDelegate_3(System.IntPtr cPtr);
  static System.Type[] methodTypes3 = new System.Type[0];



  /// <summary>
  /// Kept in fields because delegates given to native code must stay reachable while native code
  /// can call them.
  /// </summary>
  private CaptureActivationEventDelegate_0 ralterixDelegate0;
  private CaptureActivationEventDelegate_1 ralterixDelegate1;
  private CaptureActivationEventDelegate_2 ralterixDelegate2;
  private CaptureActivationEventDelegate_3 ralterixDelegate3;
  private RALTERIX.Event.DtorDelegate ralterixDtorDelegate;

  /// <summary>
  /// For the exact type every delegate stays null. For a subclass, only the methods it overrides
  /// get a delegate, and the null ones are registered as such.
  /// </summary>
  private void DirectorConnect() {
    if (IsUserDerived()) {
      if (DerivedClassHasMethod("ClassName", methodTypes0))
        ralterixDelegate0 = new CaptureActivationEventDelegate_0(Director0);
      if (DerivedClassHasMethod("Clone", methodTypes1))
        ralterixDelegate1 = new CaptureActivationEventDelegate_1(Director1);
      if (DerivedClassHasMethod("Drop", methodTypes2))
        ralterixDelegate2 = new CaptureActivationEventDelegate_2(Director2);
      if (DerivedClassHasMethod("Freshen", methodTypes3))
        ralterixDelegate3 = new CaptureActivationEventDelegate_3(Director3);
      ralterixDtorDelegate = new RALTERIX.Event.DtorDelegate(RALTERIX.Event.DtorCallback);
    }
    RALTERIX_pinvoke_sprk.RALTERIX_CaptureActivationEvent_RegisterCallbacks(cptr, ralterixDtorDelegate, ralterixDelegate0, ralterixDelegate1, ralterixDelegate2, ralterixDelegate3);
  }

  protected override bool IsUserDerived() {
    return this.GetType().IsSubclassOf(typeof(CaptureActivationEvent));
  }

  /// <summary>
  /// Looks up the public or non-public instance method with exactly these parameters and is true
  /// only when a subclass declares it.
  /// </summary>
  protected override bool DerivedClassHasMethod(string methodName, System.Type[] methodTypes) {
    System.Reflection.MethodInfo method = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic, null, methodTypes, null);
    return method.DeclaringType.IsSubclassOf(typeof(CaptureActivationEvent));
  }

  /// <summary>
  /// UTF-8 bytes of the managed name are copied, cut to ret_maxsize, and the count is returned with
  /// no terminator. Example: a 12-byte name with ret_maxsize 64 copies 12 bytes and returns 12.
  /// </summary>
  [MonoPInvokeCallback(typeof(CaptureActivationEventDelegate_0))]
  static int Director0(System.IntPtr cPtr, int ret_maxsize, IntPtr ret_str) {
    RALTERIX.CaptureActivationEvent obj = (RALTERIX.CaptureActivationEvent)RALTERIX.Event.FindCachedObject(cPtr);
    string result = obj.ClassName();

    byte[] bytes = System.Text.Encoding.UTF8.GetBytes(result);
    int copylength = System.Math.Min(bytes.Length, ret_maxsize);

    Marshal.Copy(bytes, 0, ret_str, copylength);
    return copylength;
  }

  /// <summary>
  /// Runs the subclass's Clone and returns the new native pointer to the caller.
  /// </summary>
  [MonoPInvokeCallback(typeof(CaptureActivationEventDelegate_1))]
  static IntPtr Director1(System.IntPtr cPtr) {
    RALTERIX.CaptureActivationEvent obj = (RALTERIX.CaptureActivationEvent)RALTERIX.Event.FindCachedObject(cPtr);
    var swig_result = (RALTERIX.CaptureActivationEvent)obj.Clone();
    // The handle is read before caching. The clone is cached under its own pointer, and the entry
    // for cPtr stays.
    System.IntPtr result = RALTERIX.Event.getCPtr(swig_result, true).Handle;
    RALTERIX.Event.StoreCachedObject(swig_result);
    return result;
  }

  /// <summary>
  /// The incoming pointer becomes a managed Event through the cache before the subclass's Drop sees
  /// it.
  /// </summary>
  [MonoPInvokeCallback(typeof(CaptureActivationEventDelegate_2))]
  static bool Director2(System.IntPtr cPtr, System.IntPtr in_that_event) {
    RALTERIX.CaptureActivationEvent obj = (RALTERIX.CaptureActivationEvent)RALTERIX.Event.FindCachedObject(cPtr);
    return obj.Drop(RALTERIX.Event.NewCachedObject(in_that_event, false));
  }

  /// <summary>
  /// Passes the subclass's Freshen result back to native code unchanged.
  /// </summary>
  [MonoPInvokeCallback(typeof(CaptureActivationEventDelegate_3))]
  static IntPtr Director3(System.IntPtr cPtr) {
    RALTERIX.CaptureActivationEvent obj = (RALTERIX.CaptureActivationEvent)RALTERIX.Event.FindCachedObject(cPtr);
    return obj.Freshen();
  }

  protected internal override System.IntPtr GetNonDirectorClassID() {
    return RALTERIX_pinvoke_sprk.RALTERIX_CaptureActivationEvent_nondirector_classid();
  }

}
}
