/*
 * Wraps a native event that carries a Canvas, so managed code can create, copy, clone and name it,
 * and a subclass can override ClassName, Clone, Drop and Freshen for native callers. Each
 * constructor first builds an empty wrapper, then creates the native object, adopts it with
 * rebind, registers callbacks through DirectorConnect and then rethrows any pending native
 * exception. Native calls into an override arrive in the static Director methods, which find the
 * managed object by its pointer in the Event cache. Dispose frees the native object only while
 * this wrapper owns it.
 */
using System;
using System.Runtime.InteropServices;

namespace RALTERIX {
public class CanvasDeletedEvent : Event {
  public Canvas canvas {
    set {
      RALTERIX_pinvoke_sprk.RALTERIX_CanvasDeletedEvent_canvas_set(cptr, RALTERIX.Object.getCPtr(value));
    } get {
      // Each read builds a new default Canvas and has native code fill it, so two reads give two
      // distinct managed objects.
      RALTERIX.Canvas ret = new RALTERIX.Canvas();
      RALTERIX_pinvoke_sprk.RALTERIX_CanvasDeletedEvent_canvas_get(cptr, RALTERIX.Object.getCPtr(ret));
      return ret;
    } 
  }
  internal CanvasDeletedEvent(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {}
  protected internal override void deleteCptr() {
    RALTERIX_pinvoke_sprk.RALTERIX_CanvasDeletedEvent_delete(cptr);
  }

  ~CanvasDeletedEvent() {
    Dispose();
  }

  /// <summary>
  /// The lock keeps a finalizer call and an explicit call from running this at once. Ownership is
  /// cleared before deleteCptr, and the handle is then zeroed, so a later call frees nothing and
  /// only reaches the base Dispose.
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

  /// <summary>
  /// rebind must come before DirectorConnect because registration passes cptr to native code; the
  /// pending-exception check comes last so it covers both native calls.
  /// </summary>
  public CanvasDeletedEvent() : this(IntPtr.Zero, false) {
    IntPtr ptr = RALTERIX_pinvoke_sprk.RALTERIX_CanvasDeletedEvent_CanvasDeletedEvent_0();
    rebind(ptr, true);
    DirectorConnect();
    if (RALTERIX_pinvoke_sprk.RALTERIXPendingException.Pending) throw RALTERIX_pinvoke_sprk.RALTERIXPendingException.Get();
  }

  public CanvasDeletedEvent(Canvas in_canvas) : this(IntPtr.Zero, false) {
    // A null canvas makes the constructor return early: no native object is made, the handle stays
    // zero and no callbacks are registered.
    if (in_canvas == null) return;
    IntPtr ptr = RALTERIX_pinvoke_sprk.RALTERIX_CanvasDeletedEvent_CanvasDeletedEvent_1(RALTERIX.Object.getCPtr(in_canvas));
    rebind(ptr, true);
    DirectorConnect();
    if (RALTERIX_pinvoke_sprk.RALTERIXPendingException.Pending) throw RALTERIX_pinvoke_sprk.RALTERIXPendingException.Get();
  }

  public CanvasDeletedEvent(Event in_event) : this(IntPtr.Zero, false) {
    if ((object)in_event == null) return;
    IntPtr ptr = RALTERIX_pinvoke_sprk.RALTERIX_CanvasDeletedEvent_CanvasDeletedEvent_2(RALTERIX.Event.getCPtr(in_event));
    rebind(ptr, true);
    DirectorConnect();
    if (RALTERIX_pinvoke_sprk.RALTERIXPendingException.Pending) throw RALTERIX_pinvoke_sprk.RALTERIXPendingException.Get();
  }

  public CanvasDeletedEvent(CanvasDeletedEvent in_that) : this(IntPtr.Zero, false) {
    if ((object)in_that == null) return;
    IntPtr ptr = RALTERIX_pinvoke_sprk.RALTERIX_CanvasDeletedEvent_CanvasDeletedEvent_3(RALTERIX.Event.getCPtr(in_that));
    rebind(ptr, true);
    DirectorConnect();
    if (RALTERIX_pinvoke_sprk.RALTERIXPendingException.Pending) throw RALTERIX_pinvoke_sprk.RALTERIXPendingException.Get();
  }

  /// <summary>
  /// The exact type uses the plain entry point, while a subclass, whose ClassName can be reached
  /// from Director0, uses the Explicit one. The native string is wrapped as owned and disposed
  /// before the pending-exception check, so it is freed even when that check throws.
  /// </summary>
  public override string ClassName() {
    string ret;
    IntPtr out_str;
    if (this.GetType() == typeof(CanvasDeletedEvent)) RALTERIX_pinvoke_sprk.RALTERIX_CanvasDeletedEvent_ClassName(cptr, out out_str);
    else RALTERIX_pinvoke_sprk.RALTERIX_CanvasDeletedEvent_ExplicitClassName(cptr, out out_str);

    RALTERIX.InternalString internal_ret = new RALTERIX.InternalString(out_str, true);
    ret = internal_ret.ToString();
    internal_ret.Dispose();
    if (RALTERIX_pinvoke_sprk.RALTERIXPendingException.Pending) throw RALTERIX_pinvoke_sprk.RALTERIXPendingException.Get();
    return ret;
  }

  public override RALTERIX.Event Clone() {
    RALTERIX.Event ret;
    // The result is always a plain CanvasDeletedEvent wrapper that owns the returned pointer, even
    // when this object is a subclass.
    if (this.GetType() == typeof(CanvasDeletedEvent)) ret = new RALTERIX.CanvasDeletedEvent(RALTERIX_pinvoke_sprk.RALTERIX_CanvasDeletedEvent_Clone(cptr), true);
    else ret = new RALTERIX.CanvasDeletedEvent(RALTERIX_pinvoke_sprk.RALTERIX_CanvasDeletedEvent_ExplicitClone(cptr), true);
    if (RALTERIX_pinvoke_sprk.RALTERIXPendingException.Pending) throw RALTERIX_pinvoke_sprk.RALTERIXPendingException.Get();
    return ret;
  }

  public delegate int CanvasDeletedEventDelegate_0(System.IntPtr cPtr, int ret_maxsize, System.IntPtr ret_str);
  /// <summary>
  /// Parameter lists for the reflection lookups in DirectorConnect; of the four methods, only Drop
  /// takes an argument, an Event.
  /// </summary>
  static System.Type[] methodTypes0 = new System.Type[0];

  public delegate IntPtr CanvasDeletedEventDelegate_1(System.IntPtr cPtr);
  static System.Type[] methodTypes1 = new System.Type[0];

  public delegate bool CanvasDeletedEventDelegate_2(System.IntPtr cPtr, System.IntPtr in_that_event);
  static System.Type[] methodTypes2 = new System.Type[1] { typeof(RALTERIX.Event)};

  public delegate IntPtr CanvasDeletedEventDelegate_3(System.IntPtr cPtr);
  static System.Type[] methodTypes3 = new System.Type[0];



  /// <summary>
  /// Delegates handed to native code are kept in fields because they must stay reachable for as
  /// long as native code may call them.
  /// </summary>
  private CanvasDeletedEventDelegate_0 ralterixDelegate0;
  private CanvasDeletedEventDelegate_1 ralterixDelegate1;
  private CanvasDeletedEventDelegate_2 ralterixDelegate2;
  private CanvasDeletedEventDelegate_3 ralterixDelegate3;
  private RALTERIX.Event.DtorDelegate ralterixDtorDelegate;

  /// <summary>
  /// Only a strict subclass gets callbacks, and a delegate is made only for a method that subclass
  /// overrides. The rest stay null, as all of them do for the exact type, and are registered as
  /// null.
  /// </summary>
  private void DirectorConnect() {
    if (IsUserDerived()) {
      if (DerivedClassHasMethod("ClassName", methodTypes0))
        ralterixDelegate0 = new CanvasDeletedEventDelegate_0(Director0);
      if (DerivedClassHasMethod("Clone", methodTypes1))
        ralterixDelegate1 = new CanvasDeletedEventDelegate_1(Director1);
      if (DerivedClassHasMethod("Drop", methodTypes2))
        ralterixDelegate2 = new CanvasDeletedEventDelegate_2(Director2);
      if (DerivedClassHasMethod("Freshen", methodTypes3))
        ralterixDelegate3 = new CanvasDeletedEventDelegate_3(Director3);
      ralterixDtorDelegate = new RALTERIX.Event.DtorDelegate(RALTERIX.Event.DtorCallback);
    }
    RALTERIX_pinvoke_sprk.RALTERIX_CanvasDeletedEvent_RegisterCallbacks(cptr, ralterixDtorDelegate, ralterixDelegate0, ralterixDelegate1, ralterixDelegate2, ralterixDelegate3);
  }

  protected override bool IsUserDerived() {
    return this.GetType().IsSubclassOf(typeof(CanvasDeletedEvent));
  }

  /// <summary>
  /// Finds the public or non-public instance method with exactly these parameter types and reports
  /// whether a subclass declares it, that is, overrides it.
  /// </summary>
  protected override bool DerivedClassHasMethod(string methodName, System.Type[] methodTypes) {
    System.Reflection.MethodInfo method = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic, null, methodTypes, null);
    return method.DeclaringType.IsSubclassOf(typeof(CanvasDeletedEvent));
  }

  /// <summary>
  /// Copies the managed ClassName into the native buffer as UTF-8, cut to ret_maxsize, and returns
  /// the byte count; no terminator is written. Example: a 30-byte name with ret_maxsize 16 copies
  /// 16 bytes and returns 16.
  /// </summary>
  [MonoPInvokeCallback(typeof(CanvasDeletedEventDelegate_0))]
  static int Director0(System.IntPtr cPtr, int ret_maxsize, IntPtr ret_str) {
    RALTERIX.CanvasDeletedEvent obj = (RALTERIX.CanvasDeletedEvent)RALTERIX.Event.FindCachedObject(cPtr);
    string result = obj.ClassName();

    byte[] bytes = System.Text.Encoding.UTF8.GetBytes(result);
    int copylength = System.Math.Min(bytes.Length, ret_maxsize);

    Marshal.Copy(bytes, 0, ret_str, copylength);
    return copylength;
  }

  [MonoPInvokeCallback(typeof(CanvasDeletedEventDelegate_1))]
  static IntPtr Director1(System.IntPtr cPtr) {
    RALTERIX.CanvasDeletedEvent obj = (RALTERIX.CanvasDeletedEvent)RALTERIX.Event.FindCachedObject(cPtr);
    var swig_result = (RALTERIX.CanvasDeletedEvent)obj.Clone();
    // The handle is read before caching. The clone is cached under its own pointer, and the entry
    // for cPtr stays.
    System.IntPtr result = RALTERIX.Event.getCPtr(swig_result, true).Handle;
    RALTERIX.Event.StoreCachedObject(swig_result);
    return result;
  }

  /// <summary>
  /// The native event pointer becomes a managed Event through the cache before the subclass's Drop
  /// sees it.
  /// </summary>
  [MonoPInvokeCallback(typeof(CanvasDeletedEventDelegate_2))]
  static bool Director2(System.IntPtr cPtr, System.IntPtr in_that_event) {
    RALTERIX.CanvasDeletedEvent obj = (RALTERIX.CanvasDeletedEvent)RALTERIX.Event.FindCachedObject(cPtr);
    return obj.Drop(RALTERIX.Event.NewCachedObject(in_that_event, false));
  }

  [MonoPInvokeCallback(typeof(CanvasDeletedEventDelegate_3))]
  static IntPtr Director3(System.IntPtr cPtr) {
    RALTERIX.CanvasDeletedEvent obj = (RALTERIX.CanvasDeletedEvent)RALTERIX.Event.FindCachedObject(cPtr);
    return obj.Freshen();
  }

  protected internal override System.IntPtr GetNonDirectorClassID() {
    return RALTERIX_pinvoke_sprk.RALTERIX_CanvasDeletedEvent_nondirector_classid();
  }

}
}
